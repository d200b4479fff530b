// Stand-in for Sunny.UI's UITextBox, on the Windows Forms TextBox.
namespace Sunny.UI
{
    public class UITextBox : System.Windows.Forms.TextBox
    {
    }
}
