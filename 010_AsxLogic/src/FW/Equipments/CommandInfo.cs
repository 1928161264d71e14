/*
 * Carries the result of a command lookup: the command object, or null, together with the status.
 * The status says whether the device is unregistered or lacks the command.
 */
using Lorvolin.Bus.Asx.FW.Common;

namespace Lorvolin.Bus.Asx.FW.Equipments
{
    /// <summary>
    /// コマンド取得結果
    /// </summary>
    public class CommandInfo
    {
        /// <summary>コンストラクタ</summary>
        public CommandInfo(ICommand command, CommandStatus commandStatus)
        {
            Command = command;
            CommandStatus = commandStatus;
        }

        /// <summary>コマンドコンポーネント（取得できなかった場合 null）</summary>
        public ICommand Command { get; private set; }

        /// <summary>取得結果</summary>
        public CommandStatus CommandStatus { get; private set; }
    }
}
