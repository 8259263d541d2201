// Stand-in for the ControlLibrary assembly that the demo is built against: a button, of which the
// demo uses only Click.
namespace ControlLibrary
{
    public class ImageButton : System.Windows.Controls.Button
    {
    }
}
