// Stand-in for MahApps.Metro.Controls.MetroWindow from the MahApps.Metro package (not served here).
// Compile only: a plain WPF Window without the Metro chrome.
using System.Windows;

namespace MahApps.Metro.Controls
{
    /// <summary>
    ///     Metro 風ウィンドウ (代替: 通常の Window)
    /// </summary>
    public class MetroWindow : Window
    {
    }
}
