// Replacement of the device maker's ORB library, written from its callers in this project.
using System.Drawing;
using System.Windows.Forms;

namespace Selrelix.EROA.GUI.Util
{
    /// <summary>
    /// What the user did in an InputBox and the text typed.
    /// </summary>
    public class InputBoxResult
    {
        public DialogResult ReturnCode;
        public string Text;
    }

    /// <summary>
    /// A modal dialog that asks for one line of text.
    /// </summary>
    public class InputBox
    {
        /// <summary>
        /// With p_bPassword the typed characters are masked.
        /// </summary>
        public static InputBoxResult Show(string p_osPrompt, string p_osTitle, string p_osDefault, bool p_bPassword)
        {
            using (Form form = new Form())
            {
                Label prompt = new Label { Text = p_osPrompt, Location = new Point(12, 12), AutoSize = true };
                TextBox input = new TextBox { Text = p_osDefault, Location = new Point(12, 36), Width = 300, UseSystemPasswordChar = p_bPassword };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(156, 68) };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(237, 68) };
                form.Text = p_osTitle;
                form.ClientSize = new Size(324, 102);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = form.MaximizeBox = false;
                form.Controls.AddRange(new Control[] { prompt, input, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                InputBoxResult result = new InputBoxResult();
                result.ReturnCode = form.ShowDialog();
                result.Text = input.Text;
                return result;
            }
        }
    }
}
