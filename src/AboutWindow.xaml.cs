/*
 * Shows the about dialog. On load it fills the version text from the running assembly's file
 * version. A click on the link element opens a web address through the shell. OK closes the
 * window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Reflection;
using ControlLibrary.Common;
using System.Diagnostics;

namespace ControlLibraryDemo
{
    /// <summary>
    /// AboutWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AboutWindow : ControlLibrary.Window
    {
        public AboutWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any failure reading the file version is swallowed, so txtVersion keeps whatever
                // the markup gave it.
                var location = Assembly.GetExecutingAssembly().Location;
                var ver = FileVersionInfo.GetVersionInfo(location);
                txtVersion.Text = ver.FileVersion;
            }
            catch { }
        }

        private void mouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The event is marked handled first, so the click stops routing even if opening
                // the address fails.
                e.Handled = true;
                Process.Start("www.demo-site.example");
            }
            catch(Exception ex)
            {
                Messagebox.ShowError(ex.Message, "打开网址失败");
            }
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
