using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using Microsoft.Win32;

namespace PythonIDE.ColorText
{
    //============================================================================================
    class MyColorTextBox2 : Canvas
    {
        /// <summary>
        /// The text source; its Text is copied into editText only by the constructor and setModell,
        /// so later changes to it appear only after setModell runs again.
        /// </summary>
        private MyTextBox mytextbox = null;
        private String editText;
        /// <summary>
        /// Raw lines of editText split on "\r\n"; lines.Length is the row count used by paging and
        /// reported to the owner, and it equals gesamtliste.Count because both come from the same
        /// split.
        /// </summary>
        private String[] lines;
        /// <summary>
        /// Advance in pixels for one character cell, measured from "m"; used for space runs and,
        /// multiplied by tabsize, for indentation.
        /// </summary>
        private double spacesize;
        /// <summary>
        /// X position where line text starts, just right of the line-number column.
        /// </summary>
        private double leftMargin;
        /// <summary>
        /// Vertical step per row; numberOfRows is derived from it.
        /// </summary>
        private double rowHeight;
        /// <summary>
        /// Multiplier applied to leading indentation only: with 2, each leading space is drawn two
        /// cells wide, while spaces inside a line keep one cell each.
        /// </summary>
        double tabsize = 2;
        /// <summary>
        /// Owner that OnRender informs of the line count and the visible row count on every render.
        /// </summary>
        private IColorText parentColorText = null;

