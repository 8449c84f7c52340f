using System.Windows;
using System.Windows.Media;

namespace PythonIDE
{
    /// <summary>
    /// Font and background colour of the editors. The colours go to SingVar, and so to the
    /// registry, only with OK; retcode then tells the caller to apply them.
    /// </summary>
    public partial class WOptions : Window
    {
        public bool retcode = false;

        public WOptions(Window parent)
        {
            InitializeComponent();
            Owner = parent;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            SingVar s = SingVar.getInstance();
            tSample.Foreground = new SolidColorBrush(Color.FromRgb((byte)s.FontcolorRed, (byte)s.FontcolorGreen, (byte)s.FontcolorBlue));
            tSample.Background = new SolidColorBrush(Color.FromRgb((byte)s.BGcolorRed, (byte)s.BGcolorGreen, (byte)s.BGcolorBlue));
        }

        /// <summary>
        /// Shows the colour dialog with the current colour; Cancel keeps it.
        /// </summary>
        private Brush chooseColor(Brush current)
        {
            Color c = ((SolidColorBrush)current).Color;
            System.Windows.Forms.ColorDialog dialog = new System.Windows.Forms.ColorDialog();
            dialog.Color = System.Drawing.Color.FromArgb(c.R, c.G, c.B);
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return current;
            return new SolidColorBrush(Color.FromRgb(dialog.Color.R, dialog.Color.G, dialog.Color.B));
        }

        private void bnFontcolor_Click(object sender, RoutedEventArgs e)
        {
            tSample.Foreground = chooseColor(tSample.Foreground);
        }

        private void bnBGcolor_Click(object sender, RoutedEventArgs e)
        {
            tSample.Background = chooseColor(tSample.Background);
        }

        private void bnOk_Click(object sender, RoutedEventArgs e)
        {
            SingVar s = SingVar.getInstance();
            Color font = ((SolidColorBrush)tSample.Foreground).Color;
            Color bg = ((SolidColorBrush)tSample.Background).Color;
            s.FontcolorRed = font.R;
            s.FontcolorGreen = font.G;
            s.FontcolorBlue = font.B;
            s.BGcolorRed = bg.R;
            s.BGcolorGreen = bg.G;
            s.BGcolorBlue = bg.B;
            retcode = true;
            Close();
        }
    }
}
