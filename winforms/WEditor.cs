/*
 * Runs one editor window for a Python script: a multiline text box, plus load, save, search and
 * launch, and menu items that insert fixed Python and tkinter snippets at the caret. The path in
 * _filename drives file work: Load either fills a starter header or reads the file, saveFile
 * writes back only when a name exists, and start saves before launching the script.
 * editor.Modified is the shared change flag; insertText sets it, loading and saving clear it, and
 * checkFile and FormClosing check it before text can be lost. The search fields carry state
 * between searchText, which always restarts at index 0, and searchAgain, which continues one
 * character after the last hit. The parent passed to the constructor is told through CloseWindow
 * once a close is not cancelled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PythonIDE
{
    public partial class WEditor : Form
    {
        #region Fields
        /// <summary>
        /// Empty means the text has no file yet; saveFile then writes nothing and FormClosing asks
        /// for a name before saving.
        /// </summary>
        private String _filename = "";
        /// <summary>
        /// The last search term, kept so searchAgain can repeat it; it stays empty until the first
        /// search.
        /// </summary>
        private String search = "";
        /// <summary>
        /// Picks OrdinalIgnoreCase in both search methods when true; when false, the
        /// culture-sensitive IndexOf overload is used.
        /// </summary>
        private bool ignoreCase = false;
        /// <summary>
        /// Index where the next searchAgain begins: one past the last hit, or 0 after a miss,
        /// because the miss result -1 plus 1 is 0.
        /// </summary>
        private int position = 0;

        

        /// <summary>
        /// Receives CloseWindow from FormClosing, but only when the close goes ahead.
        /// </summary>
        private ICloseWindow parent=null;
        #endregion

        #region Properties
        /// <summary>
        /// Setting a name updates the window title, the name label and its tooltip together, so
        /// they always show the same file.
        /// </summary>
        public string Filename
        {
            get { return _filename; }
            set
            {
                // An empty value is ignored and keeps the old name; a null value throws at this
                // Length check.
                if (value.Length > 0)
                {
                    _filename = value;
                    // The title and label get the name Basis.getFilename derives from the path,
                    // while the tooltip keeps the full path.
                    this.Text = Basis.getFilename( _filename );
                    this.lDateiname.Text = Basis.getFilename(_filename);
                    toolTip1.SetToolTip(this.lDateiname, _filename );
                }
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The name is stored without going through Filename, so the title reads "noname" until
        /// Load passes a non-empty name to the setter.
        /// </summary>
        public WEditor(ICloseWindow parent, String filename)
        {
            
            InitializeComponent();
            this._filename = filename;
            this.Text = "noname";

            this.parent = parent;
        }

        #endregion

        #region publicFunctions

        /// <summary>
        /// Runs once when the form first loads: it sizes the window, fills the editor, sets docking
        /// and applies colors, in that order.
        /// </summary>
        private void WEditor_Load(object sender, EventArgs e)
        {
            Width = 500;
            Height = 400;

            // Placeholder captions; the first setCursor call replaces the row and column labels
            // with the "Zl:" and "Sp:" form.
            lRow.Text = "Row: ";
            lColumn.Text = "Col: ";
            lDateiname.Text = "Name: ";
            
             // A new, unnamed editor starts with a shebang line and an encoding line in CRLF form.
             if (_filename.Equals(""))
                {
                lDateiname.Text = "noname";
                editor.Text = "#! /usr/bin/env python3\r\n# coding=utf8\r\n";
                }
            else
            {
                // The text is read first; Filename is then set from the same value only to refresh
                // the title, label and tooltip. If reading throws, those are not updated.
                loadFilename(_filename);
                Filename = _filename;
            }

            // Docking is set here in code, so the fixed positions and sizes from
            // InitializeComponent are overridden and the editor fills the window.
            toolStripContainer1.Dock = DockStyle.Fill;
            // Replaces the designer's 11.25 pt font with 11 pt; setFont replaces it again when
            // called.
            editor.Font = new Font("Courier New", 11);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            editor.Dock = DockStyle.Fill;
            flowLayoutPanel1.Dock = DockStyle.Fill;
            flowLayoutPanel1.AutoSize = true;
            lColumn.Margin = new Padding(8, 0, 4, 0);
            lDateiname.Margin = new Padding(8, 0, 4, 0);

            // Only a stored value of 0 applies the configured colors through setColors; any other
            // value keeps the control defaults.
            int wsbf = Basis.ReadRegInt(ConstantsVariablen.C_REG_ADR, "WhiteScreenBlackFont");
            if (wsbf == 0)
            {
                setColors();
            }

        }

        /// <summary>
        /// Changes the editor font and the menu and status label fonts to one size. The editor
        /// stays monospaced while the rest switch to Arial.
        /// </summary>
        public void setFont(int size)
        {
            this.editor.Font = new System.Drawing.Font("Courier New", size);
            this.mainEdit.Font = new System.Drawing.Font("Arial", size);
            this.mainPython.Font = new Font("Arial", size);
            this.lRow.Font = new System.Drawing.Font("Arial", size);
            this.lColumn.Font = new System.Drawing.Font("Arial", size);
            this.lDateiname.Font = new System.Drawing.Font("Arial", size);
            // Tab stops are measured from the current font, so they are recomputed after every
            // font change; otherwise tabs would keep the width of the old font.
            setTabWidth(ConstantsVariablen.Tabwidth );


        }

        // -------- Tab --------------
        public void setTabWidth(int tabWidth)
        {
            // Converts a tab width in characters into one tab-stop value. Example: tabWidth 4 and
            // an "m" width of 10.5 pixels give (int)(4 * 10.5 / 4) = 10.
            int[] stops ;
            // The Graphics object is disposed at the end of the using block; only the measured
            // width is kept.
            using (Graphics g = editor.CreateGraphics())
            {
                float charWidth = g.MeasureString("m", editor.Font).Width;
                stops = new int[] { (int)(tabWidth * charWidth / 4) };  // 4 ist die DefaultWidth
            }

            // wParam 1 tells the edit control that one value follows, which it uses as the spacing
            // between every pair of tab stops. Invalidate then repaints with the new spacing.
            SendMessage(editor.Handle, EM_SETTABSTOPS, new IntPtr(1), ref stops[0]);
            editor.Invalidate();
        }

        /// <summary>
        /// Unlike setTabWidth, the value is passed to EM_SETTABSTOPS as given, with no font
        /// measurement.
        /// </summary>
        public void setTabStops(UInt32 tabWidth)
        {
            int[] stops = new int[] { (int)tabWidth };

            SendMessage(this.editor.Handle, EM_SETTABSTOPS, new IntPtr(1), ref stops[0]);
            editor.Invalidate();
        }
        /// <summary>
        /// Builds a menu item whose Name is "mn" followed by the caption; "Test" gives Name
        /// "mnTest" and Text "Test".
        /// </summary>
        ToolStripMenuItem createMn( String caption, Boolean clickevent=false)
        {
            ToolStripMenuItem mn = new ToolStripMenuItem();
            mn.Name = "mn" + caption;
            mn.Text = caption;
            if (clickevent)
            {
            }
            return mn;
        }
        #endregion

        #region EventHandling
        #region Filehandling

        /// <summary>
        /// Offers to save unsaved edits before other text replaces them. Yes saves through
        /// saveFile, which writes nothing when the editor has no file name; No and Cancel both
        /// leave the edits unsaved and let the caller go on.
        /// </summary>
        void checkFile()
        {
            if( editor.Modified )
            {
                DialogResult dr = Basis.readYesNoCancel("Sollen die Änderungen im Editor gespeichert werden?", "Datei laden");
                switch (dr)
                {
                    case DialogResult.Yes: saveFile(); break;
                    case DialogResult.No: break;
                    case DialogResult.Cancel: break;
                }
            }
        }

        /// <summary>
        /// checkFile has to run before the read, because the assignment below replaces the editor
        /// text and the old edits could no longer be saved.
        /// </summary>
        void loadFilename( String filename )
        {
            checkFile();

            // ReadAllText detects a byte order mark and otherwise reads UTF-8; a missing file or
            // denied access throws out of this method.
            editor.Text = System.IO.File.ReadAllText( filename );
            // Clears the change flag so the freshly loaded text does not count as an edit for the
            // save prompts.
            editor.Modified = false;
        }



        /// <summary>
        /// The flag is cleared only after the write returns; if WriteAllText throws, Modified stays
        /// true and the close prompt still appears. Without an encoding argument, WriteAllText
        /// writes UTF-8 without a byte order mark.
        /// </summary>
        public void saveFile()
        {

            if (!_filename.Equals(""))
            {
                System.IO.File.WriteAllText(_filename, editor.Text);
                editor.Modified = false;
            }
        }

        // --------- Editor  ------------

        private void setCursor()
        {
            // Updates the row and column labels from the caret position. The line number comes
            // from Basis.getLinenr, using the index of the first character on the caret's line.
            int lineStart = editor.GetFirstCharIndexOfCurrentLine();
            int linenr = Basis.getLinenr(lineStart, editor.Text );

            // Columns are 1-based: with the line starting at index 20 and the caret at 23, the
            // label shows "Sp: 4".
            int column = editor.SelectionStart - lineStart + 1;

            lRow.Text = "Zl: " + linenr;
            lColumn.Text = "Sp: " + column;

        }

        /// <summary>
        /// Keeps the position labels current when the text changes, including after snippet inserts
        /// and pastes.
        /// </summary>
        private void editor_TextChanged(object sender, EventArgs e)
        {
            setCursor();

        }

        private void editor_MouseDown(object sender, MouseEventArgs e)
        {
            setCursor();

        }

        /// <summary>
        /// KeyPress is raised before the character reaches the text box, so the position shown here
        /// is the one before the key; TextChanged refreshes it after the insert.
        /// </summary>
        private void editor_KeyPress(object sender, KeyPressEventArgs e)
        {

            setCursor();

        }

        #endregion
        #region Buttons

        /// <summary>
        /// Calls TextBox Undo, which reverses the text box's most recent edit operation; menu
        /// snippet inserts go through Paste and are undone the same way.
        /// </summary>
        private void mnUndo_Click(object sender, EventArgs e)
        {
            editor.Undo();
        }

        private void mnCut_Click(object sender, EventArgs e)
        {
            editor.Cut();
        }

        private void mnCopy_Click(object sender, EventArgs e)
        {
            editor.Copy();
        }

        private void mnPaste_Click(object sender, EventArgs e)
        {
            editor.Paste();
        }

        private void mnSelectAll_Click(object sender, EventArgs e)
        {
            editor.SelectAll();
        }



        /// <summary>
        /// Applies the configured font and background colors to the editor and the status strip.
        /// The panel behind the labels gets the same background, so the status line matches the
        /// editor.
        /// </summary>
        public void setColors()
        {

            this.editor.ForeColor = ConstantsVariablen.Fontcolor;
            this.editor.BackColor = ConstantsVariablen.BGcolor;
            this.flowLayoutPanel1.BackColor = ConstantsVariablen.BGcolor;
            this.lRow.ForeColor = ConstantsVariablen.Fontcolor;
            this.lColumn.ForeColor = ConstantsVariablen.Fontcolor;
            this.lDateiname.ForeColor = ConstantsVariablen.Fontcolor;

           
        }


        #endregion

        /// <summary>
        /// Yes saves before the form closes, an unnamed file after asking for a name; Cancel, here
        /// or in that dialog, keeps it open through e.Cancel. The parent is told about the close
        /// only when it goes ahead.
        /// </summary>
        private void WEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (editor.Modified)
            {
                DialogResult dr = Basis.readYesNoCancel("Sollen die Änderungen gespeichert werden?\r\nDateiname: " + _filename, "Programm beenden");
                switch (dr)
                {
                    case DialogResult.Yes:
                        // With no file name, a save needs a target first. Cancelling the dialog
                        // sets e.Cancel, and the saveFile call below then writes nothing because
                        // _filename is still empty.
                        if (_filename.Equals(""))
                        {
                            SaveFileDialog dialog = new SaveFileDialog();
                            dialog.InitialDirectory = ConstantsVariablen.WorkingDir;
                            dialog.Filter = "Pythondateien (*.py)|*.py|Alle Dateien (*.*)|*.*";
                            if (dialog.ShowDialog(this) == DialogResult.OK)
                                Filename = dialog.FileName;
                            else
                                e.Cancel = true;
                        }
                        // After a file is chosen, the Filename setter has stored it, so this
                        // writes to the chosen path.
                        saveFile(); break;
                    // No closes the editor without saving the edits.
                    case DialogResult.No: break;
                    case DialogResult.Cancel: e.Cancel = true; break;
                }
            }
            // Runs for unmodified editors too, so the parent is told about every close that goes
            // ahead.
            if (!e.Cancel)
                this.parent.CloseWindow( this );

        }

        //---------------------- Buttons Python------------------------

        void insertText(String text)
        {
            // Replaces the selection as Paste does, without touching the user's clipboard.
            editor.Paste(text);
            // Set here directly, so the close and load prompts treat an inserted snippet as an
            // edit.
            editor.Modified = true;
        }

        /// <summary>
        /// WSearch is shown modally; only OK starts a search, and Cancel keeps the previous term
        /// for searchAgain.
        /// </summary>
        private void mnSearch_Click(object sender, EventArgs e)
        {
            WSearch ws = new WSearch(this);
            
            DialogResult res = ws.ShowDialog();
            if( res == DialogResult.OK)
            {
                // Stored here so F3 (searchAgain) can repeat the term after the dialog has closed.
                search = ws.SearchString;
                this.ignoreCase = ws.IgnoreCase;
                searchText(search, this.ignoreCase);
            }
 
        }

        private void mnSearchAgain_Click(object sender, EventArgs e)
        {
            searchAgain();
        }

        /// <summary>
        /// Always searches from the start of the text. Example: with text "abcabc" and term "bc",
        /// the first hit is at 1 and position becomes 2, so searchAgain finds 4 next.
        /// </summary>
        public void searchText(String search, Boolean ignoreCase)
        {
            this.search = search;
            this.ignoreCase = ignoreCase;
            position = 0;

            int pos;
            if (this.ignoreCase)
                pos = this.editor.Text.IndexOf(search, position, StringComparison.OrdinalIgnoreCase);
            else
                pos = this.editor.Text.IndexOf(search, position );

            // After a miss, pos is -1 and position becomes 0, so the next searchAgain starts again
            // from the top.
            position = pos + 1;
            
            if ( pos >= 0)
            {
                // Selects the match; ScrollToCaret then brings it into view.
                editor.Select(pos, search.Length);
                editor.SelectionStart = pos;
                editor.ScrollToCaret();
                editor.Invalidate();
            }
            else
            {
                // Only the first search reports a miss; searchAgain fails silently and leaves the
                // selection unchanged.
                MessageBox.Show("Die Suche war nicht erfolgreich.\r\nSuchwert: " + search, "Suchen", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }

        }

        /// <summary>
        /// Continues after the last hit. Example: with "abcabc" and "bc", hits come at 1 and then
        /// 4; the next call misses, resets position to 0, and the call after that finds 1 again.
        /// </summary>
        public void searchAgain()
        {
            // If the text has become shorter than the stored position, IndexOf would throw for a
            // start index beyond the length, so the search restarts at 0.
            if (position > this.editor.Text.Length)
                position = 0;

            int pos;
            // With no earlier search the term is empty, and IndexOf matches an empty term at the
            // start index, so only the caret moves, one character further on each call.
            if (this.ignoreCase)
                pos = this.editor.Text.IndexOf(search, position, StringComparison.OrdinalIgnoreCase);
            else
                pos = this.editor.Text.IndexOf(search, position );

            position = pos + 1;
            if (pos >= 0)
            {

                editor.Select(pos, search.Length);
                editor.SelectionStart = pos;
                editor.ScrollToCaret();
                editor.Invalidate();
            }
        }

        #region Starting
        // start Python
        internal void start(bool withCMD)
        {
            // Launches the current file. It is saved first so the process runs what the editor
            // shows; an unnamed editor is not written.
            Process pMyProcess;
            saveFile();
             pMyProcess = new Process();
            if (withCMD)
            {
                // cmd /k keeps the console open after the script ends, so its output stays
                // visible.
                pMyProcess.StartInfo.FileName = "cmd.exe";
                // cmd strips the outer pair of quotes, which leaves the path itself quoted so
                // spaces survive; for C:\a b\x.py the arguments are /k ""C:\a b\x.py"".
                pMyProcess.StartInfo.Arguments = "/k \"\"" + _filename + "\"\""; 
            }
            else
            { 
                // Here the script path itself is the program to start, with no arguments.
                pMyProcess.StartInfo.FileName = _filename;
                pMyProcess.StartInfo.Arguments ="";
            }
            // The script runs in its own folder, so relative paths in it resolve against that
            // folder.
            pMyProcess.StartInfo.WorkingDirectory = Basis.getPath(_filename);
            pMyProcess.Start();

        }
        #endregion



        #endregion
            
            #region 
        /// <summary>
        /// lParam is passed by ref, so the callers hand the edit control the address of the first
        /// array element, which holds the tab-stop value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, ref int lParam);
        /// <summary>
        /// The Win32 edit-control message that sets tab stops, used by setTabWidth and setTabStops.
        /// </summary>
        private const int EM_SETTABSTOPS = 0x00CB;
            #endregion

        /// <summary>
        /// Each handler inserts a fixed snippet at the caret through insertText. Lines break with
        /// CRLF because a multiline Windows text box shows only "\r\n" as a new line; the leading
        /// tab assumes the snippet goes inside a block.
        /// </summary>
        private void mnIf_Click(object sender, EventArgs e)
        {
            insertText( "\tif a == 0:\r\n\t\t");
        }

        private void mnIfElse_Click(object sender, EventArgs e)
        {
            // The pass lines keep each branch syntactically complete, so the inserted code runs
            // before the user fills it in.
            insertText( "\tif a == 0:\r\n\t\tpass\r\n\telse:\r\n\t\tpass");
        }

        private void mnIfElifElse_Click(object sender, EventArgs e)
        {
            insertText( "\tif a == 0:\r\n\t\tpass\r\n\telif b == 0:\r\n\t\tpass\r\n\telse:\r\n\t\tpass");
        }

        

        private void mnWhile_Click(object sender, EventArgs e)
        {
            insertText("\twhile True:\r\n\t\tpass");
        }

        private void mnForEach_Click(object sender, EventArgs e)
        {
            insertText("\tfor i in [1,2,3]:\r\n\t\tprint(i)");
        }
        private void mnForRange_Click(object sender, EventArgs e)
        {
            // range(1,10,2) stops before 10, so the loop prints 1, 3, 5, 7 and 9.
            insertText("\tfor i in range(1,10,2):\r\n\t\tprint(i)");
        }

        

        private void mnInt2String_Click(object sender, EventArgs e)
        {
            insertText("\tiValue=str(123)");
        }

        private void mnDouble2String_Click(object sender, EventArgs e)
        {
            insertText("\tdValue=str(123.4)");
        }
        private void mnString2Int_Click(object sender, EventArgs e)
        {
            // int('123') succeeds; a string such as '12.5' would raise ValueError, which the
            // exception snippets below show how to catch.
            insertText("\tiValue=int('123')");
        }

        private void mnString2Float_Click(object sender, EventArgs e)
        {
            insertText("\tfValue=float('123.4')");
        }


        private void mnShowType_Click(object sender, EventArgs e)
        {
            insertText("\tprint('type(var1): ', type(var1))");
        }

        #region Functions

        private void mnFunktionVoid_Click(object sender, EventArgs e)
        {
            insertText("\tdef fktname(param1):\r\n\t\tprint(param1)");
        }

        private void mnFunktionInt_Click(object sender, EventArgs e)
        {
            insertText("\tdef fktname(value):\r\n\t\tprint(value)\r\n\t\treturn value+1");
        }

        private void mnFunktionTuple_Click(object sender, EventArgs e)
        {
            // Unlike the other function snippets, this one starts at column 0, so it is meant for
            // the top level of a script; the caller unpacks the result with t[0] and t[1].
            insertText( "def fktname(value):\r\n\tprint(value)\r\n\t# Abfrage: t[0], t[1]\r\n\treturn (value+1, value+2)");
        }
        #endregion


        #region DataValues
        private void mnList1_Click(object sender, EventArgs e)
        {
            // Starts at column 0 and builds a complete runnable example. In it liste.index(13)
            // returns the first match at 3, and liste.count(6) returns 1.
            insertText("# einfache Liste\r\nliste = [1,2,13,13,35,6,7,8,9]\r\nprint(\"Ausgabe mit foreach:\")\r\nfor item in liste:\r\n\tprint(item)\r\nprint()\r\nprint(\"Ausgabe mit for range:\")\r\nfor i in range(0,len(liste),1):\r\n\tprint( liste[i] )\r\n# Methoden\r\n# Anzahl der Elemente in der Liste: len(liste) \r\n# Min-Element: min(liste) \r\n# Max-Element: max(liste) \r\n# Suche 6: liste.count(6) \r\n# Position von 13: liste.index(13) \r\n# insert: liste.insert(42,1)\r\n# liste.reverse()\r\n");
        }

        private void mnDict1_Click(object sender, EventArgs e)
        {
            // The dictionary mixes integer and string keys, and noten[27456] looks up the value
            // 1.3.
            insertText("noten = {27456:1.3 , 27457:3.3 , 27459:2.7 , \"Brücke\":\"Extrakäse\" } \r\nfor key in noten: \r\n\tprint(key) \r\nprint(\"Ausgabe mit einem Key:\") \r\nprint( noten[27456] ) \r\nfor key in noten.keys(): \r\n\tprint(key, \"  \",noten[key]) \r\nprint(\"Anzahl der Elemente in der Dictionary\", len(noten) ) \r\n");
        }

        private void mnSet1_Click(object sender, EventArgs e)
        {
            // "Pizza" is added twice, but a set keeps one copy, so len(s) prints 5: the four
            // primes plus "Pizza".
            insertText("s = set( (2,3,5,7) ) \r\nfor item in s: \r\n\tprint(item) \r\n\r\nprint() \r\ns.add(\"Pizza\") \r\ns.add(\"Pizza\") \r\n\r\nfor item in s: \r\n\tprint(item) \r\n\r\nprint() \r\nprint(len(s)) \r\n");
        }

        #endregion

        #region Exception
        private void mnExceptionCast_Click(object sender, EventArgs e)
        {
            // int('abc') raises ValueError, so the except branch runs and prints the message.
            insertText("try:\r\n\ta = int('abc')\r\nexcept ValueError as e:\r\n\tprint(\"fehlerhafte Zahl\")\r\n\r\n\t# IndexError\r\n\t# ArithmeticError\r\n\t# EOFError\r\n\t# IOError\r\n\t# AttributeError  hat kein Instanz hat kein Attribut\r\n\t# MemoryError\r\n\t# OverflowError\r\n\t# ZeroDivisionError\r\n\r\n# raise ValueError('represents a hidden bug, do not catch this')");
                      
        }

        private void mnExceptionFull_Click(object sender, EventArgs e)
        {
            // The else branch runs only when the try body raised nothing, and finally runs in
            // every case.
            insertText("try:\r\n\ta = int('abc')\r\nexcept ValueError as e1:\r\n\tprint(\"fehlerhafte Zahl\")\r\n\r\nexcept OverflowError as e2:\r\n\tprint(\"overflowError\")\r\n\r\nelse:\r\n\t#ausgefuehrt, wenn keine Exception erzeugt wurde\r\n\tpass\r\nfinally:\r\n\t#immer ausgefuehrt\r\n\tpass\r\n\r\n# raise ValueError('represents a hidden bug, do not catch this')");
        }
        #endregion

        #region class
        private void mnSimpleClass_Click(object sender, EventArgs e)
        {
            // __str__ is what print(p1) would use; the example itself prints the attributes
            // directly, giving 42 3.
            insertText("class Punkt:\r\n\tdef __init__(self, x, y):\r\n\t\tself.x=x\r\n\t\tself.y=y\r\n\r\n\tdef __str__(self):\t# toString\r\n\t\treturn str(self.x)+\", \"+str(self.y)\r\n# main\r\np1 = Punkt(12,3)\r\np1.x=42\r\nprint(p1.x,p1.y)\r\n");
        }

        private void mnSimpleClassSetGetter_Click(object sender, EventArgs e)
        {
            insertText("class Punkt:\r\n\tdef __init__(self, x):\r\n\t\tself._X=x\r\n\r\n\tdef getX(self):\r\n\t\treturn self._X\r\n\r\n\tdef setX(self,x):\r\n\t\tself._X=x\r\n\r\n# main\r\np1 = Punkt(12)\r\np1.setX(42)\r\nprint(p1.getX())\r\n");
        }

        private void mnSimple2Class_Click(object sender, EventArgs e)
        {
            // Frachter calls Schiff.__init__ explicitly so the base class sets _name; print(f1)
            // then uses Frachter.__str__ and shows "KaesePizza  14000".
            insertText("class Schiff:\r\n\tdef __init__(self, name):\r\n\r\n\t\tself._name=name\r\n\tdef getName(self):\r\n\t\treturn self._name\r\n\r\n\tdef setName(self,name):\r\n\t\tself._name=name\r\n\r\nclass Frachter(Schiff):\r\n\r\n\tdef __init__(self, name, frachtvolumen):\r\n\t\tSchiff.__init__(self, name)\r\n\t\tself._frachtvolumen=frachtvolumen\r\n\r\n\tdef getFrachtvolumen(self):\r\n\t\treturn self._frachtvolumen\r\n\r\n\tdef setFrachtvolumen(self,frachtvolumen):\r\n\t\tself._frachtvolumen=frachtvolumen\r\n\r\n\tdef __str__(self):\r\n\t\treturn Schiff.getName(self)+\"  \"+str(self.getFrachtvolumen())\r\n\r\n# main\r\ns1 = Schiff(\"Titanic\")\r\ns1.setName(\"Queen Mary\")\r\nprint(s1.getName())\r\nf1 = Frachter(\"KaesePizza\", 12000)\r\nf1.setFrachtvolumen(14000)\r\nprint(f1)\r\n");
        }
        #endregion

        #region Input
        private void mnInputString_Click(object sender, EventArgs e)
        {
            insertText("inp = input(\"Geben Sie bitte keinen Text ein\")\r\nprint(inp)");
        }

        private void mnInputInt_Click(object sender, EventArgs e)
        {
            // int() raises ValueError when the typed text is not a whole number.
            insertText("zahl = int(input(\"Geben Sie bitte eine Zahl ein\"))\r\nprint(zahl)");
        }

        private void mnInputFloat_Click(object sender, EventArgs e)
        {
            insertText("zahl = float(input(\"Geben Sie bitte eine Zahl ein\"))\r\nprint(zahl)");
        }

        #endregion

        #region OS

        private void mnArgv1_Click(object sender, EventArgs e)
        {
            // sys.argv[0] is the script name, so the length printed is 1 when no parameters are
            // passed.
            insertText("import sys\r\n\r\nprint(len(sys.argv))\r\n\r\nif len(sys.argv)>0:\r\n\t# kompletter Name des Skriptes\r\n\tprint(sys.argv[0])\r\n\r\n");
        }

        private void mnImportOs_Click(object sender, EventArgs e)
        {
            insertText("import os\r\n");
        }

        private void mnImportOsPath_Click(object sender, EventArgs e)
        {
            insertText("import os.path\r\n");
        }

        private void getCWD_Click(object sender, EventArgs e)
        {
            // Calls getcwd without the os prefix, so the script needs that name available, for
            // example through from os import getcwd.
            insertText("\t\tpath = getcwd()\r\n");
        }

        private void mnListdir_Click(object sender, EventArgs e)
        {
            // The two-tab snippets from here on assume insertion inside a method body, as in the
            // class that mnUIFramework inserts.
            insertText("\t\titems = os.listdir(path)\r\n");
        }

        private void mnIsdir_Click(object sender, EventArgs e)
        {
            insertText("\t\tvalue = os.path.isdir(item)\r\n");
        }

        private void mnIsfile_Click(object sender, EventArgs e)
        {
            insertText("\t\tvalue = os.path.isfile(item)\r\n");
        }
        #endregion
        #region UI

        private void mnUIFramework_Click(object sender, EventArgs e)
        {
            // Inserts a complete tkinter program: a Frame subclass builds its widgets in setGUI,
            // and the Ende button calls quit, which ends mainloop.
            insertText("import tkinter\r\n\r\nclass MyApp(tkinter.Frame):\r\n\r\n\tdef __init__(self, master=None):\r\n\t\ttkinter.Frame.__init__(self, master)\r\n\t\tself.pack(expand=True, fill=\"both\") \r\n\t\tself.setGUI()\r\n\r\n\tdef setGUI(self):\r\n\t\tself.inputui = tkinter.Entry(self)\r\n\t\tself.inputui.pack()\r\n\t\tself.bnEsc = tkinter.Button(self)\r\n\t\tself.bnEsc[\"text\"] = \"Ende\"\r\n\t\tself.bnEsc[\"command\"] = self.quit\r\n\t\tself.bnEsc.pack(side=\"right\")\r\n\r\nroot = tkinter.Tk()\r\nroot.title(\"Mein Fenster\")\r\nroot.geometry(\"250x100\")\r\napp = MyApp(root)\r\napp.mainloop()\r\n");
        }

        private void mnUIFrame_Click(object sender, EventArgs e)
        {
            insertText("\t\tframe1 = tkinter.Frame(self)\r\n\t\tframe1.pack(fill=\"x\", side=\"top\" ) \t # fill=x,y,both\r\n");
        }

        private void mnLabelframe_Click(object sender, EventArgs e)
        {
            insertText("\t\tlabelframe = tkinter.LabelFrame(self, text=\"Caption\")\r\n\t\tlabelframe.pack(fill=\"both\", expand=\"yes\")\r\n");
        }

        private void mnScrollbarVertical_Click(object sender, EventArgs e)
        {
            insertText("\t\tsby = tkinter.Scrollbar(self)\r\n\t\tsby.pack(fill=\"y\", side=\"right\")\r\n\r\n\t\t# UI-Element\r\n\t\t# self.element[\"yscrollcommand\"] = sbx.set\r\n\t\t#sby[\"command\"] = self.element.yview\r\n");
        }

        private void mnScrollbarHorizontal_Click(object sender, EventArgs e)
        {
            // The active last line requires self.element to exist in the target class, or the
            // script fails when it runs.
            insertText("\t\tsbx = tkinter.Scrollbar(self, orient=\"horizontal\")\r\n\t\tsbx.pack(fill=\"x\", side=\"bottom\")\r\n\r\n\t\t# UI-Element\r\n\t\t# self.element[\"xscrollcommand\"] = sbx.set\r\n\t\tsbx[\"command\"] = self.element.xview\r\n");
        }

        private void mnUILabel_Click(object sender, EventArgs e)
        {
            insertText("\t\tself.label1 = tkinter.Label(self)\r\n\t\tself.label1[\"text\"] = \"Eingabe\"\r\n\t\tself.label1.pack()\r\n");
        }
        #endregion

        #region UI Textbox
        private void mnUITextbox_Click(object sender, EventArgs e)
        {
            insertText("\t\tself.inputui = tkinter.Entry(self)\r\n\t\tself.inputui.pack(fill=\"x\",padx=\"5\",pady=\"5\")\r\n");
            
        }

        private void mnUISpinbox_Click(object sender, EventArgs e)
        {
            // Refers to inputframe, which the snippet does not create, so that frame must already
            // exist at the insertion point.
            insertText("\t\tself.spinbox = tkinter.Spinbox(inputframe, from_=0, to=10)\r\n\t\t# self.spinbox = tkinter.Spinbox(inputframe,values = (\"AI\",\"VW\",\"W\"))\r\n\t\tself.spinbox.pack(fill=\"x\",padx=\"5\",pady=\"5\")\r\n");
        }

        
        #endregion

        #region UI Button
        private void mnUIButton_Click(object sender, EventArgs e)
        {
            insertText("\t\tself.bnOk = tkinter.Button(self)\r\n\t\tself.bnOk[\"text\"] = \"Ok\"\r\n\t\tself.bnOk[\"command\"] = self.quit\r\n\t\tself.bnOk.pack(side=\"right\")\r\n");
        }
        #endregion

        #region UI Choice
        private void mnUIRadiobutton_Click(object sender, EventArgs e)
        {

            // Both radio buttons share one StringVar; set("Zwei") preselects the second because a
            // radio button is selected when the variable equals its value.
            insertText("\t\tself.group = tkinter.LabelFrame(self, text=\"Noten\")\r\n\t\tself.group.pack(fill=\"both\", expand=\"yes\")\r\n\t\tself.rb1= tkinter.Radiobutton(self.group, text=\"Eins\", value=\"Eins\")\r\n\t\tself.rb1.pack()\r\n\t\tself.rb2= tkinter.Radiobutton(self.group, text=\"Zwei\", value=\"Zwei\")\r\n\t\tself.rb2.pack()\r\n\t\tself.rbProperty = tkinter.StringVar()\r\n\t\tself.rbProperty.set(\"Zwei\")\r\n\t\tself.rb1[\"variable\"] = self.rbProperty\r\n\t\tself.rb2[\"variable\"] = self.rbProperty\r\n");

        }
        private void mnUICheckbutton_Click(object sender, EventArgs e)
        {
            // Each check button gets its own BooleanVar, so the two toggle on their own; chk1
            // starts checked and chk2 unchecked.
            insertText("\t\tself.group = tkinter.LabelFrame(self, text=\"Noten\")\r\n\t\tself.group.pack(fill=\"both\", expand=\"yes\")\r\n\t\tself.chk1= tkinter.Checkbutton(self)\r\n\t\tself.chk1[\"text\"] = \"Eins\"\r\n\t\tself.chk1.pack()\r\n\t\tself.chk2= tkinter.Checkbutton(self)\r\n\t\tself.chk2[\"text\"] = \"Zwei\"\r\n\t\tself.chk2.pack()\r\n\t\tself.chkProperty1 = tkinter.BooleanVar()\r\n\t\tself.chkProperty1.set(True)\r\n\t\tself.chk1[\"variable\"] = self.chkProperty1\r\n\t\tself.chkProperty2 = tkinter.BooleanVar()\r\n\t\tself.chkProperty2.set(False)\r\n\t\tself.chk2[\"variable\"] = self.chkProperty2\r\n");
        }
        #endregion

        #region UI Listbox

        private void mnUIListbox_Click(object sender, EventArgs e)
        {
            // The scrollbar and listbox are linked both ways: yscrollcommand moves the bar when
            // the list scrolls, and command scrolls the list when the bar moves.
            insertText("\t\tsb = tkinter.Scrollbar(self)\r\n\t\tsb.pack(fill=\"y\", side=\"right\")\r\n\t\tself.listbox = tkinter.Listbox(self)\t # selectmode=\"single, extended orient=\"horizontal\"   \"\r\n\t\tself.listbox.pack(expand=True, fill=\"both\")\r\n\t\tself.listbox[\"yscrollcommand\"] = sb.set\r\n\t\tsb[\"command\"] = self.listbox.yview\r\n\t\tself.listbox.insert(\"end\", \"abc\")\r\n");
        }
        #endregion

        #region UI Editor

        private void mnUIEditor_Click(object sender, EventArgs e)
        {
            // Each text-box axis is linked both ways with its scrollbar; wrap="none" makes the
            // horizontal bar useful for long lines.
            insertText("\t\tsbx = tkinter.Scrollbar(self, orient=\"horizontal\")\r\n\t\tsbx.pack(fill=\"x\", side=\"bottom\")\r\n\r\n\t\tsby = tkinter.Scrollbar(self)\r\n\t\tsby.pack(fill=\"y\", side=\"right\")\r\n\r\n\t\tself.editor = tkinter.Text(self)\r\n\t\tself.editor.config(wrap=\"none\")  # wrap=\"word\"  word char \r\n\t\tself.editor.pack(expand=True, fill=\"both\", padx=\"5\",pady=\"5\")\r\n\r\n\t\tself.editor[\"xscrollcommand\"] = sbx.set\r\n\t\tsbx[\"command\"] = self.editor.xview\r\n\t\tself.editor[\"yscrollcommand\"] = sby.set\r\n\t\tsby[\"command\"] = self.editor.yview\r\n");
        }
        #endregion

        #region UI-Variables
        private void mnUIStringVar_Click(object sender, EventArgs e)
        {
            // Binding textvariable makes the entry show and edit the variable's value, so
            // set("abc") fills the field and get() reads it back.
            insertText("\t\tself.var_inputfield1 = tkinter.StringVar()\r\n\t\tself.var_inputfield1.set(\"abc\")\r\n\t\tself.inputui1[\"textvariable\"] = self.var_inputfield1\r\n");
        }

        private void mnUIIntVar_Click(object sender, EventArgs e)
        {
            insertText("\t\tself.var_inputfield1 = tkinter.IntVar()\r\n\t\tself.var_inputfield1.set(12)\r\n\t\tself.inputui1[\"textvariable\"] = self.var_inputfield1\r\n");
        }

        private void mnUIDoubleVar_Click(object sender, EventArgs e)
        {
            insertText("\t\tself.var_inputfield1 = tkinter.DoubleVar()\r\n\t\tself.var_inputfield1.set(12.5)\r\n\t\tself.inputui1[\"textvariable\"] = self.var_inputfield1\r\n");
        }

        private void mnUIBooleanVar_Click(object sender, EventArgs e)
        {
            insertText("\t\tself.chkProperty1 = tkinter.BooleanVar()\r\n\t\tself.chkProperty1.set(True)\t# self.chkProperty1.get()\r\n\t\tself.inputui1[\"textvariable\"] = self.chkProperty1\r\n");
        }
        #endregion

        #region UI-Listbox
        private void mnUIListBoxInsert_Click(object sender, EventArgs e)
        {
            // Index 0 inserts at the top of the list, while the Add snippet below uses "end" to
            // append.
            insertText("\t\tself.listbox.insert(0,\"abc\")\r\n");
        }

        private void mnUIListBoxAdd_Click(object sender, EventArgs e)
        {
            insertText("\t\tself.listbox.insert(\"end\",\"abc\")\r\n");
        }

        private void mnUIListBoxSelect_Click(object sender, EventArgs e)
        {
            // curselection returns a tuple; with nothing selected it is empty and indizes[0]
            // raises IndexError.
            insertText("\t\tindizes = self.listbox.curselection()\t # tupel, selectmode=extended\r\n\t\tindex = indizes[0]\r\n");
        }

        private void mnUIListBoxGet_Click(object sender, EventArgs e)
        {
            insertText("\t\titem = self.listbox.get(index)\r\n");
        }

        private void mnUIListBoxDelete_Click(object sender, EventArgs e)
        {
            insertText("\t\tself.listbox.delete(0,\"end\")\r\n");
        }
        #endregion

        #region UI-Text
        private void mnUITextInsert_Click(object sender, EventArgs e)
        {
            insertText("\t\tself.editor.insert(\"end\",\"abc\")\r\n");
        }

        private void mnUITextDelete_Click(object sender, EventArgs e)
        {
            // Text indexes have the form line.column with lines counted from 1, so 1.0 to "end"
            // deletes all the content.
            insertText("\t\tself.editor.delete(1.0,\"end\")\r\n");
        }

        #endregion



        private void mnUIMsgOkCancel_Click(object sender, EventArgs e)
        {
            // These dialog snippets use the bare name messagebox, so the script must import it
            // from tkinter first.
            insertText("\t\tmessagebox.askokcancel( \"Meldung\", \"Ihre Festplatte wird formatiert\")\r\n\t\t    # icon='question', error, warning, info, question\r\n");
        }

        private void mnUIMsgYesNo_Click(object sender, EventArgs e)
        {
            insertText("\t\tresult = messagebox.askyesno(\"Delete\", \"Are You Sure?\", \r\n\t\t\ticon='question', default='no')\r\n\t\tif result == True:\r\n\t\t\tmessagebox.showinfo(\"Deleted\",\"Deleted\")\r\n\t\telse:\r\n\t\t\tmessagebox.showinfo(\"Not Deleted\",\"Not Deleted\")\r\n\t\t    # icon='question', error, warning, info, question\r\n");
        }

        private void mnUIMsgYesNoCancel_Click(object sender, EventArgs e)
        {
            // askyesnocancel returns True, False or None, which is why the snippet tests for each
            // of the three values.
            insertText("\t\tresult = messagebox.askyesnocancel( \"Beenden\", \"Änderungen speichern?\")\r\n\t\tif result == True:\r\n\t\t\tmessagebox.showinfo(\"Beenden\",\"Save\")\r\n\t\telif result == False:\r\n\t\t\tmessagebox.showinfo(\"Beenden\",\"No Save\")\r\n\t\telif result == None:\r\n\t\t\tmessagebox.showinfo(\"Beenden\",\"No Close\")\r\n\t\telse:\r\n\t\t\tmessagebox.showinfo(\"Beenden\",\"Fehlerhafte Abfrage\")\r\n\t\t    # icon='question', error, warning, info, question\r\n\r\n");
        }

        private void mnUIMsgRetryCancel_Click(object sender, EventArgs e)
        {
            insertText("\t\tresult = messagebox.askretrycancel( \"Datei öffnen\", \"Fehler beim Öffnen, noch einmal versuchen?\")\r\n\t\tif result == True:\r\n\t\t\tmessagebox.showinfo(\"Datei öffnen\",\"Noch einmal\")\r\n\t\telse:\r\n\t\t\tmessagebox.showinfo(\"Datei öffnen\",\"Ende, kein weiterer Versuch\")\r\n\t\t\t # messagebox.askokcancel( \"Note\", \"Sie erhalten eine 1,0\", default='yes')\r\n");
        }

        private void mnUIAskString_Click(object sender, EventArgs e)
        {
            insertText("\t\tresult = simpledialog.askstring( \"Hello Python\", \"Hello World\")\r\n\t\tif result == None:\r\n\t\t\tmessagebox.showinfo(\"Eingabe\",\"keine\")\r\n\t\telse:\r\n\t\t\tmessagebox.showinfo(\"Eingabe\",result)\r\n");
        }

        private void mnUIAskInt_Click(object sender, EventArgs e)
        {
            // askinteger returns None when the user cancels, and the minvalue and maxvalue limits
            // restrict the values it accepts.
            insertText("\t\tresult = simpledialog.askinteger( \"Hello Python\", \"Hello World\", initialvalue=42, minvalue=1, maxvalue=99)\r\n\t\tif result == None:\r\n\t\t\tmessagebox.showinfo(\"Eingabe\",\"keine\")\r\n\t\telse:\r\n\t\t\tmessagebox.showinfo(\"Eingabe\",result)\r\n");
        }

        private void mnUIAskFloat_Click(object sender, EventArgs e)
        {
            insertText("\t\tresult = simpledialog.askfloat( \"Hello Python\", \"Hello World\", initialvalue=42.0, minvalue=1.0, maxvalue=99.9)\r\n\t\tif result == None:\r\n\t\t\tmessagebox.showinfo(\"Eingabe\",\"keine\")\r\n\t\telse:\r\n\t\t\tmessagebox.showinfo(\"Eingabe\",result)\r\n");
        }

        private void mnUIOpenDialog_Click(object sender, EventArgs e)
        {
            // askopenfilename returns an empty string on cancel, which the if filename test treats
            // as false.
            insertText("\t\tfilename = filedialog.askopenfilename(title=\"Dateien laden\",\r\n\t\t\t initialdir=\"D:/Daten\", multiple=False,\r\n\t\t\t filetypes=( (\"Pythondateien\",\".py\" ),(\"Alle Dateien\",\"*.*\" ) ) )\r\n\t\tif filename:\r\n\t\t\tmessagebox.showinfo(\"Eingabe\",filename)\r\n\r\n\t\telse:\r\n\t\t\tmessagebox.showinfo(\"Auswahl\",\"Abbruch\")\r\n");
        }

        private void mnUISaveDialog_Click(object sender, EventArgs e)
        {
            insertText("\t\tfilename = filedialog.asksaveasfilename(initialfile=\"Beispiel.py\", \r\n\t\t\t title=\"Dateien laden\", \r\n\t\t\t initialdir=\"D:/Python\",\r\n\t\t\t filetypes=( (\"Pythondateien\",\".py\" ),(\"Alle Dateien\",\"*.*\" ) ) )\r\n\t\tif filename:\r\n\t\t\tmessagebox.showinfo(\"Auswahl\",filename)   \r\n\t\telse:\r\n\t\t\tmessagebox.showinfo(\"Auswahl\",\"Abbruch\")\r\n");
        }

        private void mnAbs_Click(object sender, EventArgs e)
        {
            insertText("\t\tvar1 = abs(-12)\r\n");
        }

        private void mnFabs_Click(object sender, EventArgs e)
        {
            // Uses math.fabs, which returns a float, unlike the built-in abs above; the math
            // snippets assume import math.
            insertText("\t\tvar1 = math.fabs(-12.5)\r\n");
        }

        private void mnMin_Click(object sender, EventArgs e)
        {
            insertText("\t\tvar1 = min([1,2,3])\r\n");
        }

        private void mnMax_Click(object sender, EventArgs e)
        {
            insertText("\t\tvar1 = max([1,2,3])\r\n");
        }

        private void mnExp_Click(object sender, EventArgs e)
        {
            insertText("\t\tvar1 = math.exp(1)\r\n");
        }

        private void mnLog10_Click(object sender, EventArgs e)
        {
            insertText("\t\tvar1 = math.log10(11)\r\n");
        }

        private void mnLogxbase_Click(object sender, EventArgs e)
        {
            insertText("\t\tvar1 = math.log(100,10)\t# ==> 2\r\n");
        }

        private void mnLn_Click(object sender, EventArgs e)
        {
            // math.log with one argument is the natural logarithm; with a second argument, as
            // above, it uses that base.
            insertText("\t\tvar1 = math.log(11)\t  # ln(11) ==> 2.3978952727983707\r\n");
        }

        private void mnSqrt_Click(object sender, EventArgs e)
        {
            insertText("\t\tvar1 = math.sqrt(2)\r\n");
        }

        private void mnFloor_Click(object sender, EventArgs e)
        {
            // floor rounds toward minus infinity, so -12.2 gives -13, while trunc below cuts
            // toward zero and gives -12.
            insertText("\t\tvar1 = math.floor(-12.2)\t  # => -13\r\n\t\tvar1 = math.floor(12.2)\t  # => 12\r\n");
        }

        private void mnTrunc_Click(object sender, EventArgs e)
        {
            insertText("\t\tvar1 = math.trunc(-12.2)\t  # => -12\r\n\t\tvar1 = math.trunc(12.2)\t  # => 12\r\n");
        }

        private void mnRound_Click(object sender, EventArgs e)
        {
            // round sends halves to the even neighbor, so 12.5 gives 12 while 12.6 gives 13.
            insertText("\t\tvar1 = round(12.2)\t  # => 12\r\n\t\tvar1 = round(12.5)\t  # => 12\r\n\t\tvar1 = round(12.6)\t  # => 13\r\n\t\tvar1 = round(12.66,1)\t  # => 12.7\r\n");
        }

        private void mnUIForeground_Click(object sender, EventArgs e)
        {
            // uiElement stands for whichever widget the user puts in its place; the next three
            // snippets use the same name.
            insertText("\t\tuiElement.config(fg=\"red\")\r\n");
        }

        private void mnUIBackground_Click(object sender, EventArgs e)
        {
            insertText("\t\tuiElement.config(bg=\"yellow\")\r\n");
        }

        private void anchorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The anchor values are compass points and control where a widget's content sits
            // inside its area.
            insertText("\t\tuiElement.config(anchor=\"n\")\t# n, ne, e, se, s, sw, w, wn, center\r\n");
        }

        private void justifyAusrichtungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            insertText("\t\tuiElement.config(justify=tkinter.LEFT)\t# LEFT, RIGHT, or CENTER\r\n");
        }
    }
}