        //--------------------------------------------
        public MyColorTextBox2(IColorText parentColorText, MyTextBox mytextbox)
        {
            this.parentColorText = parentColorText;
            try
            {
                // Brushes and Background are built from SingVar before any text is split, so the
                // first render already uses the configured colors.
                colorChanged();
                this.mytextbox = mytextbox;
                // Each Konst.C_TAB becomes one space before splitting, so tabs are measured like
                // ordinary leading or inner spaces.
                editText = mytextbox.Text.Replace(Konst.C_TAB, " ");
                // Needs editText from the line above; fills lines and gesamtliste, which OnRender
                // reads.
                splitText();
                this.MouseLeftButtonDown +=
                  new MouseButtonEventHandler(MyTextBoxMouseLeftButtonDown);
                // The control has no size before layout, so these fixed defaults are used until
                // setFontsize measures real ones.
                this.leftMargin = 47;
                this.rowHeight = 15.86;
                this.spacesize = 8.4;

                numberOfRows = (int)(Height / rowHeight);
                // create a new timer
                this.dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
                // The tick handler stops the timer before doing anything else, so the stored font
                // size is applied exactly once, 500 ms after construction.
                this.dispatcherTimer.Interval = TimeSpan.FromMilliseconds(500);
                // start the DispatcherTimer
                this.dispatcherTimer.Start();
            }
            catch (Exception ex)
            {
                Basis.ErrorMsg("Exception im Konstruktor\r\n" + ex.ToString(), "Fehler");
            }
        }
        //--------------------------------------------
        void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            // stop the timer
            this.dispatcherTimer.Stop();
            // Asks WPF to re-query the CanExecute state of commands.
            CommandManager.InvalidateRequerySuggested();
            // Reads the saved size through Basis.ReadRegInt; a result of 0 falls back to size 14.
            int tempsize = Basis.ReadRegInt(SingVar.C_REG_ADR, "fontcolorsize");
            if (tempsize == 0)
                tempsize = 14;
            setFontsize(tempsize);
        }
        public void setFontsize(int size)
        {
            try
            {
                // One size drives both the line numbers and the text runs.
                fontsize = size;

                // Five zeros in the line-number typeface give the width reserved for numbers, plus
                // a 5 px gap, and the same text's height becomes the row height; e.g. if "00000"
                // measures 40 px wide, text starts at x = 45.
                FormattedText formattedText = new FormattedText("00000",
                    CultureInfo.GetCultureInfo("DE-de"),
                    FlowDirection.LeftToRight,
                    typefaceLineNumber, fontsize, new SolidColorBrush(Colors.Black));

                leftMargin = formattedText.Width + 5;
                rowHeight = formattedText.Height;

                // A single "m" in the font named by fontname gives the cell width used for spaces
                // and indentation; in a fixed-width font such as Consolas, every character has
                // this width.
                formattedText = new FormattedText("m",
                    CultureInfo.GetCultureInfo("DE-de"),
                    FlowDirection.LeftToRight,
                    new Typeface(fontname), fontsize, new SolidColorBrush(Colors.Black));
                spacesize = formattedText.Width;

                // Recomputed because rowHeight just changed; InvalidateVisual then redraws with
                // the new metrics.
                this.numberOfRows = (int)(this.ActualHeight / rowHeight);
                this.InvalidateVisual();
            }
            catch (Exception ex)
            {
                Basis.ErrorMsg("Exception im setFontsize\r\n" + ex.ToString(), "Fehler");
            }
        }
        private enum ColorTyp
        {
            html = 0,
            text = 1,
            space = 2,
            specialchars = 3,
            comments = 4
        }
        //--------------------------------------------
        private ColorTyp checkColorTyp(char ch)
        {
            try
            {
                int nr = ch;
                if ((nr >= 65 && nr <= 90) ||     //Großbuchstaben
                        (nr >= 97 && nr <= 122) ||     //Kleinbuchstaben
                        (nr >= 48 && nr <= 57) ||     //Zahlen
                        nr == 220 || nr == 196 || nr == 214 ||     //normale Textzeichen
                        nr == 252 || nr == 228 || nr == 246 || nr == 223)
                    //normale Textzeichen
                    return ColorTyp.text;
                else if (nr == 32)     //Space
                    return ColorTyp.space;
                else if (nr >= 33 && nr <= 47 ||
                        nr >= 58 && nr <= 64 ||
                        nr >= 91 && nr <= 96 ||
                        nr >= 123 && nr <= 126)     //Sonderzeichen
                    return ColorTyp.specialchars;
                else
                {
                    Basis.Message("Fehlerhafte Abfrage in checkColorTyp: char: " + ch.ToString(), "Info");
                    return ColorTyp.text;
                }
            }
            catch (Exception ex)
            {
                Basis.ErrorMsg("Exception im checkColorTyp\r\n" + ex.ToString(), "Fehler");
                return ColorTyp.text;
            }
        }
        //-------------------------------------------------------------
        private ColorTyp checkColorTypScript(char ch)
        {
            try
            {
                // Letters A–Z and a–z, digits, underscore and seven listed codes above 127 are
                // text, so an identifier like __init__ stays one run; a plain space is space;
                // everything else, punctuation and other whitespace alike, is specialchars.
                int nr = ch;
                if ((nr >= 65 && nr <= 90) ||     //Großbuchstaben
                        (nr >= 97 && nr <= 122) ||     //Kleinbuchstaben
                        (nr >= 48 && nr <= 57) ||     //Zahlen
                        nr == 95 ||
                        nr == 220 || nr == 196 || nr == 214 ||     //normale Textzeichen
                        nr == 252 || nr == 228 || nr == 246 || nr == 223)
                    return ColorTyp.text;
                else if (nr == 32)     //Space
                    return ColorTyp.space;
                else
                    return ColorTyp.specialchars;
            }
            catch (Exception ex)
            {
                Basis.ErrorMsg("Exception im checkColorTypScript\r\n" + ex.ToString(), "Fehler");
                return ColorTyp.text;
            }
        }
        //--------------------------------------------
        public void setModell(MyTextBox mytextbox)
        {
            // Replaces the text source, returns the view to row 1 and rebuilds the runs before
            // redrawing.
            this.mytextbox = mytextbox;
            editText = mytextbox.Text.Replace(Konst.C_TAB, " ");
            String[] splitter = new String[1] { "\r\n" };
            lines = editText.Split(splitter, StringSplitOptions.None);
            actualRow = 1;
            splitText();
            this.InvalidateVisual();
        }
        //-------------------------------------------------
        public void setTabsize(double tabsize)
        {
            // Only changes how far leading indentation shifts; the runs need no rebuild, so a
            // redraw is enough.
            this.tabsize = tabsize;
            this.InvalidateVisual();
        }
        /// <summary>
        /// Size passed to every FormattedText; overwritten by setFontsize.
        /// </summary>
        int fontsize = 14;
        /// <summary>
        /// 1-based index of the top visible line; gesamtliste[actualRow - 1] is drawn first.
        /// </summary>
        int actualRow = 1;
        /// <summary>
        /// Whole rows that fit, recomputed as ActualHeight / rowHeight and truncated; e.g. 160 /
        /// 15.86 gives 10.
        /// </summary>
        int numberOfRows = 10;

