/*
 * Code-behind for a login window whose OK and Exit buttons both just close it, without reading any
 * input.
 */
using System.Windows;
using System.Windows.Controls;

namespace ControlLibraryDemo
{
    /// <summary>
    /// LoginWindow.xaml 的交互逻辑
    /// </summary>
    public partial class LoginWindow : ControlLibrary.Window
    {
        public LoginWindow()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
