// Stand-in for Sunny.UI's UIEditForm: a Form with OK and Cancel buttons at its foot.
// OK closes the form only when the form's own Click handler sets DialogResult.
namespace Sunny.UI
{
    using System.Windows.Forms;

    public class UIEditForm : Form
    {
        protected Button btnOK = new Button { Name = "btnOK", Text = "OK" };
        protected Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };

        public UIEditForm()
        {
            var foot = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            foot.Controls.Add(btnCancel);
            foot.Controls.Add(btnOK);
            Controls.Add(foot);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }
    }
}
