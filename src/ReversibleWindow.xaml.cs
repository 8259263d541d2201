/*
 * Code-behind for a window built on CanReversibleWindow that adds only a handler closing the
 * window.
 */
using System.Windows;
using System.Windows.Controls;

namespace ControlLibraryDemo
{
    /// <summary>
    /// ReversibleWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ReversibleWindow : ControlLibrary.CanReversibleWindow
    {
        public ReversibleWindow()
        {
            InitializeComponent();
        }

        private void ImageButtonClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
