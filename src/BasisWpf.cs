using System.Windows;

namespace PythonIDE
{
    /// <summary>
    /// Dialogs and window positions of the WPF program.
    /// </summary>
    public static partial class Basis
    {
        public static MessageBoxResult readYesNoCancel(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
        }

        /// <summary>
        /// Not modal, so it may also be called while a control renders.
        /// </summary>
        public static void ErrorMsg(string text, string caption)
        {
            WError w = new WError(Application.Current.MainWindow, text);
            w.Title = caption;
            w.Show();
        }

        public static void Message(string text, string caption)
        {
            WInfo w = new WInfo(Application.Current.MainWindow, caption, text);
            w.Show();
        }

        /// <summary>
        /// Reads name + "_Top1", "_Left1", "_Width1" and "_Height1"; while nothing is stored the
        /// window keeps its own size and place.
        /// </summary>
        public static void setWindowPositionFromRegistry(Window window, string regAdr, string name)
        {
            int width = ReadRegInt(regAdr, name + "_Width1");
            int height = ReadRegInt(regAdr, name + "_Height1");
            if (width > 0 && height > 0)
            {
                window.Top = ReadRegInt(regAdr, name + "_Top1");
                window.Left = ReadRegInt(regAdr, name + "_Left1");
                window.Width = width;
                window.Height = height;
            }
        }

        public static void writeWindowPosition2Registry(Window window, string regAdr, string name)
        {
            WriteRegInt(regAdr, name + "_Top1", (int)window.Top);
            WriteRegInt(regAdr, name + "_Left1", (int)window.Left);
            WriteRegInt(regAdr, name + "_Width1", (int)window.Width);
            WriteRegInt(regAdr, name + "_Height1", (int)window.Height);
        }
    }
}
