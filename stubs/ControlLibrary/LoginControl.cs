// Stand-in for the ControlLibrary assembly that the demo is built against: a control whose 登录 and
// 退出 buttons raise its Login and Exit routed events.
using System.Windows;
using System.Windows.Controls;

namespace ControlLibrary
{
    public class LoginControl : UserControl
    {
        public static readonly RoutedEvent LoginEvent = EventManager.RegisterRoutedEvent("Login", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(LoginControl));
        public static readonly RoutedEvent ExitEvent = EventManager.RegisterRoutedEvent("Exit", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(LoginControl));

        public LoginControl()
        {
            var panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(this.CreateButton("登录", LoginEvent));
            panel.Children.Add(this.CreateButton("退出", ExitEvent));
            this.Content = panel;
        }

        public event RoutedEventHandler Login
        {
            add { this.AddHandler(LoginEvent, value); }
            remove { this.RemoveHandler(LoginEvent, value); }
        }

        public event RoutedEventHandler Exit
        {
            add { this.AddHandler(ExitEvent, value); }
            remove { this.RemoveHandler(ExitEvent, value); }
        }

        private Button CreateButton(string content, RoutedEvent routedEvent)
        {
            var button = new Button { Content = content };
            button.Click += (s, e) => this.RaiseEvent(new RoutedEventArgs(routedEvent, this));
            return button;
        }
    }
}
