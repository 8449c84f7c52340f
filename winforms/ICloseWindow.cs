using System.Windows.Forms;

namespace PythonIDE
{
    /// <summary>
    /// The main window is told when an editor window closes.
    /// </summary>
    public interface ICloseWindow
    {
        void CloseWindow(Form mdiChild);
    }
}
