// Stand-in for the ControlLibrary assembly that the demo is built against: a window whose
// title area has feedback, settings and skin buttons, each raising its own routed event.
using System.Windows;
using System.Windows.Controls.Primitives;

[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]

namespace ControlLibrary
{
    public class Window : System.Windows.Window
    {
        public static readonly RoutedEvent BtnFeedbackClickEvent = EventManager.RegisterRoutedEvent("BtnFeedbackClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(Window));
        public static readonly RoutedEvent BtnSetClickEvent = EventManager.RegisterRoutedEvent("BtnSetClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(Window));
        public static readonly RoutedEvent BtnSkinClickEvent = EventManager.RegisterRoutedEvent("BtnSkinClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(Window));

        static Window()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(Window), new FrameworkPropertyMetadata(typeof(Window)));
        }

        public event RoutedEventHandler BtnFeedbackClick
        {
            add { this.AddHandler(BtnFeedbackClickEvent, value); }
            remove { this.RemoveHandler(BtnFeedbackClickEvent, value); }
        }

        public event RoutedEventHandler BtnSetClick
        {
            add { this.AddHandler(BtnSetClickEvent, value); }
            remove { this.RemoveHandler(BtnSetClickEvent, value); }
        }

        public event RoutedEventHandler BtnSkinClick
        {
            add { this.AddHandler(BtnSkinClickEvent, value); }
            remove { this.RemoveHandler(BtnSkinClickEvent, value); }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            this.RaiseOnClick("PART_BtnFeedback", BtnFeedbackClickEvent);
            this.RaiseOnClick("PART_BtnSet", BtnSetClickEvent);
            this.RaiseOnClick("PART_BtnSkin", BtnSkinClickEvent);
        }

        private void RaiseOnClick(string partName, RoutedEvent routedEvent)
        {
            var button = this.GetTemplateChild(partName) as ButtonBase;
            if (button != null)
                button.Click += (s, e) => this.RaiseEvent(new RoutedEventArgs(routedEvent, this));
        }
    }
}
