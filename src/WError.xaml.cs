/*
 * Shows an error text in a dialog centered over its owner window. The constructor stores the text,
 * and Window_Loaded copies it into the text box. The button, Return or Escape closes the dialog.
 */
using System.Windows;
using System.Windows.Input;

namespace PythonIDE
{
    public partial class WError
    {
        private string _errortext = "";

        public WError(Window parent, string errortext)
        {
            InitializeComponent();

            this.Owner = parent;

            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            _errortext = errortext;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            tError.Text = _errortext;
        }

        private void bnEnde_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Reads the live keyboard state rather than e.Key, so either key being held at keydown
            // closes the dialog.
            if (Keyboard.IsKeyDown(Key.Return))
            {
                e.Handled = true;
                this.Close();
            }
            if (Keyboard.IsKeyDown(Key.Escape))
            {
                e.Handled = true;
                this.Close();
            }
        }
    }
}