        /// <summary>
        /// One-shot timer, started in the constructor, that applies the stored font size.
        /// </summary>
        DispatcherTimer dispatcherTimer = new DispatcherTimer();
        /// <summary>
        /// Static because the instance field initializers of the typefaces below may only refer to
        /// static members.
        /// </summary>
        private static string fontname = "Consolas";

        #region Fonts
        /// <summary>
        /// Used for line numbers only; setTypeFaces does not replace it.
        /// </summary>
        private Typeface typefaceLineNumber = new Typeface(
                      new FontFamily(fontname),
                      FontStyles.Normal,
                      FontWeights.Normal,
                      FontStretches.Normal);

        private Typeface typefaceNormal = new Typeface(
                      new FontFamily(fontname),
                      FontStyles.Normal,
                      FontWeights.Normal,
                      FontStretches.Normal);

        /// <summary>
        /// DemiBold variant used for keyword runs.
        /// </summary>
        private Typeface typefaceBold = new Typeface(
                      new FontFamily(fontname),
                      FontStyles.Normal,
                      FontWeights.DemiBold,
                      FontStretches.Normal);
        #endregion
        //--------------------------------------------
        List<StringList> gesamtliste = new List<StringList>();
        /// <summary>
        /// A run becomes ColorTyp.html only when its complete text equals one of these words,
        /// case-sensitively, so "print" matches but "printer" and "Print" do not.
        /// </summary>
        String[] highlightItems = {
            "def", "__init__", "self", "tkinter", "Frame", "bottom", "top", "class", "do", "double", "print", "else", "if", "float", "for", "config",
            "range", "input", "if", "new", "None", "both", "ttk", "import", "from", "while", "column", "row", "heading", "anchor", "width",
            "in", "int", "bin", "minwidth", "stretch", "text", "open", "values", "os", "padx", "pady", "expand", "return", "strlen", "True", "False",
            "finally", "exception", "pack", "Scrollbar", "fill", "side", "command", "quit", "right", "left", "tree", "xview", "yview", "insert", "title",
            "geometry", "MyApp", "mainloop", "messagebox", "showinfo", "try",
        };
        #region Brushes
        /// <summary>
        /// Defaults; in the constructor, colorChanged replaces the line-number, text, keyword,
        /// special-character and comment brushes and the background from SingVar.
        /// </summary>
        private SolidColorBrush penLinenumber = new SolidColorBrush(Colors.Black);

        private Brush backgroundColor = new SolidColorBrush(
                           Color.FromRgb(250, 250, 250));

        private Brush brushHTML = new SolidColorBrush(Colors.Blue);

        private Brush brushNormalText = new SolidColorBrush(Colors.Black);

        private Brush brushSpecialChars = new SolidColorBrush(Colors.Red);

        private Brush brushComment = new SolidColorBrush(Colors.LightYellow);
        private Brush brushLightBlue = new SolidColorBrush(Colors.LightBlue);
        private Brush brushRed = new SolidColorBrush(Colors.Red);
        #endregion
        //-------------------------------------------------
        class ColorString
        {
            /// <summary>
            /// Characters of one run, all of one ColorTyp.
            /// </summary>
            public StringBuilder sb = new StringBuilder();
            public ColorTyp colortyp = ColorTyp.text;
        }
        //-------------------------------------------------
        class StringList
        {
            /// <summary>
            /// Count of leading spaces, capped at 6; the spaces themselves are trimmed from the
            /// runs, so only this count positions the line.
            /// </summary>
            public int anzTabs = 0;
            /// <summary>
            /// Runs in drawing order, left to right.
            /// </summary>
            public List<ColorString> colorstrings = new List<ColorString>();
        }
        //-------------------------------------------------
        class LineAbschnitt
        {
            /// <summary>
            /// A piece of a line still to be classified.
            /// </summary>
            public LineAbschnitt(string line)
            {
                this.line = line;
            }
            /// <summary>
            /// A piece that is already a finished run.
            /// </summary>
            public LineAbschnitt(ColorString colorstring)
            {
                this.colorstring = colorstring;
            }

