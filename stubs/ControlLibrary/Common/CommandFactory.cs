// Stand-in for the ControlLibrary assembly that the demo is built against: commands made from
// delegates. It uses no WPF-only type, so that the view model's tests run it off Windows.
using System;
using System.Windows.Input;

namespace ControlLibrary.Common
{
    public static class CommandFactory
    {
        public static ICommand CreateCommand(Action<object> execute)
        {
            return new ActionCommand(execute);
        }

        private class ActionCommand : ICommand
        {
            private readonly Action<object> execute;

            public ActionCommand(Action<object> execute)
            {
                this.execute = execute;
            }

            public event EventHandler CanExecuteChanged
            {
                add { }
                remove { }
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                this.execute(parameter);
            }
        }
    }
}
