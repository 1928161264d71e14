/*
 * Decides whether a command category is permitted by checking it against a comma-separated list
 * from ConstantManager, through one shared instance.
 */
using System;
using System.Linq;
using Lorvolin.Bus.Asx.FW.Common;

namespace Lorvolin.Bus.Asx.FW.Account
{
    /// <summary>
    /// 操作ユーザの権限確認
    /// </summary>
    /// <remarks>
    /// 操作ユーザが持つコマンド種別は定数 PermittedCommandCategory（カンマ区切り）で与える。
    /// </remarks>
    public class PermissionController
    {
        private static readonly PermissionController _instance = new PermissionController();

        /// <summary>インスタンス</summary>
        public static PermissionController Instance
        {
            get { return _instance; }
        }

        /// <summary>コマンド種別（"control" など）の操作権限があるか</summary>
        public bool QueryCommandCategory(string category)
        {
            // The list is reread on each call, and each entry is trimmed and compared ignoring
            // case, so "control, view" permits "Control".
            return ConstantManager.Instance.GetAsString("PermittedCommandCategory").Split(',')
                .Select(c => c.Trim()).Contains(category, StringComparer.OrdinalIgnoreCase);
        }
    }
}
