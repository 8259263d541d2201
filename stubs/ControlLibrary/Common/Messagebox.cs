// Stand-in for the ControlLibrary assembly that the demo is built against: message boxes.
using System.Windows;

namespace ControlLibrary.Common
{
    public static class Messagebox
    {
        public static void ShowError(string message, string caption)
        {
            MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}
