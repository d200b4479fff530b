// Stand-in for Sunny.UI's UILabel, on the Windows Forms Label.
namespace Sunny.UI
{
    public class UILabel : System.Windows.Forms.Label
    {
    }
}
