// Stand-in for Sunny.UI's UISymbolButton, on the Windows Forms Button.
namespace Sunny.UI
{
    public class UISymbolButton : System.Windows.Forms.Button
    {
    }
}
