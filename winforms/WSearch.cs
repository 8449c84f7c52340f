/*
 * Collects a search text and a case-insensitivity flag for an editor window. SearchString and
 * IgnoreCase read the controls on each access rather than caching them, so they reflect whatever
 * the dialog held when it closed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PythonIDE
{
    /// <summary>
    /// Fragt den Suchtext ab; ShowDialog liefert nur nach OK DialogResult.OK.
    /// </summary>
    public class WSearch : Form
    {
        private TextBox tSearch = new TextBox();
        private CheckBox cbIgnoreCase = new CheckBox();
        private Button bnOk = new Button();
        private Button bnCancel = new Button();

        /// <summary>
        /// Returns an empty string if nothing was typed, because nothing here blocks OK on empty
        /// input.
        /// </summary>
        public string SearchString { get { return tSearch.Text; } }
        public bool IgnoreCase { get { return cbIgnoreCase.Checked; } }

        public WSearch(WEditor parent)
        {
            Text = "Suchen";
            ClientSize = new Size(360, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            // Ein Editor ist ein MDI-Fenster; Besitzer eines Dialogs kann nur das Hauptfenster sein.
            Owner = parent.MdiParent;
            // CenterParent centres the dialog on the owner set above, which is the main window
            // rather than the editor.
            StartPosition = FormStartPosition.CenterParent;

            tSearch.SetBounds(10, 10, 340, 24);
            cbIgnoreCase.Text = "Groß-/Kleinschreibung ignorieren";
            cbIgnoreCase.SetBounds(10, 40, 340, 24);
            bnOk.Text = "OK";
            // Both buttons carry a DialogResult, so clicking either one closes the dialog without
            // a Click handler.
            bnOk.DialogResult = DialogResult.OK;
            bnOk.SetBounds(190, 68, 75, 26);
            bnCancel.Text = "Abbrechen";
            bnCancel.DialogResult = DialogResult.Cancel;
            bnCancel.SetBounds(275, 68, 75, 26);
            Controls.AddRange(new Control[] { tSearch, cbIgnoreCase, bnOk, bnCancel });
            AcceptButton = bnOk;
            CancelButton = bnCancel;
        }
    }
}
