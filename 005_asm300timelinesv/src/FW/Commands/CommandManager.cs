/*
 * One shared instance maps a command-type string to a factory and hands out a new command object
 * for each query. Only "EquipmentInfo" and "CameraInfo" are known; any other string gives
 * NotSupported with no command object.
 */
using System;
using System.Collections.Generic;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Equipments;

namespace Lorvolin.Bus.Asx.FW.Commands
{
    /// <summary>
    /// 機器に依らないコマンド（機器情報・カメラ情報）の取得
    /// </summary>
    public class CommandManager
    {
        /// <summary>
        /// Created when the class is first used; the factory table is read-only, so callers on
        /// different threads only read it.
        /// </summary>
        private static readonly CommandManager _instance = new CommandManager();

        /// <summary>コマンド種別とコマンドコンポーネントの生成</summary>
        private readonly Dictionary<string, Func<ICommand>> _commands = new Dictionary<string, Func<ICommand>>
        {
            { "EquipmentInfo", () => new EquipmentInfoCommand() },
            { "CameraInfo", () => new CameraInfoCommand() },
        };

        /// <summary>インスタンス</summary>
        public static CommandManager Instance
        {
            get { return _instance; }
        }

        /// <summary>コマンドを取得する</summary>
        /// <param name="commandType">コマンド種別</param>
        /// <param name="option">未使用</param>
        public CommandInfo QueryCommand(string commandType, object option)
        {
            Func<ICommand> create;
            // The dictionary uses the default string comparer, so the lookup is case-sensitive and
            // "camerainfo" is not found.
            if (!_commands.TryGetValue(commandType, out create))
            {
                return new CommandInfo(null, CommandStatus.NotSupported);
            }
            // The factory runs on every query, so two queries never share a command object.
            return new CommandInfo(create(), CommandStatus.Success);
        }
    }
}
