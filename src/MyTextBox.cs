/*
 * Wraps a TextBox as a Python source editor for one tab and handles file loading and saving, the
 * clipboard, search and caret position reporting. Real tab characters are not kept in the editor:
 * they become Konst.C_TAB when a file is loaded or text is pasted, and they turn back into tabs on
 * saving or copying. Text changes set the modified flag and notify the parent through
 * IParentSetRowColumnModify, which also receives the row and column. Search state, made up of the
 * string, the case flag and the next start position, is kept between searchText and searchAgain.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Media;
using System.Windows.Input;
using System.IO;

namespace PythonIDE
{
    public class MyTextBox : DockPanel
    {
        #region felds and properties
        TextBox editor;
        IParentSetRowColumnModify parent;
        Window windowsparent;
        /// <summary>
        /// Search state: position is the index where searchAgain starts next, one past the last
        /// match start, and it is 0 after a miss or after a change of search string or case flag.
        /// </summary>
        string search = "";
        MyTabItem tabpage;
        bool ignoreCase;
        int position;
        /// <summary>
        /// Empty until a name is given; saveFile writes nothing while it is empty.
        /// </summary>
        string filename = "";
        /// <summary>
        /// Set by any text change or by the Tab key, and cleared only after a load or a save.
        /// </summary>
        bool modified = false;

        /// <summary>
        /// Setting the search string or the case flag makes the next searchAgain start from the
        /// top.
        /// </summary>
        public string Search
        {
            set
            {
                search = value;
                position = 0;
            }
        }
        public bool IgnoreCase
        {
            set
            {
                ignoreCase = value;
                position = 0;
            }
        }
        /// <summary>
        /// Setting the name also retitles the tab from it; the file itself is not read or written
        /// here.
        /// </summary>
        public string Filename
        {
            get { return filename; }
            set
            {
                this.filename = value;
                this.tabpage.Title = Basis.getFilename(filename);
            }
        }
        public bool Modified
        {
            get { return modified; }
            set { modified = value; }
        }
        public string Text
        {
            get { return this.editor.Text; }
            set { this.editor.Text = value; }
        }

        #endregion

        #region methods

        public void setFontsize(int size)
        {
            this.editor.FontSize = size;
        }

        public void setMainMenu(Visibility v)
        {
        }



        /// <summary>
        /// Does nothing if the file is missing. Modified is cleared after the text assignment
        /// because that assignment raises TextChanged, which sets the flag again and notifies the
        /// parent.
        /// </summary>
        public void loadFile()
        {
            if (File.Exists(filename))
            {
                editor.Text = File.ReadAllText(filename).Replace("\t", Konst.C_TAB);
                modified = false;
            }

        }

        /// <summary>
        /// If the file already exists it is first copied to the same name with "~" before the
        /// extension, overwriting any older backup: "a.py" gives "a.~py". The text is trimmed
        /// before writing, so leading and trailing blank lines and spaces are not saved. Without a
        /// filename nothing is written and Modified stays set.
        /// </summary>
        public void saveFile()
        {
            if (filename.Length == 0)
                return;
            if (File.Exists(filename))
            {
                string ext = Basis.getFilenameExt(filename);
                string trafilename = Basis.changeFilenameExt(filename, "~" + ext);
                File.Copy(filename, trafilename, true);
            }
            // Every C_TAB is saved as a tab, including one that was pasted or typed as a literal
            // character.
            File.WriteAllText(filename, editor.Text.Trim().Replace(Konst.C_TAB, "\t"));
            modified = false;
        }

        /// <summary>
        /// Reads the font and background RGB components from the SingVar instance; call it again
        /// after they change, because the brushes do not update on their own.
        /// </summary>
        public void setColors()
        {
            SingVar s = SingVar.getInstance();
            this.editor.Foreground = new SolidColorBrush(Color.FromRgb((byte)s.FontcolorRed, (byte)s.FontcolorGreen, (byte)s.FontcolorBlue));
            this.editor.Background = new SolidColorBrush(Color.FromRgb((byte)s.BGcolorRed, (byte)s.BGcolorGreen, (byte)s.BGcolorBlue));
        }


        #region menu

        /// <summary>
        /// Only TextWrapping.Wrap reads as true; WrapWithOverflow would read as false.
        /// </summary>
        public bool WordWrap
        {
            get { return editor.TextWrapping == TextWrapping.Wrap; }
            set
            {
                if (value == true)
                    editor.TextWrapping = TextWrapping.Wrap;
                else
                    editor.TextWrapping = TextWrapping.NoWrap;
            }
        }

        #endregion


        public MyTextBox(Window windowsparent, IParentSetRowColumnModify parent, MyTabItem tabpage, string filename, int id)
        {
            // The editor starts without wrapping because NoWrap is set after Wrap. MaxLength
            // limits typed input to 10000 characters, while text set in code, as by loadFile, is
            // not cut.
            editor = new TextBox();
            editor.TextWrapping = TextWrapping.Wrap;
            editor.AcceptsReturn = true;
            editor.AcceptsTab = true;
            editor.HorizontalScrollBarVisibility = ScrollBarVisibility.Visible;
            editor.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;
            editor.MaxLength = 10000;
            editor.TextWrapping = TextWrapping.NoWrap;
            editor.FontSize = 12;
            editor.FontFamily = new System.Windows.Media.FontFamily("Courier New");
            this.Children.Add(editor);
            this.windowsparent = windowsparent;
            this.Background = System.Windows.Media.Brushes.Yellow;
            this.parent = parent;
            this.tabpage = tabpage;
            this.LastChildFill = true;
            this.filename = filename;
            // For an existing file only the tab title is set here; loadFile has to be called to
            // show its contents.
            if (System.IO.File.Exists(filename))
            {
                tabpage.Title = Basis.getFilename(filename);
            }
            else
            {

                tabpage.Title = SingVar.C_NONAME;
                // Default header for a new file; it is set before the TextChanged handler is
                // attached, so a new editor starts unmodified.
                editor.Text = "#! /usr/bin/env python3\r\n# coding=utf8\r\n";
            }

            editor.AcceptsReturn = true;
            editor.AcceptsTab = true;
            this.setColors();
            // Handlers are attached last so that the setup above does not count as an edit.
            editor.PreviewKeyDown += editor_PreviewKeyDown;

            editor.TextChanged += editor_TextChanged;

        }

        private void editor_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Tab without modifiers inserts C_TAB at the caret instead of a tab character, and any
            // selection is kept rather than replaced. The whole Text is reassigned, which raises
            // TextChanged, and the caret moves one place because C_TAB is one character.
            if (Keyboard.IsKeyDown(Key.Tab) && Keyboard.Modifiers == ModifierKeys.None)
            {
                e.Handled = true;
                int caretindex = editor.CaretIndex;
                editor.Text = editor.Text.Insert(caretindex, Konst.C_TAB);

                editor.CaretIndex = caretindex + 1;
                modified = true;

            }

            // Ctrl+C and Ctrl+V are taken over so that tabs are converted on the clipboard; other
            // Ctrl keys pass through to the TextBox.
            if (e.KeyboardDevice.IsKeyDown(Key.LeftCtrl) || e.KeyboardDevice.IsKeyDown(Key.RightCtrl))
            {
                if (e.Key == Key.C)
                {
                    e.Handled = true;
                    Copy();
                }
            }
            if (e.KeyboardDevice.IsKeyDown(Key.LeftCtrl) || e.KeyboardDevice.IsKeyDown(Key.RightCtrl))
            {
                if (e.Key == Key.V)
                {
                    e.Handled = true;
                    Paste();
                }
            }

        }

        private void editor_TextChanged(object sender, TextChangedEventArgs e)
        {
            modified = true;
            // Called on every change, including programmatic Text assignments such as the one in
            // loadFile.
            parent.editorIsModfied();
        }

        /// <summary>
        /// The editor of a newly selected tab is not shown yet, so the focus is set once it is
        /// loaded.
        /// </summary>
        public void setFocus()
        {
            Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new EventHandler(focusEditor), this, EventArgs.Empty);
        }

        /// <summary>
        /// Runs at Loaded priority, so the row and column reported come from the shown editor.
        /// </summary>
        private void focusEditor(object sender, EventArgs e)
        {
            editor.Focus();
            setLineNummer();
        }

        public void redoClick()
        {
            editor.Redo();
            editor.Focus();
        }
        public void Undo()
        {
            editor.Undo();
            editor.Focus();
        }
        /// <summary>
        /// Copies through the TextBox itself, so C_TAB characters stay unconverted, unlike Copy.
        /// </summary>
        public void Copy1()
        {
            editor.Copy();
            editor.Focus();
        }
        public void Copy()
        {
            // Converts each C_TAB in the selection back to a tab, so other programs receive real
            // tabs.
            Clipboard.SetText(editor.SelectedText.Replace(Konst.C_TAB, "\t"));
        }
        public void Paste()
        {
            // Inserts the clipboard text with the display character for tabs, leaving the
            // clipboard itself as it is; the caret goes behind the inserted text.
            if (Clipboard.ContainsText())
            {
                editor.SelectedText = Clipboard.GetText().Replace("\t", Konst.C_TAB);
                editor.CaretIndex = editor.SelectionStart + editor.SelectionLength;
            }
            editor.Focus();
        }
        public void Cut()
        {
            // Uses the TextBox cut, which leaves C_TAB characters as they are.
            editor.Cut();
            editor.Focus();
        }
        public void SelectAll()
        {
            editor.SelectAll();
            editor.Focus();
        }


        /// <summary>
        /// Windows Forms key handler: Ctrl with C, X, P, A or F calls the copy, cut, paste,
        /// select-all and find methods, and F3 without Ctrl searches again.
        /// </summary>
        private void editor_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control)
            {
                switch (e.KeyValue)
                {
                    case (int)System.Windows.Forms.Keys.C:
                        Copy();
                        break;
                    case (int)System.Windows.Forms.Keys.X:
                        Cut();
                        break;
                    case (int)System.Windows.Forms.Keys.P:
                        Paste();
                        break;
                    case (int)System.Windows.Forms.Keys.A:
                        SelectAll();
                        break;
                    case (int)System.Windows.Forms.Keys.F:
                        FindExecuted();
                        break;
                    default: break;
                }
            }
            else
            {
                if (e.KeyValue == (int)System.Windows.Forms.Keys.F3)
                {
                    searchAgain();
                }
            }
        }
        private void FindExecuted()
        {
            // Modal find dialog owned by the given window; when Result is false the previous
            // search is left untouched.
            WFind w = new WFind(windowsparent);
            w.ShowDialog();
            if (w.Result)
            {
                search = w.SearchString;
                ignoreCase = w.IgnoreCase;
                searchText(search, ignoreCase);
            }
        }
        public void searchText(string search, bool ignoreCase)
        {
            this.search = search;
            this.ignoreCase = ignoreCase;
            // Always searches from the start, so the first match is selected. With "ab ab" and
            // "ab", the match is at 0 and position becomes 1; on a miss i is -1 and position
            // becomes 0.
            this.position = 0;
            int i;
            if (this.ignoreCase == true)
                i = editor.Text.IndexOf(search, position, StringComparison.OrdinalIgnoreCase);
            else
                i = editor.Text.IndexOf(search, position);

            position = i + 1;
            if (i >= 0)
            {
                editor.Select(i, search.Length);
                editor.SelectionStart = i;
            }
            else
            {
                MessageBox.Show("Die Suche war nicht erfolgreich.\r\nSuchwert: " + search, "Suchen", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }
        public void searchAgain()
        {
            // A position past the end wraps to the top. Continuing the example, searchAgain finds
            // 3 and sets position to 4; the next call misses and silently sets it to 0, and the
            // call after that selects 0 again. Matches may overlap because the start moves only
            // one past the previous match start.
            if (position > editor.Text.Length)
                position = 0;
            int i;
            if (ignoreCase == true)
                i = editor.Text.IndexOf(search, position, StringComparison.OrdinalIgnoreCase);
            else
                i = editor.Text.IndexOf(search, position);
            this.position = i + 1;
            if (i >= 0)
            {
                editor.Select(i, search.Length);
                editor.SelectionStart = i;
            }
        }

        /// <summary>
        /// Splits the text at CRLF and adds each line's length plus 2 to a running offset. It
        /// returns the loop index once rowindex is below the offset at the start of an iteration,
        /// and the number of lines if the loop ends. For "ab\r\ncd\r\nef" and rowindex 2 it returns
        /// 1.
        /// </summary>
        public int getLinenr(int rowindex, string text)
        {
            string[] par = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            int nr = 0;
            for (int i = 0; i < par.Length - 1; i++)
            {
                if (rowindex < nr)
                {
                    return i;
                }
                nr += par[i].Length + 2;
            }
            return par.Length;

        }
        public void setLineNummer()
        {
            int index = editor.CaretIndex;
            int column;
            int start;
            // One-based line from the caret; a line index below 0 gives 0, and the column then
            // counts from the start of the text.
            int linenr = editor.GetLineIndexFromCharacterIndex(index) + 1;
            if (linenr <= 0)
            {
                start = 0;
            }
            else
            {
                start = editor.GetCharacterIndexFromLineIndex(linenr - 1);

            }
            // One-based column: in "ab\r\ncd" with the caret and selection start at 6, the line
            // starts at 4 and the column is 3.
            column = editor.SelectionStart - start + 1;

            parent.setRowColumn(linenr, column);
        }
        #endregion

    }

}
