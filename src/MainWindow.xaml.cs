/*
 * Main demo window that creates the student view model, makes it the data context and hands it the
 * sex list's selection. Its buttons open the about, login and reversible windows, and the feedback
 * button passes a mail-share link to the shell.
 */
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;

namespace ControlLibraryDemo
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : ControlLibrary.Window
    {
        private ViewModel.StudentViewModel viewModel = new ViewModel.StudentViewModel();
        public MainWindow()
        {
            InitializeComponent();
            DataContext = viewModel;
            // This passes the list box's SelectedItems collection itself, so each query reads the
            // current selection without a binding.
            viewModel.SelectedSexs = lstSexs.SelectedItems;
        }

        private void Window_BtnFeedbackClick(object sender, RoutedEventArgs e)
        {
            Process.Start(@"http://mail.qq.com/cgi-bin/qm_share?t=qm_mailme&email=EMAIL_TOKEN_PLACEHOLDER");
        }

        private void Window_BtnSetClick(object sender, RoutedEventArgs e)
        {
            ShowWindow(new ReversibleWindow(), false);
        }

        private void Window_BtnSkinClick(object sender, RoutedEventArgs e)
        {
            ShowWindow(new AboutWindow());
        }

        private void ShowWindow(Window window, bool ownedbythis = true)
        {
            // An owned window stays in front of this one. The reversible window is opened unowned,
            // and every window here is shown modeless.
            if (ownedbythis) window.Owner = this;
            window.Show();
        }

        private void btnLogin_Click(object sender, RoutedEventArgs e)
        {
            ShowWindow(new LoginWindow());
        }
    }
}
