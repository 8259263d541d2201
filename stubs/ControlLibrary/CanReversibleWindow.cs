// Stand-in for the ControlLibrary assembly that the demo is built against: the flip window's base,
// of which the demo uses nothing beyond its being a window.
namespace ControlLibrary
{
    public class CanReversibleWindow : System.Windows.Window
    {
    }
}
