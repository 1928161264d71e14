// Stand-in for MahApps.Metro (https://github.com/MahApps/MahApps.Metro), which is not served here.
// Compile only: it maps the MahApps XAML namespace so that 002's MainWindow.xaml compiles.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://metro.mahapps.com/winfx/xaml/controls", "MahApps.Metro.Controls")]
