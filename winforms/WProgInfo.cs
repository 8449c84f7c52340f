/*
 * Builds a fixed-size info dialog entirely in the constructor, and its single button closes it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PythonIDE
{
    /// <summary>
    /// Programminfo: Name und Version.
    /// </summary>
    public class WProgInfo : Form
    {
        public WProgInfo()
        {
            Text = "Programminfo";
            ClientSize = new Size(300, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;

            Label lName = new Label();
            lName.Text = "Python-IDE";
            lName.Font = new Font("Arial", 14, FontStyle.Bold);
            lName.SetBounds(10, 10, 280, 28);
            Label lVersion = new Label();
            // Reads the version from the assembly that contains WProgInfo, shown as four
            // dot-separated parts such as 1.2.0.0.
            lVersion.Text = "Version " + typeof(WProgInfo).Assembly.GetName().Version;
            lVersion.SetBounds(10, 42, 280, 24);
            Button bnOk = new Button();
            bnOk.Text = "OK";
            bnOk.DialogResult = DialogResult.OK;
            bnOk.SetBounds(215, 76, 75, 26);
            Controls.AddRange(new Control[] { lName, lVersion, bnOk });
            AcceptButton = bnOk;
            // The one button is both Accept and Cancel, so Enter and Escape both close the dialog
            // with DialogResult.OK.
            CancelButton = bnOk;
        }
    }
}
