// Stand-in for Sunny.UI's UITabControl, on the Windows Forms TabControl.
namespace Sunny.UI
{
    public class UITabControl : System.Windows.Forms.TabControl
    {
    }
}
