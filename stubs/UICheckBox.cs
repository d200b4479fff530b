// Stand-in for Sunny.UI's UICheckBox, on the Windows Forms CheckBox.
namespace Sunny.UI
{
    public class UICheckBox : System.Windows.Forms.CheckBox
    {
    }
}
