// Stand-in for Sunny.UI's UIComboBox, on the Windows Forms ComboBox.
namespace Sunny.UI
{
    public class UIComboBox : System.Windows.Forms.ComboBox
    {
    }
}
