/*
 * A search prompt: the caller shows it, then reads SearchString and IgnoreCase only when Result is
 * true, because closing the window any other way leaves Result false.
 */
using System.Windows;

namespace PythonIDE
{
    /// <summary>
    /// Asks for the search text. Result is true only after OK.
    /// </summary>
    public partial class WFind : Window
    {
        public bool Result { get; private set; }
        public string SearchString { get { return tSearch.Text; } }
        public bool IgnoreCase { get { return cbIgnoreCase.IsChecked == true; } }

        public WFind(Window parent)
        {
            InitializeComponent();
            Owner = parent;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Focus goes to the search box once the window has loaded, so the user can type at
            // once.
            tSearch.Focus();
        }

        private void bnOk_Click(object sender, RoutedEventArgs e)
        {
            Result = true;
            Close();
        }
    }
}
