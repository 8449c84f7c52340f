/*
 * Provides a tab whose header is a CloseableHeader with a title label and a close button. The
 * button is visible while the tab is selected or under the mouse, and it turns red on hover. On a
 * click, the tab asks its parent through IDeleteTabExecuted to delete it by its number Nr.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using System.Windows.Input;


namespace PythonIDE
{
    public class MyTabItem : TabItem
    {
        #region felds and properties
        /// <summary>
        /// Header control created in the constructor; every member below assumes it is set.
        /// </summary>
        private CloseableHeader closableTabHeader;
        private IDeleteTabExecuted parent;
        /// <summary>
        /// Number passed back to the parent when the close button is clicked, so it must match how
        /// the parent identifies this tab.
        /// </summary>
        public int Nr { get; set; }

        #endregion

        #region methods

        /// <summary>
        /// Sets the font size on both the tab and its separate header control.
        /// </summary>
        public void setFontsize(int fontsize)
        {
            this.FontSize = fontsize;
            closableTabHeader.FontSize = fontsize;
        }
        /// <summary>
        /// The header is created and its button wired before the tab is shown, so Title and the
        /// visibility overrides can always reach it.
        /// </summary>
        public MyTabItem(IDeleteTabExecuted parent, int nr)
        {
            this.parent = parent;
            this.Nr = nr;
            closableTabHeader = new CloseableHeader();
            this.Header = closableTabHeader;

            closableTabHeader.button_close.MouseEnter += new System.Windows.Input.MouseEventHandler(button_close_MouseEnter);
            closableTabHeader.button_close.MouseLeave += new System.Windows.Input.MouseEventHandler(button_close_MouseLeave);
            closableTabHeader.button_close.Click += new System.Windows.RoutedEventHandler(button_close_Click);
            closableTabHeader.label_TabTitle.SizeChanged += new SizeChangedEventHandler(label_TabTitle_SizeChanged);

        }

        public string Title
        {
            // Underscores are doubled because a label treats a single underscore as an access-key
            // marker: "my_file.py" becomes "my__file.py" and is shown as my_file.py. A null value
            // throws.
            set { closableTabHeader.label_TabTitle.Content = value.Replace("_", "__"); }
        }

        protected override void OnSelected(RoutedEventArgs e)
        {
            base.OnSelected(e);

            closableTabHeader.button_close.Visibility = Visibility.Visible;
        }

        protected override void OnUnselected(RoutedEventArgs e)
        {
            base.OnUnselected(e);
            closableTabHeader.button_close.Visibility = Visibility.Hidden;
        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            closableTabHeader.button_close.Visibility = Visibility.Visible;
        }

        protected override void OnMouseLeave(MouseEventArgs e)
        {
            base.OnMouseLeave(e);
            // A selected tab keeps its button when the mouse leaves.
            if (!IsSelected)
            {
                closableTabHeader.button_close.Visibility = Visibility.Hidden;
            }
        }

        private void button_close_MouseEnter(object sender, MouseEventArgs e)
        {
            closableTabHeader.button_close.Foreground = System.Windows.Media.Brushes.Red;
        }

        private void button_close_MouseLeave(object sender, MouseEventArgs e)
        {
            closableTabHeader.button_close.Foreground = System.Windows.Media.Brushes.Black;
        }

        private void button_close_Click(object sender, RoutedEventArgs e)
        {
            // The tab does not remove itself; the parent decides what to remove using Nr.
            parent.DeleteTabExecuted(Nr);
        }

        private void label_TabTitle_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Places the button 5 units to the right of the title's rendered width, so a title 80
            // wide gives a left margin of 85.
            closableTabHeader.button_close.Margin = new Thickness(closableTabHeader.label_TabTitle.ActualWidth + 5, 3, 4, 0);
        }


        #endregion
    }

}
