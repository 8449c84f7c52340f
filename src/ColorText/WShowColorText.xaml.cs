/*
 * Owned window that shows a MyColorTextBox for an editor text and lets the user choose font size,
 * tab size and font weight from menus. Each choice is applied to the control, marks its menu item
 * and is saved in the registry under SingVar.C_REG_ADR. On load the saved values are read back and
 * replayed through the same setters or click handlers, so the menu checks and the control state
 * agree. The mouse wheel changes the font size when Ctrl is held, and otherwise scrolls by one
 * row. On closing, the window stores its position and tells the owner through IParentColorText.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace PythonIDE.ColorText
{
    /// <summary>
    /// Interaction logic for WShowColorText.xaml
    /// </summary>
    public partial class WShowColorText : Window
    {
        /// <summary>
        /// Created in the constructor, but added to colorpanel only once the window has loaded.
        /// </summary>
        private MyColorTextBox mycolortextbox;
        /// <summary>
        /// Current font size; Ctrl+wheel steps start from this value.
        /// </summary>
        private int mainfontsize;
        /// <summary>
        /// Registry name under which the window position is stored and restored.
        /// </summary>
        private String dialogname = "WShowColorText";
        private IParentColorText parentColor;

        // font name
        private static readonly string fontname = "Consolas";
        
        /// <summary>
        /// The semi-bold face is passed as the bold typeface when NormalSemiBold is chosen;
        /// NormalNormal passes the normal face for both.
        /// </summary>
        private Typeface typefaceNormal = new Typeface(new FontFamily(fontname), FontStyles.Normal, FontWeights.Normal, FontStretches.Normal);
        private Typeface typefaceSemiBold = new Typeface(new FontFamily(fontname), FontStyles.Normal, FontWeights.SemiBold, FontStretches.Normal);

        /// <summary>
        /// One-shot timer: it is configured and stopped in Window_Loaded, and each tick stops it
        /// again before doing any work.
        /// </summary>
        private System.Windows.Threading.DispatcherTimer dispatcherTimer = new System.Windows.Threading.DispatcherTimer();

      /// <summary>
      /// Konstruktor WShowColorText.
      /// </summary>
        public WShowColorText(Window parent, MyTextBox edit)
        {
            InitializeComponent();
            this.Owner = parent;
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // The owner must implement IParentColorText; otherwise this cast throws
            // InvalidCastException and the window is not built.
            this.parentColor = (IParentColorText) parent;
            mycolortextbox = new MyColorTextBox(edit);

        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            colorpanel.Children.Add (mycolortextbox);
            Basis.setWindowPositionFromRegistry(this, SingVar.C_REG_ADR, dialogname);

            // A missing size reads as 0 and falls back to 14. setFontsizeRegistry then applies it
            // only if it is one of the menu sizes.
            mainfontsize = Basis.ReadRegInt(SingVar.C_REG_ADR, "fontcolorsize");
            if (mainfontsize == 0)
                mainfontsize = 14;
            setFontsizeRegistry(mainfontsize);

            setTabsize();
            setFontweights();

            dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
            // Once started, the timer ticks every 500 ms; here it is left stopped.
            dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 0, 500);
            dispatcherTimer.Stop();


        }
        /// <summary>
        /// Stops first so the tick runs once per start, asks WPF to re-evaluate command CanExecute
        /// states, then re-applies the saved font weights.
        /// </summary>
        void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            dispatcherTimer.Stop();
            System.Windows.Input.CommandManager.InvalidateRequerySuggested();
            setFontweights();
        }
        /// <summary>
        /// Replays the saved choice through the click handlers, which also check the menu item and
        /// rewrite the registry. Anything other than the two known strings, including an empty
        /// value, falls back to NormalSemiBold, which is then saved. The menu item must be passed
        /// as sender because the handlers cast it to MenuItem.
        /// </summary>
        private void setFontweights()
        {
            String fw = Basis.ReadRegString(SingVar.C_REG_ADR, "fontweight");
            if (fw.Equals("NormalSemiBold"))
            {
                mnFontweightsNormalSemiBold_Click(mnFontweightsNormalSemiBold, null);
                return;
            }
            else
                if (fw.Equals("NormalNormal"))
                {
                    mnFontweightsNormalNormal_Click(mnFontweightsNormalNormal, null);
                    return;
                }
            
            mnFontweightsNormalSemiBold_Click(mnFontweightsNormalSemiBold, null);
        }

        /// <summary>
        /// Only the six exact strings written by the mnSize handlers are recognised. An empty or
        /// other value leaves every tab-size item unchecked and the control's tab size unchanged.
        /// The matching item is checked without clearing the others.
        /// </summary>
        public void setTabsize()
        {
            String ts = Basis.ReadRegString(SingVar.C_REG_ADR, "tabsize");
            if (ts.Length > 0)
            {
                if (ts.Equals("0.5"))
                {
                    mnSize05.IsChecked = true;
                    mycolortextbox.setTabsize(0.5);
                }
                if (ts.Equals("1.0"))
                {
                    mnSize10.IsChecked = true;
                    mycolortextbox.setTabsize(1.0);
                }
                if (ts.Equals("1.5"))
                {
                    mnSize15.IsChecked = true;
                    mycolortextbox.setTabsize(1.5);
                }
                if (ts.Equals("2.0"))
                {
                    mnSize20.IsChecked = true;
                    mycolortextbox.setTabsize(2.0);
                }
                if (ts.Equals("2.5"))
                {
                    mnSize25.IsChecked = true;
                    mycolortextbox.setTabsize(2.5);
                }
                if (ts.Equals("3.0"))
                {
                    mnSize30.IsChecked = true;
                    mycolortextbox.setTabsize(3.0);
                }
            }
        }
        public void colorChanged()
        {
           mycolortextbox.colorChanged();
        }
        public void setEdit(MyTextBox edit)
        {
            mycolortextbox.setModell(edit);
        }


        private void Window_SizeChanged (object sender, SizeChangedEventArgs e)
        {
            
        }
        private void scrollviewer_SizeChanged(object sender, SizeChangedEventArgs e)
        {

        }
        /// <summary>
        /// Key presses go on to the inner view through MyColorTextBox.
        /// </summary>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            mycolortextbox.MyColorTextBox_Window_KeyDown(sender, e);
        }

        /// <summary>
        /// Keeps the two weight items mutually exclusive: both are cleared, then the chosen one is
        /// checked.
        /// </summary>
        private void setFontWeightMenues (MenuItem mn)
        {
            mnFontweightsNormalNormal.IsChecked = false;
            mnFontweightsNormalSemiBold.IsChecked = false;
            mn.IsChecked = true;
        }
        /// <summary>
        /// Normal weight is used for both typefaces, so no text is emphasised; the choice is saved
        /// as NormalNormal for setFontweights.
        /// </summary>
        private void mnFontweightsNormalNormal_Click(object sender, RoutedEventArgs e)
        {
            setFontWeightMenues((MenuItem)sender);
            mycolortextbox.setTypeFaces(typefaceNormal, typefaceNormal);
            Basis.WriteRegString(SingVar.C_REG_ADR, "fontweight", "NormalNormal");
        }

        /// <summary>
        /// Semi-bold stands in for bold; the choice is saved as NormalSemiBold, which is also the
        /// fallback in setFontweights.
        /// </summary>
        private void mnFontweightsNormalSemiBold_Click(object sender, RoutedEventArgs e)
        {
            setFontWeightMenues((MenuItem)sender);
            mycolortextbox.setTypeFaces(typefaceNormal, typefaceSemiBold);
            Basis.WriteRegString(SingVar.C_REG_ADR, "fontweight", "NormalSemiBold");
        }


        /// <summary>
        /// This is a preview event, so marking it handled keeps the wheel from reaching controls
        /// inside the window. With Ctrl, each notch changes the size by 2 within 8 to 58; for
        /// example, 14 becomes 16. Without Ctrl, a forward turn (Delta &gt; 0) scrolls one row
        /// toward the top and a backward turn scrolls one row down.
        /// </summary>
        private void Window_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
            {
                e.Handled = true;

                if (e.Delta > 0)
                {
                    mainfontsize += 2;
                    if (mainfontsize > 58)
                        mainfontsize = 58;
                }
                else
                {

                    mainfontsize -= 2;
                    if (mainfontsize < 8)
                        mainfontsize = 8;
                }
                // Sizes with no menu item, such as 22 or 26, match no branch, so nothing is
                // applied or saved even though mainfontsize already holds the new value. The next
                // step from 22 (to 20 or 24) reaches a listed size again.
                setFontsizeRegistry(mainfontsize);
            }
            else
            {
                e.Handled = true; 
                if (e.Delta > 0)
                    mycolortextbox.setPosition (1);
                else
                    mycolortextbox.setPosition(-1);
            }

        }


        /// <summary>
        /// Unchecks all 24 font-size items and then checks the sender, which must be a MenuItem or
        /// the cast throws.
        /// </summary>
        private void clearFontMenues (Object sender)
        {
            mnFont8pg.IsChecked = false;
            mnFont10pg.IsChecked = false;
            mnFont12pg.IsChecked = false;
            mnFont14pg.IsChecked = false;
            mnFont16pg.IsChecked = false;
            mnFont18pg.IsChecked = false;
            mnFont20pg.IsChecked = false;
            mnFont24pg.IsChecked = false;
            mnFont28pg.IsChecked = false;

            mnFont30pg.IsChecked = false;
            mnFont32pg.IsChecked = false;
            mnFont34pg.IsChecked = false;
            mnFont36pg.IsChecked = false;
            mnFont38pg.IsChecked = false;

            mnFont40pg.IsChecked = false;
            mnFont42pg.IsChecked = false;
            mnFont44pg.IsChecked = false;
            mnFont46pg.IsChecked = false;
            mnFont48pg.IsChecked = false;

            mnFont50pg.IsChecked = false;
            mnFont52pg.IsChecked = false;
            mnFont54pg.IsChecked = false;
            mnFont56pg.IsChecked = false;
            mnFont58pg.IsChecked = false;
            ((MenuItem)sender).IsChecked = true;
        }
        /// <summary>
        /// Reads nothing from the registry; it applies fs only when it equals a menu size (8 to 20
        /// in steps of 2, then 24, 28, and 30 to 58 in steps of 2). A match checks that item and
        /// calls setFontsize, which saves the size. Any other value, including odd numbers, changes
        /// nothing.
        /// </summary>
        private void setFontsizeRegistry (int fs)
        {
            if (fs == 8)
            {
                mnFont8pg.IsChecked = true;
                clearFontMenues(mnFont8pg);
                setFontsize(8);
            }

            if (fs == 10)
            {
                mnFont10pg.IsChecked = true;
                clearFontMenues(mnFont10pg);
                setFontsize(10);
            }
            
            if (fs == 12)
            {
                mnFont12pg.IsChecked = true;
                clearFontMenues(mnFont12pg);
                setFontsize(12);
            }
            
            if (fs == 14)
            {
                mnFont14pg.IsChecked = true;
                clearFontMenues(mnFont14pg);
                setFontsize(14);
            }
            
            if (fs == 16)
            {
                mnFont16pg.IsChecked = true;
                clearFontMenues(mnFont16pg);
                setFontsize(16);
            }
            if (fs == 18)
            {
                mnFont18pg.IsChecked = true;
                clearFontMenues(mnFont18pg);
                setFontsize(18);
            }
            if (fs == 20)
            {
                mnFont20pg.IsChecked = true;
                clearFontMenues(mnFont20pg);
                setFontsize(20);
            }
            

            if (fs == 24)
            {
                mnFont24pg.IsChecked = true;
                clearFontMenues(mnFont24pg);
                setFontsize(24);
            }
            

            if (fs == 28)
            {
                mnFont28pg.IsChecked = true;
                clearFontMenues(mnFont28pg);
                setFontsize(28);
            }
            if (fs == 30)
            {
                mnFont30pg.IsChecked = true;
                clearFontMenues(mnFont30pg);
                setFontsize(30);
            }
            
            if (fs == 32)
            {
                mnFont32pg.IsChecked = true;
                clearFontMenues(mnFont32pg);
                setFontsize(32);
            }

            if (fs == 34)
            {
                mnFont34pg.IsChecked = true;
                clearFontMenues(mnFont34pg);
                setFontsize(34);
            }
            if (fs == 36)
            {
                mnFont36pg.IsChecked = true;
                clearFontMenues(mnFont36pg);
                setFontsize(36);
            }
            
            if (fs == 38)
            {
                mnFont38pg.IsChecked = true;
                clearFontMenues(mnFont38pg);
                setFontsize(38);
            }
            
            
            if (fs == 40)
            {
                mnFont40pg.IsChecked = true;
                clearFontMenues(mnFont40pg);
                setFontsize(40);
            }
            if (fs == 42)
            {
                mnFont42pg.IsChecked = true;
                clearFontMenues(mnFont42pg);
                setFontsize(42);
            }
            if (fs == 44)
            {
                mnFont44pg.IsChecked = true;
                clearFontMenues(mnFont44pg);
                setFontsize(44);
            }
            if (fs == 46)
            {
                mnFont46pg.IsChecked = true;
                clearFontMenues(mnFont46pg);
                setFontsize(46);
            }
            if (fs == 48)
            {
                mnFont48pg.IsChecked = true;
                clearFontMenues(mnFont48pg);
                setFontsize(48);
            }

            if (fs == 50)
            {
                mnFont50pg.IsChecked = true;
                clearFontMenues(mnFont50pg);
                setFontsize(50);
            }
            
            if (fs == 52)
            {
                mnFont52pg.IsChecked = true;
                clearFontMenues(mnFont52pg);
                setFontsize(52);
            }
            if (fs == 54)
            {
                mnFont54pg.IsChecked = true;
                clearFontMenues(mnFont54pg);
                setFontsize(54);
            }
            if (fs == 56)
            {
                mnFont56pg.IsChecked = true;
                clearFontMenues(mnFont56pg);
                setFontsize(56);
            }

            if (fs == 58)
            {
                mnFont58pg.IsChecked = true;
                clearFontMenues(mnFont58pg);

                setFontsize(58);
            }
        }
        /// <summary>
        /// Single place that applies a size: updates mainfontsize, saves it as fontcolorsize,
        /// scales the menu font with the text and forwards the size to the view.
        /// </summary>
        private void setFontsize(int size)
        {
            mainfontsize = size;
            Basis.WriteRegInt(SingVar.C_REG_ADR, "fontcolorsize", size);
            mainMenu.FontSize = size;
            mycolortextbox.setFontsize(size);
        }
        /// <summary>
        /// Gives the six tab-size items radio-style behaviour.
        /// </summary>
        private void setTabsizeMenues(MenuItem mn)
        {
            mnSize05.IsChecked = false;
            mnSize10.IsChecked = false;
            mnSize15.IsChecked = false;
            mnSize20.IsChecked = false;
            mnSize25.IsChecked = false;
            mnSize30.IsChecked = false;
            mn.IsChecked = true;
        }

        /// <summary>
        /// Each tab-size handler applies its value, saves it as the same string setTabsize compares
        /// against, then checks its own item. Changing a saved string here needs the same change in
        /// setTabsize.
        /// </summary>
        private void mnSize05_Click(object sender, RoutedEventArgs e)
        {
            mycolortextbox.setTabsize(0.5);
            Basis.WriteRegString(SingVar.C_REG_ADR, "tabsize", "0.5");

            setTabsizeMenues((MenuItem)sender);

        }

        private void mnSize10_Click(object sender, RoutedEventArgs e)
        {
            mycolortextbox.setTabsize(1.0);
            Basis.WriteRegString(SingVar.C_REG_ADR, "tabsize", "1.0");
            setTabsizeMenues((MenuItem)sender);
        }

        private void mnSize15_Click(object sender, RoutedEventArgs e)
        {
            mycolortextbox.setTabsize(1.5);
            Basis.WriteRegString(SingVar.C_REG_ADR, "tabsize", "1.5");
            setTabsizeMenues((MenuItem)sender);
        }

        private void mnSize20_Click(object sender, RoutedEventArgs e)
        {
            mycolortextbox.setTabsize(2.0);
            Basis.WriteRegString(SingVar.C_REG_ADR, "tabsize", "2.0");
            setTabsizeMenues((MenuItem)sender);
        }

        private void mnSize25_Click(object sender, RoutedEventArgs e)
        {
            mycolortextbox.setTabsize(2.5);
            Basis.WriteRegString(SingVar.C_REG_ADR, "tabsize", "2.5");
            setTabsizeMenues((MenuItem)sender);
        }

        private void mnSize30_Click(object sender, RoutedEventArgs e)
        {
            mycolortextbox.setTabsize(3.0);
            Basis.WriteRegString(SingVar.C_REG_ADR, "tabsize", "3.0");
            setTabsizeMenues((MenuItem)sender);
        }



        /// <summary>
        /// Shared handler for the font-size items. The size comes from the item's Tag, so any Tag
        /// value is applied directly, without the menu-size filter of setFontsizeRegistry.
        /// </summary>
        private void mnFont_Click(object sender, RoutedEventArgs e)
        {
            MenuItem mt = (MenuItem)sender;
            clearFontMenues(sender);
            setFontsize(Convert.ToInt32(mt.Tag));

        }

        /// <summary>
        /// Saves the window position under dialogname, then tells the owner through
        /// deleteColorDialog that the dialog is gone.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Basis.writeWindowPosition2Registry(this, SingVar.C_REG_ADR, dialogname);
            parentColor.deleteColorDialog();
        }
    }
}
