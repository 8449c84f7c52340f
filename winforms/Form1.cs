/*
 * Main window of the editor: it hosts WEditor windows as MDI children and pushes shared settings
 * (tab width, font size, colours) to every open child. New editors come only from loadFile, which
 * gives each one the current settings, so an editor opened later still matches the ones already
 * open. Tab width is held in ConstantsVariablen.Tabwidth and font size in _fontsize. Font size and
 * window bounds are written with Basis.WriteRegInt under ConstantsVariablen.C_REG_ADR and read
 * back in Form1_Load. The save commands stay enabled only while an editor is open, which loadFile
 * and CloseWindow keep up to date. Most handlers cast MDI children straight to WEditor, so every
 * child must be an editor.
 */
namespace PythonIDE
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Implements ICloseWindow through CloseWindow, which works out the save commands again for a
    /// child that is about to go away.
    /// </summary>
    public class Form1 : Form, ICloseWindow
    {
        /// <summary>
        /// Size given to each editor created in loadFile. It starts at 11, which matches the
        /// designer's Verdana 11, and is replaced by a stored size in Form1_Load and by every
        /// setFont call.
        /// </summary>
        private int _fontsize = 11;
        /// <summary>
        /// Container created in InitializeComponent. It holds the ToolTip and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            // Builds the menus and toolbar and wires the handlers; Form1_Load runs later, once
            // these controls exist, so stored settings can be applied to them.
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // No editor exists yet, so this only sets the check mark for the current global width,
            // replacing the designer's default check on mnTabWidth2.
            setTabWidth(ConstantsVariablen.Tabwidth);

            // A stored size of 7 or below, including an unset or unreadable value, is ignored and
            // the default of 11 stays; a stored size not in the menu (9, for example) is applied
            // but leaves no font menu item checked.
            int fontsize = Basis.ReadRegInt(ConstantsVariablen.C_REG_ADR, "MainFontSize");
            if (fontsize > 7)
            {
                _fontsize = fontsize;
                clearFonts();
                // With no editors open, the child loop in setFont does nothing, so this sets the
                // Arial menu font and writes the same size back to the stored key.
                setFont(fontsize);
                switch(fontsize)
                {
                    case 8: mnFontsize8pg.Checked = true; break;
                    case 10: mnFontsize10pg.Checked = true; break;
                    case 12: mnFontsize12pg.Checked = true; break;
                    case 14: mnFontsize14pg.Checked = true; break;
                    case 16: mnFontsize16pg.Checked = true; break;
                    case 18: mnFontsize18pg.Checked = true; break;
                    case 20: mnFontsize20pg.Checked = true; break;
                    case 22: mnFontsize22pg.Checked = true; break;
                    case 24: mnFontsize24pg.Checked = true; break;
                    case 26: mnFontsize26pg.Checked = true; break;
                    case 28: mnFontsize28pg.Checked = true; break;
                    case 30: mnFontsize30pg.Checked = true; break;
                }
            }

            int top = Basis.ReadRegInt(ConstantsVariablen.C_REG_ADR, "Main_Top");
            int left = Basis.ReadRegInt(ConstantsVariablen.C_REG_ADR, "Main_Left");
            int width = Basis.ReadRegInt(ConstantsVariablen.C_REG_ADR, "Main_Width");
            int height = Basis.ReadRegInt(ConstantsVariablen.C_REG_ADR, "Main_Height");
            // Saved bounds are used only when all four values look plausible; each axis is then
            // checked separately against the primary screen, so a window stored at left 1500 and
            // width 600 on a 1920-pixel screen keeps its default horizontal placement but may
            // still take the stored vertical one.
            if (top >= 0 && left >= 0 && width >= 100 && height >= 100)
            {
                if (left + width <= Screen.PrimaryScreen.Bounds.Width)
                {
                    this.Left = left;
                    this.Width = width;
                }
                // The check uses the full screen bounds, so, for example, top 100 and height 900
                // give 1000, which fits a 1080-pixel screen and is applied.
                if (top + height <= Screen.PrimaryScreen.Bounds.Height)
                {
                    this.Top = top;
                    this.Height = height;
                }
            }

            // No editor window exists yet at load time, so the save commands start disabled until
            // loadFile opens one.
            setEnabled(false);

            int whiteScreenBlackFont = Basis.ReadRegInt(ConstantsVariablen.C_REG_ADR, "WhiteScreenBlackFont");
            // Colours from ConstantsVariablen are applied only when the stored flag is 0; any
            // other value leaves the designer colours in place.
            if (whiteScreenBlackFont == 0)
            {
                // Only the toolbar, the Start button and the status strip are recoloured here.
                setColors();
            }
        }

        /// <summary>
        /// Called while a child is closing, when that child may still be listed in MdiChildren, so
        /// it is excluded from the count; closing the last editor leaves n at 0 and disables
        /// saving.
        /// </summary>
        public void CloseWindow(Form mdiChild)
        {
            int n = 0;
            foreach (Form f in this.MdiChildren)
                if (f != mdiChild) n++;
            // The comparison is by reference, so only the closing form is skipped; with two
            // editors open and one closing, n is 1 and saving stays enabled.
            setEnabled(n > 0);
        }

        /// <summary>
        /// Stores the bounds that Form1_Load restores on the next start.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A window closed while minimized reports negative coordinates, which then fail the
            // top >= 0 and left >= 0 test on the next start, so the default placement is kept.
            Basis.WriteRegInt(ConstantsVariablen.C_REG_ADR, "Main_Top", this.Top);
            Basis.WriteRegInt(ConstantsVariablen.C_REG_ADR, "Main_Left", this.Left);
            Basis.WriteRegInt(ConstantsVariablen.C_REG_ADR, "Main_Width", this.Width);
            Basis.WriteRegInt(ConstantsVariablen.C_REG_ADR, "Main_Height", this.Height);
        }

        /// <summary>
        /// The toolbar button and the menu item for Save and for Save All change together; Save As
        /// and the run commands are not affected because they check ActiveMdiChild themselves.
        /// </summary>
        private void setEnabled(bool enabled)
        {
            bnSave.Enabled = enabled;
            bnSaveAll.Enabled = enabled;
            mnSave.Enabled = enabled;
            mnSaveAll.Enabled = enabled;
        }

        /// <summary>
        /// An empty filename gives an unnamed editor, which mnSave and the run commands route
        /// through Save As first.
        /// </summary>
        private void loadFile(string filename)
        {
            // A new editor is created on every call, even when the same file is already open in
            // another window.
            WEditor f = new WEditor(this, filename);
            // MdiParent is set before Show so the editor opens inside this window and appears in
            // MdiChildren and in the Fenster menu list.
            f.MdiParent = this;
            f.Show();
            // Font and tab width are applied after Show so the new editor matches the settings
            // already chosen for the other windows.
            f.setFont(_fontsize);
            f.setTabWidth(ConstantsVariablen.Tabwidth);

            // After Show the new editor is counted in MdiChildren, so the length is at least 1 and
            // saving is enabled.
            setEnabled(this.MdiChildren.Length > 0);
        }

        private void mnNew_Click(object sender, EventArgs e)
        {
            // The empty name gives an unnamed editor, which has to go through Save As before it
            // can be saved or run.
            loadFile("");
        }

        private void mnOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = ConstantsVariablen.WorkingDir;
            // The folder of the active editor's file takes precedence over the working directory;
            // an unnamed editor keeps the working directory.
            if (ActiveMdiChild != null)
            {
                WEditor f = (WEditor)this.ActiveMdiChild;
                if (f.Filename.Length > 0)
                {
                    dialog.InitialDirectory = Basis.getPath(f.Filename);
                }
            }
            // Each selected file opens in its own editor window, in the order the dialog returns
            // them.
            dialog.Multiselect = true;
            // The Python entry comes first, so it is the filter shown when the dialog opens; the
            // second entry lists every file.
            dialog.Filter = "Pythondateien (*.py)|*.py|Alle Dateien (*.*)|*.*";
            // On Cancel, no editor is opened and the save state is left unchanged.
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                // Get name of file.
                string[] names = dialog.FileNames;
                foreach (string name in names)
                {
                    loadFile(name);
                }
            }
        }

        private void mnSave_Click(object sender, EventArgs e)
        {
            // if there is an active child...
            if (ActiveMdiChild != null)
            {
                // This cast and the ones below assume that each MDI child is a WEditor.
                WEditor f = (WEditor)this.ActiveMdiChild;
                // An editor without a filename cannot be saved in place, so the Save As dialog is
                // shown instead.
                if (f.Filename.Length == 0)
                {
                   // The same sender and arguments are passed on; mnSaveAs_Click handles a
                   // cancelled dialog by saving nothing.
                   mnSaveAs_Click(sender, e);
                }
                else
                {
                    f.saveFile();
                }
            }
        }

        /// <summary>
        /// Every child is cast to WEditor, so this relies on all MDI children being editors;
        /// unnamed editors are passed to saveFile as they are.
        /// </summary>
        private void mnSaveAll_Click(object sender, EventArgs e)
        {
            foreach (Form child in MdiChildren)
            {
                WEditor f = (WEditor)child;
                f.saveFile();
            }
        }

        private void mnSaveAs_Click(object sender, EventArgs e)
        {
            // Casting a null ActiveMdiChild gives null without an exception, so the check on the
            // next line covers the case of no open editor.
            WEditor f = (WEditor)this.ActiveMdiChild;
            if (f == null)
                return;
            SaveFileDialog dialog = new SaveFileDialog();
            if (f.Filename.Length > 0)
            {
                dialog.InitialDirectory = Basis.getPath(f.Filename);
            }
            else
            {
                dialog.InitialDirectory = ConstantsVariablen.WorkingDir;
            }
            dialog.Filter = "Pythonateien (*.py)|*.py|Alle Dateien (*.*)|*.*";
            // For an unnamed editor the dialog's suggested name comes from getFilename of an empty
            // string.
            dialog.FileName = Basis.getFilename(f.Filename);
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                string name = dialog.FileName;
                // The new name is stored on the editor before saving, so a cancelled dialog leaves
                // both the name and the file unchanged.
                f.Filename = name;
                f.saveFile();
            }
        }

        private void mnClose_Click(object sender, EventArgs e)
        {
            // Closing the main window also closes its editors; once it has closed,
            // Form1_FormClosed stores the window bounds.
            Close();
        }

        /// <summary>
        /// Each of the eight tab-width items passes its fixed width, 1 to 8, to setTabWidth, which
        /// also moves the check mark.
        /// </summary>
        private void mnTabWidth1_Click(object sender, EventArgs e)
        {
            setTabWidth(1);
        }



        private void mnTabWidth2_Click(object sender, EventArgs e)
        {
            setTabWidth(2);
        }


        private void mnTabWidth3_Click(object sender, EventArgs e)
        {
            setTabWidth(3);
        }

        private void mnTabWidth4_Click(object sender, EventArgs e)
        {
            setTabWidth(4);
        }

        private void mnTabWidth5_Click(object sender, EventArgs e)
        {
            setTabWidth(5);
        }

        private void mnTabWidth6_Click(object sender, EventArgs e)
        {
            setTabWidth(6);
        }

        private void mnTabWidth7_Click(object sender, EventArgs e)
        {
            setTabWidth(7);
        }

        private void mnTabWidth8_Click(object sender, EventArgs e)
        {
            setTabWidth(8);
        }

        /// <summary>
        /// Stores the width globally so editors opened later pick it up in loadFile, then updates
        /// every open editor and makes the matching menu item the only checked one; a width outside
        /// 1 to 8 is applied but leaves no item checked.
        /// </summary>
        private void setTabWidth(int width)
        {
            // The global value is stored first, so both the loop below and any later loadFile read
            // the same width.
            ConstantsVariablen.Tabwidth = width;
            foreach (Form child in this.MdiChildren)
            {
                WEditor f = (WEditor)child;
                f.setTabWidth(ConstantsVariablen.Tabwidth);
            }
            // All items are unchecked first, so a width from 1 to 8 leaves exactly one item
            // checked.
            mnTabWidth1.Checked = false;
            mnTabWidth2.Checked = false;
            mnTabWidth3.Checked = false;
            mnTabWidth4.Checked = false;
            mnTabWidth5.Checked = false;
            mnTabWidth6.Checked = false;
            mnTabWidth7.Checked = false;
            mnTabWidth8.Checked = false;
            switch (width)
            {
                case 1: mnTabWidth1.Checked = true; break;
                case 2: mnTabWidth2.Checked = true; break;
                case 3: mnTabWidth3.Checked = true; break;
                case 4: mnTabWidth4.Checked = true; break;
                case 5: mnTabWidth5.Checked = true; break;
                case 6: mnTabWidth6.Checked = true; break;
                case 7: mnTabWidth7.Checked = true; break;
                case 8: mnTabWidth8.Checked = true; break;
            }
        }

        private void bnSetTabWidth_Click(object sender, EventArgs e)
        {
            uint width;
            // Only a non-negative whole number is accepted; any other text in the box is silently
            // ignored. The value goes to setTabStops on each editor and is not stored in
            // ConstantsVariablen, so newly opened editors do not receive it.
            if (uint.TryParse(tTabWidth.Text, out width))
            {
                // The tab-width menu check marks are left unchanged by this command.
                foreach (Form child in MdiChildren)
                {
                    WEditor f = (WEditor)child;
                    f.setTabStops(width);
                }
            }
        }

        /// <summary>
        /// Unchecks all twelve size items; each size handler then checks its own item, and
        /// Form1_Load checks one only for sizes listed in the menu.
        /// </summary>
        private void clearFonts()
        {
            mnFontsize8pg.Checked = false;
            mnFontsize10pg.Checked = false;
            mnFontsize12pg.Checked = false;
            mnFontsize14pg.Checked = false;
            mnFontsize16pg.Checked = false;
            mnFontsize18pg.Checked = false;
            mnFontsize20pg.Checked = false;
            mnFontsize22pg.Checked = false;
            mnFontsize24pg.Checked = false;
            mnFontsize26pg.Checked = false;
            mnFontsize28pg.Checked = false;
            mnFontsize30pg.Checked = false;
        }

        private void mnOptions_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the options window closes, so retcode is read only after the
            // user has finished.
            WOptions f = new WOptions();
            f.ShowDialog();
            // Colours are refreshed only when the options dialog reports a confirmed change.
            if (f.retcode)
            {
                // Open editors are recoloured first, then this window, using the
                // ConstantsVariablen values that the dialog left in place.
                foreach (Form child in MdiChildren)
                {
                    WEditor w = (WEditor)child;
                    w.setColors();
                }
                setColors();
            }
        }



        /// <summary>
        /// The menu strip is not recoloured here; only the toolbar background, the Start button
        /// text and the status strip take the ConstantsVariablen colours.
        /// </summary>
        public void setColors()
        {
            toolStrip.BackColor = ConstantsVariablen.BGcolor;
            bnStart.ForeColor = ConstantsVariablen.Fontcolor;

            statusStrip.ForeColor = ConstantsVariablen.Fontcolor;
            statusStrip.BackColor = ConstantsVariablen.BGcolor;
        }

        /// <summary>
        /// Also records the size in _fontsize so editors opened later get the same size, and
        /// persists it in the registry, so Form1_Load restores it on the next start.
        /// </summary>
        private void setFont(int size)
        {
            _fontsize = size;

            foreach (Form child in MdiChildren)
            {
                WEditor w = (WEditor)child;
                w.setFont(size);
            }
            // The menu and toolbar use Arial at the chosen size, while the designer sets Verdana
            // 11 at startup.
            Font font = new Font("Arial", size);
            // A single Font object is shared by all the main menu headers and the Start button.
            mainFile.Font = font;
            mainHelp.Font = font;
            mainTools.Font = font;
            mainView.Font = font;
            mainWindow.Font = font;
            mainFont.Font = font;
            mainProgramm.Font = font;
            bnStart.Font = font;

            // The size is written on every call, including the one made from Form1_Load with the
            // value that was just read.
            Basis.WriteRegInt(ConstantsVariablen.C_REG_ADR, "MainFontSize", size);
        }


        /// <summary>
        /// Each size handler follows the same order: clear all check marks, check its own item,
        /// then call setFont, which applies the size and stores it.
        /// </summary>
        private void mnFontsize8pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize8pg.Checked = true;
            setFont(8);
        }

        private void mnFontsize10pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize10pg.Checked = true;
            setFont(10);
        }

        private void mnFontsize12pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize12pg.Checked = true;
            setFont(12);
        }

        private void mnFontsize14pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize14pg.Checked = true;
            setFont(14);
        }

        private void mnFontsize16pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize16pg.Checked = true;
            setFont(16);
        }

        private void mnFontsize18pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize18pg.Checked = true;
            setFont(18);
        }

        private void mnFontsize20pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize20pg.Checked = true;
            setFont(20);
        }

        private void mnFontsize22pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize22pg.Checked = true;
            setFont(22);
        }

        private void mnFontsize24pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize24pg.Checked = true;
            setFont(24);
        }

        private void mnFontsize26pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize26pg.Checked = true;
            setFont(26);
        }

        private void mnFontsize28pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize28pg.Checked = true;
            setFont(28);
        }

        private void mnFontsize30pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize30pg.Checked = true;
            setFont(30);
        }

        private void mnCascade_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void mnTileVertical_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void mnTileHorizontal_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        /// <summary>
        /// Each editor still asks about unsaved changes; one kept open by Cancel stays.
        /// </summary>
        private void mnCloseAll_Click(object sender, EventArgs e)
        {
            // The loop runs over the array that MdiChildren returned before any editor closed, so
            // closing one editor does not change which others are visited.
            foreach (Form child in MdiChildren)
                child.Close();
        }

        /// <summary>
        /// Arranges the icons of minimized editors; open editor windows are not moved.
        /// </summary>
        private void mnArrangeIcons_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void mnProgInfo_Click(object sender, EventArgs e)
        {
            WProgInfo f = new WProgInfo();
            f.ShowDialog();
        }

        private void mnDosEbene_Click(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild != null)
            {
                WEditor f = (WEditor)this.ActiveMdiChild;
                System.Diagnostics.Process cmd = new System.Diagnostics.Process();
                cmd.StartInfo.FileName = "cmd.exe";
                cmd.StartInfo.Arguments = "";
                // An unnamed editor opens the prompt in the process's current directory; otherwise
                // it opens in the folder of the edited file.
                if (f.Filename.Equals(""))
                    cmd.StartInfo.WorkingDirectory = System.Environment.CurrentDirectory;
                else
                    cmd.StartInfo.WorkingDirectory = Basis.getPath(f.Filename);
                // Start returns at once; the command prompt runs in its own window, and this form
                // neither waits for it nor keeps track of it.
                cmd.Start();
            }
        }

        /// <summary>
        /// An unnamed script must be saved before it can run; if the Save As dialog is cancelled
        /// the filename is still empty and nothing is started.
        /// </summary>
        void mnStartPythonScript(bool withCMD)
        {
            // withCMD is passed unchanged to the editor's start method; the two run commands
            // differ only in this flag.
            if (this.ActiveMdiChild != null)
            {
                WEditor f = (WEditor)this.ActiveMdiChild;
                if (f.Filename.Length == 0)
                {
                    // mnSaveAs_Click does not use its sender or event arguments, so null is passed
                    // for both.
                    mnSaveAs_Click(null, null);
                }
                // The name is checked again because the Save As dialog may have been cancelled,
                // leaving the name empty.
                if (f.Filename.Length > 0)
                {
                    f.start(withCMD);
                }
            }
        }

        /// <summary>
        /// Called from the Start menu item (F5) and the toolbar Start button; mnStartCMD_Click
        /// (Ctrl+F5) passes true instead.
        /// </summary>
        private void mnStart_Click(object sender, EventArgs e)
        {
            mnStartPythonScript(false);
        }

        private void mnStartCMD_Click(object sender, EventArgs e)
        {
            mnStartPythonScript(true);
        }

        /// <summary>
        /// components holds the ToolTip. It is disposed only when disposing is true, and the base
        /// class then disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Creates every control with its starting state: main menus in Verdana 11, Save items
        /// enabled until Form1_Load turns them off, mnTabWidth2 checked, and mainWindow set as the
        /// MDI window list. Load and FormClosed are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.bnNew = new System.Windows.Forms.ToolStripButton();
            this.bnOpen = new System.Windows.Forms.ToolStripButton();
            this.bnSave = new System.Windows.Forms.ToolStripButton();
            this.bnSaveAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bnStart = new System.Windows.Forms.ToolStripButton();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mainFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSaveAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnDosEbene = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnClose = new System.Windows.Forms.ToolStripMenuItem();
            this.mainView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTabWidth1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTabWidth2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTabWidth3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTabWidth4 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTabWidth5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTabWidth6 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTabWidth7 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTabWidth8 = new System.Windows.Forms.ToolStripMenuItem();
            this.mainFont = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize8pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize10pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize12pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize14pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize16pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize18pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize20pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize22pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize24pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize26pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize28pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize30pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mainProgramm = new System.Windows.Forms.ToolStripMenuItem();
            this.mnStart = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnStartCMD = new System.Windows.Forms.ToolStripMenuItem();
            this.mainTools = new System.Windows.Forms.ToolStripMenuItem();
            this.mnOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.mainWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCascade = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTileVertical = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTileHorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnArrangeIcons = new System.Windows.Forms.ToolStripMenuItem();
            this.mainHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnProgInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tTabWidth = new System.Windows.Forms.ToolStripTextBox();
            this.bnSetTabWidth = new System.Windows.Forms.ToolStripButton();
            this.statusStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 550);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(797, 22);
            this.statusStrip.TabIndex = 5;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(39, 17);
            this.toolStripStatusLabel.Text = "Status";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new ToolStripItem[] {
            this.bnNew,
            this.bnOpen,
            this.bnSave,
            this.bnSaveAll,
            this.toolStripSeparator1,
            this.bnStart,
            this.toolStripSeparator6,
            this.toolStripLabel1,
            this.tTabWidth,
            this.bnSetTabWidth});
            this.toolStrip.Location = new System.Drawing.Point(0, 26);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(797, 26);
            this.toolStrip.TabIndex = 4;
            this.toolStrip.Text = "ToolStrip";
            // 
            // bnNew
            // 
            this.bnNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bnNew.Image = ((System.Drawing.Image)(resources.GetObject("bnNew.Image")));
            this.bnNew.ImageTransparentColor = System.Drawing.Color.Black;
            this.bnNew.Name = "bnNew";
            this.bnNew.Size = new System.Drawing.Size(23, 23);
            this.bnNew.Text = "Neu";
            this.bnNew.Click += new System.EventHandler(this.mnNew_Click);
            // 
            // bnOpen
            // 
            this.bnOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bnOpen.Image = ((System.Drawing.Image)(resources.GetObject("bnOpen.Image")));
            this.bnOpen.ImageTransparentColor = System.Drawing.Color.Black;
            this.bnOpen.Name = "bnOpen";
            this.bnOpen.Size = new System.Drawing.Size(23, 23);
            this.bnOpen.Text = "Öffnen";
            this.bnOpen.Click += new System.EventHandler(this.mnOpen_Click);
            // 
            // bnSave
            // 
            this.bnSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bnSave.Image = ((System.Drawing.Image)(resources.GetObject("bnSave.Image")));
            this.bnSave.ImageTransparentColor = System.Drawing.Color.Black;
            this.bnSave.Name = "bnSave";
            this.bnSave.Size = new System.Drawing.Size(23, 23);
            this.bnSave.Text = "Speichern";
            this.bnSave.Click += new System.EventHandler(this.mnSave_Click);
            // 
            // bnSaveAll
            // 
            this.bnSaveAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bnSaveAll.Image = ((System.Drawing.Image)(resources.GetObject("bnSaveAll.Image")));
            this.bnSaveAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnSaveAll.Name = "bnSaveAll";
            this.bnSaveAll.Size = new System.Drawing.Size(23, 23);
            this.bnSaveAll.Text = "bnSaveAll";
            this.bnSaveAll.Click += new System.EventHandler(this.mnSaveAll_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            this.toolStripSeparator1.Visible = false;
            // 
            // bnStart
            // 
            this.bnStart.Font = new System.Drawing.Font("Verdana", 11F);
            this.bnStart.Image = ((System.Drawing.Image)(resources.GetObject("bnStart.Image")));
            this.bnStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnStart.Name = "bnStart";
            this.bnStart.Size = new System.Drawing.Size(65, 23);
            this.bnStart.Text = "Start";
            this.bnStart.Click += new System.EventHandler(this.mnStart_Click);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new ToolStripItem[] {
            this.mainFile,
            this.mainView,
            this.mainFont,
            this.mainProgramm,
            this.mainTools,
            this.mainWindow,
            this.mainHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.MdiWindowListItem = this.mainWindow;
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(797, 26);
            this.menuStrip.TabIndex = 3;
            this.menuStrip.Text = "MenuStrip";
            // 
            // mainFile
            // 
            this.mainFile.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnNew,
            this.mnOpen,
            this.toolStripSeparator3,
            this.mnSave,
            this.mnSaveAll,
            this.mnSaveAs,
            this.toolStripSeparator2,
            this.mnDosEbene,
            this.toolStripSeparator4,
            this.mnClose});
            this.mainFile.Font = new System.Drawing.Font("Verdana", 11F);
            this.mainFile.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.mainFile.MergeIndex = 1;
            this.mainFile.Name = "mainFile";
            this.mainFile.Size = new System.Drawing.Size(58, 22);
            this.mainFile.Text = "&Datei";
            // 
            // mnNew
            // 
            this.mnNew.Image = ((System.Drawing.Image)(resources.GetObject("mnNew.Image")));
            this.mnNew.ImageTransparentColor = System.Drawing.Color.Black;
            this.mnNew.Name = "mnNew";
            this.mnNew.ShortcutKeys = ((Keys)((Keys.Control | Keys.N)));
            this.mnNew.Size = new System.Drawing.Size(239, 22);
            this.mnNew.Text = "&Neu";
            this.mnNew.Click += new System.EventHandler(this.mnNew_Click);
            // 
            // mnOpen
            // 
            this.mnOpen.Image = ((System.Drawing.Image)(resources.GetObject("mnOpen.Image")));
            this.mnOpen.ImageTransparentColor = System.Drawing.Color.Black;
            this.mnOpen.Name = "mnOpen";
            this.mnOpen.ShortcutKeys = ((Keys)((Keys.Control | Keys.O)));
            this.mnOpen.Size = new System.Drawing.Size(239, 22);
            this.mnOpen.Text = "&Öffnen";
            this.mnOpen.Click += new System.EventHandler(this.mnOpen_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(236, 6);
            // 
            // mnSave
            // 
            this.mnSave.Image = ((System.Drawing.Image)(resources.GetObject("mnSave.Image")));
            this.mnSave.ImageTransparentColor = System.Drawing.Color.Black;
            this.mnSave.Name = "mnSave";
            this.mnSave.ShortcutKeys = ((Keys)((Keys.Control | Keys.S)));
            this.mnSave.Size = new System.Drawing.Size(239, 22);
            this.mnSave.Text = "&Speichern";
            this.mnSave.Click += new System.EventHandler(this.mnSave_Click);
            // 
            // mnSaveAll
            // 
            this.mnSaveAll.Name = "mnSaveAll";
            this.mnSaveAll.Size = new System.Drawing.Size(239, 22);
            this.mnSaveAll.Text = "Alle Dateien Speichern";
            this.mnSaveAll.Click += new System.EventHandler(this.mnSaveAll_Click);
            // 
            // mnSaveAs
            // 
            this.mnSaveAs.Name = "mnSaveAs";
            this.mnSaveAs.ShortcutKeys = Keys.F12;
            this.mnSaveAs.Size = new System.Drawing.Size(239, 22);
            this.mnSaveAs.Text = "Speichern &unter";
            this.mnSaveAs.Click += new System.EventHandler(this.mnSaveAs_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(236, 6);
            // 
            // mnDosEbene
            // 
            this.mnDosEbene.Name = "mnDosEbene";
            this.mnDosEbene.ShortcutKeys = ((Keys)((Keys.Control | Keys.D)));
            this.mnDosEbene.Size = new System.Drawing.Size(239, 22);
            this.mnDosEbene.Text = "DOS-Ebene";
            this.mnDosEbene.Click += new System.EventHandler(this.mnDosEbene_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(236, 6);
            // 
            // mnClose
            // 
            this.mnClose.Name = "mnClose";
            this.mnClose.Size = new System.Drawing.Size(239, 22);
            this.mnClose.Text = "&Beenden";
            this.mnClose.Click += new System.EventHandler(this.mnClose_Click);
            // 
            // mainView
            // 
            this.mainView.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnTabWidth1,
            this.mnTabWidth2,
            this.mnTabWidth3,
            this.mnTabWidth4,
            this.mnTabWidth5,
            this.mnTabWidth6,
            this.mnTabWidth7,
            this.mnTabWidth8});
            this.mainView.Font = new System.Drawing.Font("Verdana", 11F);
            this.mainView.MergeIndex = 3;
            this.mainView.Name = "mainView";
            this.mainView.Size = new System.Drawing.Size(97, 22);
            this.mainView.Text = "Tab-Breite";
            // 
            // mnTabWidth1
            // 
            this.mnTabWidth1.Name = "mnTabWidth1";
            this.mnTabWidth1.Size = new System.Drawing.Size(244, 22);
            this.mnTabWidth1.Text = "Tab-Breite (1 Zeichen)";
            this.mnTabWidth1.Click += new System.EventHandler(this.mnTabWidth1_Click);
            // 
            // mnTabWidth2
            // 
            this.mnTabWidth2.Checked = true;
            this.mnTabWidth2.CheckState = CheckState.Checked;
            this.mnTabWidth2.Name = "mnTabWidth2";
            this.mnTabWidth2.Size = new System.Drawing.Size(244, 22);
            this.mnTabWidth2.Text = "Tab-Breite (2 Zeichen)";
            this.mnTabWidth2.Click += new System.EventHandler(this.mnTabWidth2_Click);
            // 
            // mnTabWidth3
            // 
            this.mnTabWidth3.Name = "mnTabWidth3";
            this.mnTabWidth3.Size = new System.Drawing.Size(244, 22);
            this.mnTabWidth3.Text = "Tab-Breite (3 Zeichen)";
            this.mnTabWidth3.Click += new System.EventHandler(this.mnTabWidth3_Click);
            // 
            // mnTabWidth4
            // 
            this.mnTabWidth4.Name = "mnTabWidth4";
            this.mnTabWidth4.Size = new System.Drawing.Size(244, 22);
            this.mnTabWidth4.Text = "Tab-Breite (4 Zeichen)";
            this.mnTabWidth4.Click += new System.EventHandler(this.mnTabWidth4_Click);
            // 
            // mnTabWidth5
            // 
            this.mnTabWidth5.Name = "mnTabWidth5";
            this.mnTabWidth5.Size = new System.Drawing.Size(244, 22);
            this.mnTabWidth5.Text = "Tab-Breite (5 Zeichen)";
            this.mnTabWidth5.Click += new System.EventHandler(this.mnTabWidth5_Click);
            // 
            // mnTabWidth6
            // 
            this.mnTabWidth6.Name = "mnTabWidth6";
            this.mnTabWidth6.Size = new System.Drawing.Size(244, 22);
            this.mnTabWidth6.Text = "Tab-Breite (6 Zeichen)";
            this.mnTabWidth6.Click += new System.EventHandler(this.mnTabWidth6_Click);
            // 
            // mnTabWidth7
            // 
            this.mnTabWidth7.Name = "mnTabWidth7";
            this.mnTabWidth7.Size = new System.Drawing.Size(244, 22);
            this.mnTabWidth7.Text = "Tab-Breite (7 Zeichen)";
            this.mnTabWidth7.Click += new System.EventHandler(this.mnTabWidth7_Click);
            // 
            // mnTabWidth8
            // 
            this.mnTabWidth8.Name = "mnTabWidth8";
            this.mnTabWidth8.Size = new System.Drawing.Size(244, 22);
            this.mnTabWidth8.Text = "Tab-Breite (8 Zeichen)";
            this.mnTabWidth8.Click += new System.EventHandler(this.mnTabWidth8_Click);
            // 
            // mainFont
            // 
            this.mainFont.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnFontsize8pg,
            this.mnFontsize10pg,
            this.mnFontsize12pg,
            this.mnFontsize14pg,
            this.mnFontsize16pg,
            this.mnFontsize18pg,
            this.mnFontsize20pg,
            this.mnFontsize22pg,
            this.mnFontsize24pg,
            this.mnFontsize26pg,
            this.mnFontsize28pg,
            this.mnFontsize30pg});
            this.mainFont.Font = new System.Drawing.Font("Verdana", 11F);
            this.mainFont.MergeAction = MergeAction.Insert;
            this.mainFont.MergeIndex = 4;
            this.mainFont.Name = "mainFont";
            this.mainFont.Size = new System.Drawing.Size(110, 22);
            this.mainFont.Text = "&Schriftgröße";
            // 
            // mnFontsize8pg
            // 
            this.mnFontsize8pg.Name = "mnFontsize8pg";
            this.mnFontsize8pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize8pg.Tag = "8";
            this.mnFontsize8pg.Text = "Schriftgröße 8pg";
            this.mnFontsize8pg.Click += new System.EventHandler(this.mnFontsize8pg_Click);
            // 
            // mnFontsize10pg
            // 
            this.mnFontsize10pg.Name = "mnFontsize10pg";
            this.mnFontsize10pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize10pg.Tag = "10";
            this.mnFontsize10pg.Text = "Schriftgröße 10pg";
            this.mnFontsize10pg.Click += new System.EventHandler(this.mnFontsize10pg_Click);
            // 
            // mnFontsize12pg
            // 
            this.mnFontsize12pg.Name = "mnFontsize12pg";
            this.mnFontsize12pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize12pg.Tag = "12";
            this.mnFontsize12pg.Text = "Schriftgröße 12pg";
            this.mnFontsize12pg.Click += new System.EventHandler(this.mnFontsize12pg_Click);
            // 
            // mnFontsize14pg
            // 
            this.mnFontsize14pg.Name = "mnFontsize14pg";
            this.mnFontsize14pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize14pg.Tag = "14";
            this.mnFontsize14pg.Text = "Schriftgröße 14pg";
            this.mnFontsize14pg.Click += new System.EventHandler(this.mnFontsize14pg_Click);
            // 
            // mnFontsize16pg
            // 
            this.mnFontsize16pg.Name = "mnFontsize16pg";
            this.mnFontsize16pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize16pg.Tag = "16";
            this.mnFontsize16pg.Text = "Schriftgröße 16pg";
            this.mnFontsize16pg.Click += new System.EventHandler(this.mnFontsize16pg_Click);
            // 
            // mnFontsize18pg
            // 
            this.mnFontsize18pg.Name = "mnFontsize18pg";
            this.mnFontsize18pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize18pg.Tag = "18";
            this.mnFontsize18pg.Text = "Schriftgröße 18pg";
            this.mnFontsize18pg.Click += new System.EventHandler(this.mnFontsize18pg_Click);
            // 
            // mnFontsize20pg
            // 
            this.mnFontsize20pg.Name = "mnFontsize20pg";
            this.mnFontsize20pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize20pg.Tag = "20";
            this.mnFontsize20pg.Text = "Schriftgröße 20pg";
            this.mnFontsize20pg.Click += new System.EventHandler(this.mnFontsize20pg_Click);
            // 
            // mnFontsize22pg
            // 
            this.mnFontsize22pg.Name = "mnFontsize22pg";
            this.mnFontsize22pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize22pg.Tag = "22";
            this.mnFontsize22pg.Text = "Schriftgröße 22pg";
            this.mnFontsize22pg.Click += new System.EventHandler(this.mnFontsize22pg_Click);
            // 
            // mnFontsize24pg
            // 
            this.mnFontsize24pg.Name = "mnFontsize24pg";
            this.mnFontsize24pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize24pg.Tag = "24";
            this.mnFontsize24pg.Text = "Schriftgröße 24pg";
            this.mnFontsize24pg.Click += new System.EventHandler(this.mnFontsize24pg_Click);
            // 
            // mnFontsize26pg
            // 
            this.mnFontsize26pg.Name = "mnFontsize26pg";
            this.mnFontsize26pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize26pg.Text = "Schriftgröße 26 pg";
            this.mnFontsize26pg.Click += new System.EventHandler(this.mnFontsize26pg_Click);
            // 
            // mnFontsize28pg
            // 
            this.mnFontsize28pg.Name = "mnFontsize28pg";
            this.mnFontsize28pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize28pg.Text = "Schriftgröße 28 pg";
            this.mnFontsize28pg.Click += new System.EventHandler(this.mnFontsize28pg_Click);
            // 
            // mnFontsize30pg
            // 
            this.mnFontsize30pg.Name = "mnFontsize30pg";
            this.mnFontsize30pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize30pg.Text = "Schriftgröße 30 pg";
            this.mnFontsize30pg.Click += new System.EventHandler(this.mnFontsize30pg_Click);
            // 
            // mainProgramm
            // 
            this.mainProgramm.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnStart,
            this.toolStripSeparator5,
            this.mnStartCMD});
            this.mainProgramm.Font = new System.Drawing.Font("Verdana", 11F);
            this.mainProgramm.MergeIndex = 5;
            this.mainProgramm.Name = "mainProgramm";
            this.mainProgramm.Size = new System.Drawing.Size(99, 22);
            this.mainProgramm.Text = "&Programm";
            // 
            // mnStart
            // 
            this.mnStart.Name = "mnStart";
            this.mnStart.ShortcutKeys = Keys.F5;
            this.mnStart.Size = new System.Drawing.Size(293, 22);
            this.mnStart.Text = "&Start";
            this.mnStart.Click += new System.EventHandler(this.mnStart_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(290, 6);
            // 
            // mnStartCMD
            // 
            this.mnStartCMD.Name = "mnStartCMD";
            this.mnStartCMD.ShortcutKeys = ((Keys)((Keys.Control | Keys.F5)));
            this.mnStartCMD.Size = new System.Drawing.Size(293, 22);
            this.mnStartCMD.Text = "Start mit Dos-Ebene";
            this.mnStartCMD.Click += new System.EventHandler(this.mnStartCMD_Click);
            // 
            // mainTools
            // 
            this.mainTools.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnOptions});
            this.mainTools.Font = new System.Drawing.Font("Verdana", 11F);
            this.mainTools.MergeIndex = 6;
            this.mainTools.Name = "mainTools";
            this.mainTools.Size = new System.Drawing.Size(67, 22);
            this.mainTools.Text = "&Extras";
            // 
            // mnOptions
            // 
            this.mnOptions.Name = "mnOptions";
            this.mnOptions.Size = new System.Drawing.Size(143, 22);
            this.mnOptions.Text = "&Optionen";
            this.mnOptions.Click += new System.EventHandler(this.mnOptions_Click);
            // 
            // mainWindow
            // 
            this.mainWindow.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnCascade,
            this.mnTileVertical,
            this.mnTileHorizontal,
            this.mnCloseAll,
            this.mnArrangeIcons});
            this.mainWindow.Font = new System.Drawing.Font("Verdana", 11F);
            this.mainWindow.MergeIndex = 7;
            this.mainWindow.Name = "mainWindow";
            this.mainWindow.Size = new System.Drawing.Size(76, 22);
            this.mainWindow.Text = "&Fenster";
            // 
            // mnCascade
            // 
            this.mnCascade.Name = "mnCascade";
            this.mnCascade.Size = new System.Drawing.Size(216, 22);
            this.mnCascade.Text = "Ü&berlappend";
            this.mnCascade.Click += new System.EventHandler(this.mnCascade_Click);
            // 
            // mnTileVertical
            // 
            this.mnTileVertical.Name = "mnTileVertical";
            this.mnTileVertical.Size = new System.Drawing.Size(216, 22);
            this.mnTileVertical.Text = "&Nebeneinander";
            this.mnTileVertical.Click += new System.EventHandler(this.mnTileVertical_Click);
            // 
            // mnTileHorizontal
            // 
            this.mnTileHorizontal.Name = "mnTileHorizontal";
            this.mnTileHorizontal.Size = new System.Drawing.Size(216, 22);
            this.mnTileHorizontal.Text = "&Untereinander";
            this.mnTileHorizontal.Click += new System.EventHandler(this.mnTileHorizontal_Click);
            // 
            // mnCloseAll
            // 
            this.mnCloseAll.Name = "mnCloseAll";
            this.mnCloseAll.Size = new System.Drawing.Size(216, 22);
            this.mnCloseAll.Text = "&Alle schließen";
            this.mnCloseAll.Click += new System.EventHandler(this.mnCloseAll_Click);
            // 
            // mnArrangeIcons
            // 
            this.mnArrangeIcons.Name = "mnArrangeIcons";
            this.mnArrangeIcons.Size = new System.Drawing.Size(216, 22);
            this.mnArrangeIcons.Text = "Symbole &anordnen";
            this.mnArrangeIcons.Click += new System.EventHandler(this.mnArrangeIcons_Click);
            // 
            // mainHelp
            // 
            this.mainHelp.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnProgInfo});
            this.mainHelp.Font = new System.Drawing.Font("Verdana", 11F);
            this.mainHelp.MergeIndex = 9;
            this.mainHelp.Name = "mainHelp";
            this.mainHelp.Size = new System.Drawing.Size(51, 22);
            this.mainHelp.Text = "&Hilfe";
            // 
            // mnProgInfo
            // 
            this.mnProgInfo.Name = "mnProgInfo";
            this.mnProgInfo.Size = new System.Drawing.Size(120, 22);
            this.mnProgInfo.Text = "&Info...";
            this.mnProgInfo.Click += new System.EventHandler(this.mnProgInfo_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(77, 23);
            this.toolStripLabel1.Text = "Tabbreite";
            // 
            // tTabWidth
            // 
            this.tTabWidth.Font = new System.Drawing.Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tTabWidth.ForeColor = System.Drawing.Color.Red;
            this.tTabWidth.Name = "tTabWidth";
            this.tTabWidth.Size = new System.Drawing.Size(100, 26);
            // 
            // bnSetTabWidth
            // 
            this.bnSetTabWidth.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.bnSetTabWidth.Font = new System.Drawing.Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.bnSetTabWidth.ForeColor = System.Drawing.Color.Red;
            this.bnSetTabWidth.Image = ((System.Drawing.Image)(resources.GetObject("bnSetTabWidth.Image")));
            this.bnSetTabWidth.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnSetTabWidth.Name = "bnSetTabWidth";
            this.bnSetTabWidth.Size = new System.Drawing.Size(64, 23);
            this.bnSetTabWidth.Text = "Setzen";
            this.bnSetTabWidth.Click += new System.EventHandler(this.bnSetTabWidth_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 572);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Form1";
            this.Text = "Python-IDE";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new FormClosedEventHandler(this.Form1_FormClosed);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Controls created in InitializeComponent. After startup their state changes only in
        /// setEnabled, setTabWidth, clearFonts, setFont, setColors and Form1_Load.
        /// </summary>
        private StatusStrip statusStrip;
        private ToolStripStatusLabel toolStripStatusLabel;
        private ToolTip toolTip;
        private ToolStrip toolStrip;
        private ToolStripButton bnNew;
        private ToolStripButton bnOpen;
        private ToolStripButton bnSave;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bnStart;
        private MenuStrip menuStrip;
        private ToolStripMenuItem mainFile;
        private ToolStripMenuItem mnNew;
        private ToolStripMenuItem mnOpen;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnSave;
        private ToolStripMenuItem mnSaveAs;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mnClose;
        private ToolStripMenuItem mainView;
        private ToolStripMenuItem mnTabWidth2;
        private ToolStripMenuItem mnTabWidth3;
        private ToolStripMenuItem mnTabWidth4;
        private ToolStripMenuItem mnTabWidth5;
        private ToolStripMenuItem mnTabWidth6;
        private ToolStripMenuItem mnTabWidth7;
        private ToolStripMenuItem mnTabWidth8;
        private ToolStripMenuItem mainFont;
        private ToolStripMenuItem mnFontsize8pg;
        private ToolStripMenuItem mnFontsize10pg;
        private ToolStripMenuItem mnFontsize12pg;
        private ToolStripMenuItem mnFontsize14pg;
        private ToolStripMenuItem mnFontsize16pg;
        private ToolStripMenuItem mnFontsize18pg;
        private ToolStripMenuItem mnFontsize20pg;
        private ToolStripMenuItem mnFontsize22pg;
        private ToolStripMenuItem mnFontsize24pg;
        private ToolStripMenuItem mnFontsize26pg;
        private ToolStripMenuItem mnFontsize28pg;
        private ToolStripMenuItem mnFontsize30pg;
        private ToolStripMenuItem mainProgramm;
        private ToolStripMenuItem mnStart;
        private ToolStripMenuItem mainTools;
        private ToolStripMenuItem mnOptions;
        private ToolStripMenuItem mainWindow;
        private ToolStripMenuItem mnCascade;
        private ToolStripMenuItem mnTileVertical;
        private ToolStripMenuItem mnTileHorizontal;
        private ToolStripMenuItem mnCloseAll;
        private ToolStripMenuItem mnArrangeIcons;
        private ToolStripMenuItem mainHelp;
        private ToolStripMenuItem mnProgInfo;
        private ToolStripMenuItem mnTabWidth1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnDosEbene;
        private ToolStripButton bnSaveAll;
        private ToolStripMenuItem mnSaveAll;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem mnStartCMD;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Its text is read only when bnSetTabWidth is clicked; typing alone changes nothing.
        /// </summary>
        private ToolStripTextBox tTabWidth;
        private ToolStripButton bnSetTabWidth;
    }
}
