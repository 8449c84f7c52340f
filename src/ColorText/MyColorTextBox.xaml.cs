/*
 * Wraps a MyColorTextBox2 view in a user control with a vertical scrollbar, whose value is the
 * first visible row. User scrolling, wheel steps and row-count updates adjust the scrollbar and
 * pass the row to the inner view. Font, tab size, colours, model and key input are passed straight
 * through to it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace PythonIDE.ColorText
{
    /// <summary>
    /// Interaction logic for MyColorTextBox.xaml
    /// </summary>
    public partial class MyColorTextBox : UserControl, IColorText
    {
        /// <summary>
        /// Inner view that draws the text; it is created once in the constructor, and every
        /// forwarding method relies on it.
        /// </summary>
        MyColorTextBox2 mycolortextbox2;

        public MyColorTextBox(MyTextBox mytextbox)
        {
            InitializeComponent();
            scrollbar.Minimum = 1;  // number of rows
            scrollbar.Maximum = 100; //maximum aller Zeilen
            scrollbar.Value = 1;
            mycolortextbox2 = new MyColorTextBox2(this, mytextbox);
            colorpanel.Children.Add(mycolortextbox2);
        }

        private void scrollbar_Scroll(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
        {
            // Only user scrolling reaches here; the thumb value, truncated to int, becomes the
            // start row.
            mycolortextbox2.setStartrow((int)scrollbar.Value);
        }

        public void colorChanged()
        {
           mycolortextbox2.colorChanged();
        }
        /// <summary>
        /// The thumb covers numberOfRows out of numberOfLines, so a page click moves one screenful.
        /// </summary>
        public void setNumberofRows(int numberOfLines, int numberOfRows)
        {
            scrollbar.Minimum = 1;
            scrollbar.Maximum = numberOfLines;
            scrollbar.ViewportSize = numberOfRows;
            scrollbar.SmallChange = 1; // einzelklick
            scrollbar.LargeChange = numberOfRows; // Seitenbutton
        }
        /// <summary>
        /// A negative delta moves one row down the text, a positive one moves one row up but never
        /// above row 1. The scrollbar then takes whatever row setStartrow returns, which keeps the
        /// thumb and the view in step.
        /// </summary>
        internal void setPosition(int positionDelta)
        {
            int pos = (int)scrollbar.Value;
            if (positionDelta < 0)
                scrollbar.Value = mycolortextbox2.setStartrow(pos + 1);
            else
            {
                if (pos > 1)
                    scrollbar.Value = mycolortextbox2.setStartrow(pos - 1);
            }


        }

        public void setTypeFaces(Typeface typefaceNormal, Typeface typefaceBold)
        {
            mycolortextbox2.setTypeFaces(typefaceNormal, typefaceBold);
        }

        /// <summary>
        /// Setting Value in code raises no Scroll event, so this moves only the thumb and does not
        /// call setStartrow.
        /// </summary>
        public void setActualRow(int actualrow)
        {
            scrollbar.Value = actualrow;
        }

        public void setFontsize(int size)
        {
            mycolortextbox2.setFontsize(size);
        }
        public void setTabsize(double tabsize)
        {
            mycolortextbox2.setTabsize(tabsize);
        }
        public void setModell(MyTextBox mytextbox)
        {
            mycolortextbox2.setModell(mytextbox);
        }

        public void MyColorTextBox_Window_KeyDown (Object sender, KeyEventArgs e)
        {
          mycolortextbox2.MyColorTextBox2_KeyDown(sender, e);
        }
    }
}
