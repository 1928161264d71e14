/*
 * Label subclass that adds no members or behavior of its own.
 */
using System;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// 設定画面用のラベル
    /// </summary>
    public class LabelExt : Label
    {
        public LabelExt()
        {
        }
    }
}
