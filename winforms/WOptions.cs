/*
 * Lets the user try the editors' font and background colour on a sample label before committing
 * them. The two colour buttons pass the label's current colour through chooseColor and store the
 * result back on the label, so the label alone holds the pending choice. Only OK copies both
 * colours into the shared ConstantsVariablen fields and sets retcode. Cancel, Escape or closing
 * the window leaves the shared colours and retcode unchanged.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PythonIDE
{
    /// <summary>
    /// Schrift- und Hintergrundfarbe der Editoren. Erst OK schreibt die Farben nach
    /// ConstantsVariablen und setzt retcode.
    /// </summary>
    public class WOptions : Form
    {
        /// <summary>
        /// Stays false unless OK was pressed, so a caller can check it after the dialog returns.
        /// </summary>
        public bool retcode = false;

        private Label lSample = new Label();
        private Button bnFontcolor = new Button();
        private Button bnBGcolor = new Button();
        private Button bnOk = new Button();
        private Button bnCancel = new Button();

        public WOptions()
        {
            Text = "Optionen";
            ClientSize = new Size(360, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;

            lSample.Text = "print('Hallo Python')";
            lSample.Font = new Font("Courier New", 11);
            lSample.TextAlign = ContentAlignment.MiddleLeft;
            lSample.BorderStyle = BorderStyle.FixedSingle;
            // The sample starts from the current shared colours, so pressing OK without changes
            // writes the same values back.
            lSample.ForeColor = ConstantsVariablen.Fontcolor;
            lSample.BackColor = ConstantsVariablen.BGcolor;
            lSample.SetBounds(10, 10, 340, 30);
            bnFontcolor.Text = "Schriftfarbe ...";
            bnFontcolor.SetBounds(10, 50, 165, 26);
            bnFontcolor.Click += bnFontcolor_Click;
            bnBGcolor.Text = "Hintergrundfarbe ...";
            bnBGcolor.SetBounds(185, 50, 165, 26);
            bnBGcolor.Click += bnBGcolor_Click;
            bnOk.Text = "OK";
            bnOk.SetBounds(190, 96, 75, 26);
            bnOk.Click += bnOk_Click;
            bnCancel.Text = "Abbrechen";
            // Cancel closes the modal dialog through its DialogResult, with no handler. OK instead
            // sets DialogResult in bnOk_Click after the colours are saved.
            bnCancel.DialogResult = DialogResult.Cancel;
            bnCancel.SetBounds(275, 96, 75, 26);
            Controls.AddRange(new Control[] { lSample, bnFontcolor, bnBGcolor, bnOk, bnCancel });
            AcceptButton = bnOk;
            CancelButton = bnCancel;
        }

        /// <summary>
        /// Zeigt den Farbdialog mit der aktuellen Farbe; Abbrechen behält sie.
        /// </summary>
        private Color chooseColor(Color color)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = color;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    return dialog.Color;
            }
            return color;
        }

        private void bnFontcolor_Click(object sender, System.EventArgs e)
        {
            lSample.ForeColor = chooseColor(lSample.ForeColor);
        }

        private void bnBGcolor_Click(object sender, System.EventArgs e)
        {
            lSample.BackColor = chooseColor(lSample.BackColor);
        }

        private void bnOk_Click(object sender, System.EventArgs e)
        {
            ConstantsVariablen.Fontcolor = lSample.ForeColor;
            ConstantsVariablen.BGcolor = lSample.BackColor;
            retcode = true;
            // Assigning DialogResult closes the modal dialog, and it happens only after the
            // colours are stored.
            DialogResult = DialogResult.OK;
        }
    }
}
