using System.Windows.Forms;

namespace PythonIDE
{
    /// <summary>
    /// Dialog- und Editorhilfen des Windows-Forms-Programms.
    /// </summary>
    public static partial class Basis
    {
        public static DialogResult readYesNoCancel(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Die Zeile (ab 1) des Zeichens index: jeder Zeilenumbruch davor zählt eins weiter.
        /// </summary>
        public static int getLinenr(int index, string text)
        {
            int linenr = 1;
            for (int i = 0; i < index && i < text.Length; i++)
            {
                if (text[i] == '\n')
                    linenr++;
            }
            return linenr;
        }
    }
}