            /// <summary>
            /// True when colorstring is final and only needs appending to the line.
            /// </summary>
            public bool isFertig = false;
            public bool setComment = false;
            public ColorString colorstring;
            public String line = "";
        }
        //-------------------------------------------------------------
        private void splitText()
        {
            try
            {
                // Rebuilt from scratch on every call.
                gesamtliste.Clear();
                String[] splitter = new String[1] { "\r\n" };
                lines = editText.Split(splitter, StringSplitOptions.None);
                bool script = true;
                bool kommentarBlock = false;
                StringList stringlist;
                ColorString colorstring = null;
                foreach (var line in lines)
                {
                    // Leading whitespace is removed from the text to be colored; indentation
                    // survives only as anzTabs.
                    string helpline = line.TrimStart();
                    stringlist = new StringList();
                    // The longest prefix is tested first, so a line with 6 or more leading spaces
                    // gets 6; e.g. four spaces before "return" give anzTabs 4.
                    if (line.StartsWith("      "))
                        stringlist.anzTabs = 6;                        
                    else if (line.StartsWith("     "))
                        stringlist.anzTabs = 5;                        
                    else if (line.StartsWith("    "))
                        stringlist.anzTabs = 4;                        
                    else if (line.StartsWith("   "))
                        stringlist.anzTabs = 3;                        
                    else if (line.StartsWith("  "))
                        stringlist.anzTabs = 2;                        
                    else if (line.StartsWith(" "))
                        stringlist.anzTabs = 1;                        
                    
                    // Added even for empty lines, so gesamtliste[i - 1] is always line i.
                    gesamtliste.Add(stringlist);
                    colorstring = null;
                    int pos = 0;
                    if (script)
                    {
                        // Work queue of pieces: the front piece is taken each round, and a split
                        // inserts its parts at the front in reverse order, so they are handled
                        // left to right before anything queued later.
                        var mylist = new List<LineAbschnitt>();
                        mylist.Add(new LineAbschnitt(helpline));
                        // Reset for each line; lineCommentColorstring holds a # comment until all
                        // other runs of the line are added.
                        ColorString commentColorstring = null;
                        ColorString lineCommentColorstring = null;
                        ColorString scriptColorstring = null;
                        while (mylist.Count > 0)
                        {
                            LineAbschnitt lineabschnitt = mylist[0];
                            mylist.RemoveAt(0);
                            if (lineabschnitt.isFertig)
                            {
                                stringlist.colorstrings.Add(lineabschnitt.colorstring);
                                if (lineabschnitt.setComment)
                                {
                                    kommentarBlock = true;
                                    commentColorstring = lineabschnitt.colorstring;
                                }
                            }
                            else
                            {
                                string line1 = lineabschnitt.line;
                                scriptColorstring = null;
                                if (kommentarBlock)
                                {
                                    pos = line1.IndexOf("*/");
                                    if (pos >= 0)
                                    {
                                        kommentarBlock = false;
                                        string line2 = line1.Substring(0, pos + 2);
                                        ColorString cs = new ColorString();
                                        cs.colortyp = ColorTyp.comments;
                                        cs.sb.Append(line2);
                                        stringlist.colorstrings.Add(cs);
                                        line2 = line1.Substring(pos + 2);
                                        // A remainder that is only whitespace is dropped rather
                                        // than requeued.
                                        if (line2.Trim().Length > 0)
                                        {
                                            LineAbschnitt la = new LineAbschnitt(line2);
                                            mylist.Insert(0, la);
                                        }
                                    }
                                    else
                                    {
                                        if (commentColorstring == null)
                                        {
                                            commentColorstring = new ColorString();
                                            commentColorstring.colortyp = ColorTyp.comments;
                                            stringlist.colorstrings.Add(commentColorstring);
                                        }
                                        commentColorstring.sb.Append(line1);
                                    }
                                }
                                else
                                {
                                    pos = line1.IndexOf("#");
                                    int pos2 = line1.IndexOf("/*");
                                    if (pos >= 0 && pos2 >= 0)
                                    {
                                        if (pos > pos2)
                                            pos = -1;
                                        else
                                            pos2 = -1;
                                    }
                                    if (pos >= 0)
                                    {
                                        // Text from # to the end of the line is held back and
                                        // appended after the loop; the text before it is colored
                                        // below.
                                        string kommentar = line1.Substring(pos);
                                        line1 = line1.Substring(0, pos);
                                        lineCommentColorstring = new ColorString();
                                        lineCommentColorstring.colortyp = ColorTyp.comments;
                                        lineCommentColorstring.sb.Append(kommentar);
                                    }

                                    //ab hier /*
                                    pos = line1.IndexOf("/*");
                                    // Searched again in what is left, because the # cut may have
                                    // removed it.
                                    if (pos >= 0)
                                    {
                                        int pos2b = line1.IndexOf("*/");
                                        if (pos2b >= 0)
                                        {
                                            //             01234567890123456789012345678
                                            //Text1:   var /* Kommentar */ Name: String;
                                            if (pos2b > pos)
                                            {
                                                string rest = line1.Substring(pos2b + 2);
                                                if (rest.Trim().Length > 0)
                                                {
                                                    LineAbschnitt la1 = new LineAbschnitt(rest);
                                                    mylist.Insert(0, la1);
                                                }
                                                rest = line1.Substring(pos, pos2b - pos + 2);
                                                ColorString cs = new ColorString();
                                                cs.colortyp = ColorTyp.comments;
                                                cs.sb.Append(rest);
                                                LineAbschnitt la = new LineAbschnitt(cs);
                                                la.isFertig = true;
                                                la.setComment = false;
                                                mylist.Insert(0, la);
                                                if (pos > 0)
                                                {
                                                    rest = line1.Substring(0, pos);
                                                    if (rest.Length > 0)
                                                    {
                                                        LineAbschnitt la2 = new LineAbschnitt(rest);
                                                        mylist.Insert(0, la2);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                string rest = line1.Substring(pos);
                                                ColorString cs = new ColorString();
                                                cs.colortyp = ColorTyp.comments;
                                                cs.sb.Append(rest);
                                                LineAbschnitt la = new LineAbschnitt(cs);
                                                la.isFertig = true;
                                                la.setComment = true;
                                                mylist.Insert(0, la);
                                                rest = line1.Substring(0, pos);
                                                if (rest.Length > 0)
                                                {
                                                    LineAbschnitt la2 = new LineAbschnitt(rest);
                                                    mylist.Insert(0, la2);
                                                }

                                            }
                                        }
                                        else
                                        {
                                            string rest = line1.Substring(pos);
                                            ColorString cs = new ColorString();
                                            cs.colortyp = ColorTyp.comments;
                                            cs.sb.Append(rest);
                                            LineAbschnitt la = new LineAbschnitt(cs);
                                            la.isFertig = true;
                                            la.setComment = true;
                                            mylist.Insert(0, la);
                                            if (pos > 0)
                                            {
                                                rest = line1.Substring(0, pos);
                                                if (rest.Length > 0)
                                                {
                                                    LineAbschnitt la2 = new LineAbschnitt(rest);
                                                    mylist.Insert(0, la2);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Plain code is grouped into runs of one class each; e.g.
                                        // "x = f(1)" gives "x", " ", "=", " ", "f", "(", "1", ")",
                                        // while adjacent punctuation merges, so "f():" gives "f"
                                        // and "():".
                                        foreach (char c in line1)
                                        {
                                            // scriptColorstring is reset for every queue piece, so
                                            // a run never merges across a comment.
                                            if (scriptColorstring == null)
                                            {
                                                scriptColorstring = new ColorString();
                                                stringlist.colorstrings.Add(scriptColorstring);
                                                scriptColorstring.colortyp = checkColorTypScript(c);
                                                scriptColorstring.sb.Append(c);
                                            }
                                            else
                                            {
                                                ColorTyp ct = checkColorTypScript(c);
                                                if (scriptColorstring.colortyp == ct)
                                                {
                                                    scriptColorstring.sb.Append(c);
                                                }
                                                else
                                                {
                                                    scriptColorstring = new ColorString();
                                                    stringlist.colorstrings.Add(scriptColorstring);
                                                    scriptColorstring.colortyp = ct;
                                                    scriptColorstring.sb.Append(c);
                                                }
                                            }
                                        }
                                    }
                                } //end if kommentarblock

                            }
                        }
                        // Added last, so a # comment always ends the line's runs.
                        if (lineCommentColorstring != null)
                            stringlist.colorstrings.Add(lineCommentColorstring);

                        // Keyword pass over the finished runs: "def" in "def f():" becomes html,
                        // but "self" inside the single run "myself" does not.
                        foreach (ColorString cs in stringlist.colorstrings)
                        {
                            if (cs.colortyp != ColorTyp.comments)
                            {
                                foreach (string item in highlightItems)
                                {
                                    if (cs.sb.ToString().Equals(item))
                                    {
                                        cs.colortyp = ColorTyp.html;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else  //Normal
                    {
                        foreach (char c in helpline)
                        {
                            if (colorstring == null)
                            {
                                colorstring = new ColorString();
                                stringlist.colorstrings.Add(colorstring);
                                colorstring.colortyp = checkColorTyp(c);
                                colorstring.sb.Append(c);
                            }
                            else
                            {
                                ColorTyp ct = checkColorTyp(c);
                                if (colorstring.colortyp == ct)
                                {
                                    colorstring.sb.Append(c);
                                }
                                else
                                {
                                    colorstring = new ColorString();
                                    stringlist.colorstrings.Add(colorstring);
                                    colorstring.colortyp = ct;
                                    colorstring.sb.Append(c);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Basis.ErrorMsg("Exception im splitText\r\n" + ex.ToString(), "Fehler");
            }
        }
        //-------------------------------------------------------------
    /// <summary>
    /// Benutzer hat die Farben geändert
    /// </summary>
    public void colorChanged()
		{
            // Rebuilds each configurable brush from SingVar color components, fully opaque with
            // alpha 255.
            backgroundColor = new SolidColorBrush(
                Color.FromArgb(255, (byte)SingVar.FontcolordialogBackgroundRed,
                (byte)SingVar.FontcolordialogBackgroundGreen, (byte)SingVar.FontcolordialogBackgroundBlue));

            penLinenumber = new SolidColorBrush(
                        Color.FromArgb(255, (byte)SingVar.LineNumberColordialogForegroundRed,
                        (byte)SingVar.LineNumberColordialogForegroundGreen, (byte)SingVar.LineNumberColordialogForegroundBlue));


            brushHTML = new SolidColorBrush(
                        Color.FromArgb(255, (byte)SingVar.HtmlColordialogForegroundRed,
                        (byte)SingVar.HtmlColordialogForegroundGreen, (byte)SingVar.HtmlColordialogForegroundBlue));

            brushNormalText = new SolidColorBrush(
                        Color.FromArgb(255, (byte)SingVar.NormalTextColordialogForegroundRed,
                        (byte)SingVar.NormalTextColordialogForegroundGreen, (byte)SingVar.NormalTextColordialogForegroundBlue));


            brushSpecialChars = new SolidColorBrush(
                        Color.FromArgb(255, (byte)SingVar.SpecialCharactersColordialogForegroundRed,
                        (byte)SingVar.SpecialCharactersColordialogForegroundGreen, (byte)SingVar.SpecialCharactersColordialogForegroundBlue));

            brushComment = new SolidColorBrush(
                        Color.FromArgb(255, (byte)SingVar.CommentColordialogForegroundRed,
                        (byte)SingVar.CommentColordialogForegroundGreen, (byte)SingVar.CommentColordialogForegroundBlue));
            // Paints the canvas background under the text.
            this.Background = backgroundColor;
        }
        //-------------------------------------------------------------------------
		public void MyColorTextBox2_KeyDown(object sender, KeyEventArgs e)
		{
            // Refreshed first because page down, page up and End depend on it.
            numberOfRows = (int)Math.Truncate(this.ActualHeight / rowHeight);
            // Keys are tested with Keyboard.IsKeyDown, not e.Key, so every listed key held down at
            // that moment acts during one event.
            if (Keyboard.IsKeyDown(Key.Down))
            {
                e.Handled = true;
                actualRow++;
                this.InvalidateVisual();
            }
            if (Keyboard.IsKeyDown(Key.Up))
            {
                e.Handled = true;
                // Stops at row 1.
                if (actualRow > 1)
                {
                    actualRow--;
                    this.InvalidateVisual();
                }
            }
            if (Keyboard.IsKeyDown(Key.PageDown))
            {
                e.Handled = true;
                // Page down moves by one page less one row, keeping one row of overlap; near the
                // end it clamps so the last page is full, or to row 1 for a short text.
                if ((actualRow + numberOfRows + numberOfRows - 1) <= lines.Length)
                    actualRow += numberOfRows - 1;
                else
                    actualRow = Math.Max(1, lines.Length - numberOfRows + 1);
                this.InvalidateVisual();
            }
            if (Keyboard.IsKeyDown(Key.PageUp))
            {
                e.Handled = true;
                // Moves up by a page less one row, mirroring page down: from row 39 with 20 rows
                // the top becomes 20, and any row up to numberOfRows goes to 1.
                if (actualRow > numberOfRows)
                    actualRow -= numberOfRows - 1;
                else
                    actualRow = 1;
                this.InvalidateVisual();
            }
            if (Keyboard.IsKeyDown(Key.Home))
            {
                e.Handled = true;
                actualRow = 1;
                this.InvalidateVisual();
            }
            if (Keyboard.IsKeyDown(Key.End))
            {
                e.Handled = true;
                // Shows the last full page; a text shorter than the window is shown from row 1,
                // as with page down.
                actualRow = Math.Max(1, lines.Length - numberOfRows + 1);
                this.InvalidateVisual();
            }
		}
        //-----------------------------------------------------------------------
        private void MyTextBoxMouseLeftButtonDown(object sender,
                                        MouseButtonEventArgs e)
        {
            // Passes the click on to the Canvas base handler.
            base.OnMouseLeftButtonDown(e);
        }
        double breite2;
        //-------------------------------------------------
        void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            breite2 = ActualWidth;
        }
        //-------------------------------------------
        /// <summary>
        /// Zeile setzen
        /// Rückgabe ist Zeile 
        /// </summary>
        /// <param name="startrow"></param>
        /// <returns></returns>
        public int setStartrow(int startrow)
        {
            // Requests of 0 or less are ignored and only return the current row; larger ones are
            // clamped like End, so with 50 lines and 20 rows a request for 40 becomes 31.
            if (startrow > 0)
            {
                if (startrow > (lines.Length - numberOfRows + 1))
                    actualRow = Math.Max(1, lines.Length - numberOfRows + 1);
                else
                    actualRow = startrow;
                this.InvalidateVisual();
            }
            // The caller gets the row actually used, which may differ from the one requested.
            return actualRow;
        }
        //--------------------------------------
        public void setSize(double breite, double hoehe)
        {
            // Width is set explicitly; numberOfRows here is based on Height, and OnRender
            // recomputes it from ActualHeight anyway.
            breite2 = breite;
            Width = breite;
            numberOfRows = (int)(Height / rowHeight);
            this.InvalidateVisual();
        }
        //---------------------------------------------------------------

        public void setTypeFaces(Typeface typefaceNormal, Typeface typefaceBold)
        {
            // Affects only text runs; line numbers keep typefaceLineNumber, and spacesize stays as
            // measured from fontname.
            this.typefaceNormal = typefaceNormal;
            this.typefaceBold = typefaceBold;
            this.InvalidateVisual();
        }
        //---------------------------------------------------------------
        /// <summary>
        /// für Test schwarzen Rahmen
        /// </summary>
        /// <param name="dc"></param>
        protected void OnRender2(DrawingContext dc)
        {

            base.OnRender(dc);
            //Drawing Rectangle
            Pen pen = new Pen(Brushes.Black, 2);
            pen.DashStyle = DashStyles.Dash;

                                                
            Rect recter = new Rect(0, 0, this.Width,
                            this.Height);
            dc.DrawRectangle(Brushes.White, pen, recter);            
        }
        //---------------------------------------------------------------
        protected override void OnRender(DrawingContext dc)
        {

            base.OnRender(dc);
            Brush brush;
            FormattedText formattedText;
            double y = 0;
            // Recounted on every render so the owner receives current values; the report comes
            // before the actualRow check, so it is sent even when nothing is drawn.
            this.numberOfRows = (int)(this.ActualHeight / rowHeight);
            parentColorText.setNumberofRows(lines.Length, numberOfRows);
            // Guards gesamtliste[i - 1] against a negative index.
            if (actualRow < 1)
                return;
            // Rows are 1-based: row i is gesamtliste[i - 1].
            for (int i = actualRow; i <= gesamtliste.Count; i++)
            {
                StringList stringlist = gesamtliste[i - 1];
                // Format "000" pads to three digits, e.g. 7 gives "007", while 1234 prints in
                // full; leftMargin reserves the width of five digits.
                formattedText = new FormattedText(i.ToString("000"),
                    CultureInfo.GetCultureInfo("DE-de"),
                    FlowDirection.LeftToRight, typefaceLineNumber,
                    fontsize, penLinenumber);
                dc.DrawText(formattedText, new Point(5, y));

                // Indentation is anzTabs times spacesize times tabsize past leftMargin; e.g. 4
                // times 8.4 times 2 gives 67.2 px.
                double hpos = leftMargin;
                if (stringlist.anzTabs > 0)
                    hpos += (stringlist.anzTabs * spacesize * tabsize);
                Typeface actualTypeface = typefaceNormal;


                foreach (ColorString colorstring in stringlist.colorstrings)
                {
                    // Keyword runs are bold; every other class uses the normal typeface.
                    switch (colorstring.colortyp)
                    {
                        case ColorTyp.html:
                            brush = brushHTML;
                            actualTypeface = typefaceBold;
                            break;
                        case ColorTyp.space:
                            brush = brushSpecialChars;
                            actualTypeface = typefaceNormal;
                            break;
                        case ColorTyp.specialchars:
                            brush = brushSpecialChars;
                            actualTypeface = typefaceNormal;
                            break;
                        case ColorTyp.text:
                            brush = brushNormalText;
                            actualTypeface = typefaceNormal;
                            break;
                        case ColorTyp.comments:
                            brush = brushComment;
                            actualTypeface = typefaceNormal;
                            break;
                        default:
                            brush = brushNormalText;
                            actualTypeface = typefaceNormal;
                            break;
                    }
                    // Each branch ends the line once hpos reaches the right edge; the four
                    // explicit cases advance by the same amount as the general length times
                    // spacesize.
                    if (colorstring.colortyp == ColorTyp.space)
                    {
                       
                        // Space runs are not drawn, only advanced by one width per space.
                        if (colorstring.sb.ToString().Equals(" "))
                        {
                            //dies sind die restlichen Zeichen am rechten Rand
                            if ((ActualWidth - hpos) <= 0)
                                break;

                            hpos += spacesize;
                        }
                        else if (colorstring.sb.ToString().Equals("  "))
                        {
                            if ((ActualWidth - hpos) <= 0)
                                break;
                            hpos += (spacesize + spacesize);
                        }
                        else if (colorstring.sb.ToString().Equals("   "))
                        {
                            if ((ActualWidth - hpos) <= 0)
                                break;
                            hpos += (spacesize + spacesize + spacesize);
                        }
                        else if (colorstring.sb.ToString().Equals("    "))
                        {
                            if ((ActualWidth - hpos) <= 0)
                                break;
                            hpos += (spacesize + spacesize + spacesize + spacesize);
                        }
                        else
                        {
                            if ((ActualWidth - hpos) <= 0)
                                break;
                            hpos += colorstring.sb.Length * spacesize;
                        }
                    }
                    else  //kein Space
                    {
                        // Drawing is limited to the remaining width and to one line, so a long run
                        // is cut at the right edge instead of wrapping.
                        formattedText = new FormattedText(
                             colorstring.sb.ToString(),
                             CultureInfo.GetCultureInfo("DE-de"),
                             FlowDirection.LeftToRight,
                             actualTypeface,
                             fontsize,
                             brush);

                        //dies sind die restlichen Zeichen am rechten Rand
                        if ((ActualWidth - hpos) <= 0)
                            break;


                        formattedText.MaxTextWidth = ActualWidth - hpos;
                        formattedText.MaxLineCount = 1;
                        dc.DrawText(formattedText, new Point(hpos, y));
                        // The next run starts where this run's measured width ends.
                        hpos += formattedText.Width;
                    }
                }
                // Drawing goes on while the next row starts less than one row height below the
                // bottom edge, so a partly visible last row is still drawn.
                y += this.rowHeight;
                if (y >= (ActualHeight + rowHeight))
                    break;
            }
        }
        //--
    }//end class
    //===================================================================
}
