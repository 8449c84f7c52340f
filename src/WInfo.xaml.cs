/*
 * Shows a captioned message in a dialog centered over its owner. The caption fills both the title
 * and the label.
 */
using System.Windows;

namespace PythonIDE
{
    public partial class WInfo
    {
        private string _message = "";

        public WInfo(Window parent, string caption, string message)
        {
            InitializeComponent();

            Owner = parent;

            WindowStartupLocation = WindowStartupLocation.CenterOwner;

            this.Title = caption;
            this.caption.Content = caption;
            _message = message;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The message is held from the constructor until loading and only then goes into the
            // editor.
            editor.Text = _message;
        }

        private void bnEnde_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
