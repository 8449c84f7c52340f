/*
 * Runs the main window of a tabbed editor for Python scripts. Each tab is a MyTabItem whose
 * Content is a MyTextBox, and nearly every command reaches its target through getActiveEditor,
 * which returns the selected tab's editor. Window_Loaded binds the routed commands to handlers,
 * reopens the files listed in the registry, restores both font sizes and the window position, and
 * starts a 300 ms timer that updates the caret labels and re-queries command availability. Two
 * font-size fields are kept in step with the registry and with two columns of checkable menu
 * items. Snippet menu items paste Python text into the active editor through the clipboard, and
 * Window_Closing asks about unsaved tabs and then stores the list of open files for the next
 * start.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.IO;
using System.Timers;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using Microsoft.Win32;

namespace PythonIDE
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window, IDeleteTabExecuted, IParentSetRowColumnModify, IParentColorText
    {
        /// <summary>
        /// The one colour-text window, or null while none is open. ColormemoExecuted creates it
        /// only when this is null and otherwise just points it at another editor; deleteColorDialog
        /// sets it back to null so that the next command builds a new window.
        /// </summary>
        private PythonIDE.ColorText.WShowColorText colordialog;
        /// <summary>
        /// Changed only by FullscreenTextExecuted. Window_KeyDown and Keydown_Click read it so that
        /// Escape leaves full screen but never enters it.
        /// </summary>
        private bool isFullscreen;
        /// <summary>
        /// Case flag from the last accepted find dialog, stored here together with search.
        /// </summary>
        private bool ignoreCase;
        /// <summary>
        /// Point size for the main menu and the two start buttons, and the size a newly built tab
        /// header starts with. The mouse-wheel handler keeps it between 8 and 58, and setFontsize
        /// saves it under the registry value "mainfontsize".
        /// </summary>
        private int mainfontsize;
        /// <summary>
        /// Point size for editor text, saved under the registry value "fontsizeeditor".
        /// setEditorFontsize also passes it to every tab item, and the mouse-wheel handler keeps it
        /// between 8 and 58.
        /// </summary>
        private int editorfontsize;
        /// <summary>
        /// Running tab number, pre-incremented in insertFile2TabControl, so the first tab gets 1.
        /// Numbers are not handed out again during a session, which lets DeleteTabExecuted find a
        /// tab by its number even after the tabs have been reordered.
        /// </summary>
        private int tabnr;
        /// <summary>
        /// Text of the last accepted find dialog; it is stored here and also handed to the active
        /// editor.
        /// </summary>
        private String search = "";
        /// <summary>
        /// Name under which Basis stores and restores this window's position and size in the
        /// registry.
        /// </summary>
        private String windowname = "mainWindow";
        /// <summary>
        /// Counted up once per timer tick and set back to 0 on the 30th tick, which is about nine
        /// seconds at 300 ms per tick.
        /// </summary>
        private int timertick = 0;
        /// <summary>
        /// Shared settings object. This window uses its LastPath as the start folder for the open
        /// and save dialogs and updates it after files are opened.
        /// </summary>
        private SingVar singvar = SingVar.getInstance();

        public MainWindow()
        {
            // Builds only the XAML element tree. Everything that needs the named controls or the
            // registry happens later, in Window_Loaded.
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Defaults for when the registry holds no positive value. They are also the sizes the
            // tabs opened by loadOldFiles start with, because the stored sizes are applied only
            // after those tabs exist.
            mainfontsize = 14;
            editorfontsize = 16;
            // Commands binding
            CommandBindings.Add(new CommandBinding(MyCommands.Newfile, NewFileExecuted));
            // Bindings that pass CheckCanExecuted are disabled while no tab is open. New, Open,
            // Close, Options, program info and plain Notepad have no such check and stay available
            // with an empty tab control.
            CommandBindings.Add(new CommandBinding(MyCommands.Openfile, OpenFileExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Savefile, SaveExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.SaveAll, SaveAllExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.SaveAsfile, SaveAsExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Undo, UndoExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Redo, RedoExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Copy, CopyExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Paste, PasteExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Cut, CutExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Selectall, SelectallExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Find, FindExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.FindAgain, FindAgainExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Colormemo, ColormemoExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.ColormemoDeleteRegistry, ColormemoDeleteRegistryExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Fullscreen, FullscreenTextExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Close, CloseExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Optionen, OptionsExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.ProgInfo, ProgInfoExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.CloseRegister, CloseRegisterExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Register2Left, Register2LeftExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Register2Right, Register2RightExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Notepad, NotepadExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Editor2Notepad, Editor2NotepadExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Start, StartExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.StartDebug, StartDebugExecuted, CheckCanExecuted));

            // Tabs are restored before the stored sizes are read. That order still works because
            // setEditorFontsize walks every open tab, so the restored editors end up with the
            // stored editor size.
            loadOldFiles();
            // A stored value of zero or below falls back to the default. A positive value without
            // a menu entry, for example 22, matches no branch in setFontsizeRegistry, so nothing
            // is applied and mainfontsize stays at 14.
            int fs = Basis.ReadRegInt(SingVar.C_REG_ADR, "mainfontsize");
            if (fs > 0)
            {
                setFontsizeRegistry(fs);
            }
            else
            {
                setFontsizeRegistry(mainfontsize);
            }
            // Same scheme for the editor size: a positive stored value goes through the menu
            // mapping, anything else uses the default of 16.
            fs = Basis.ReadRegInt(SingVar.C_REG_ADR, "fontsizeeditor");
            if (fs > 0)
            {
                setEditorFontsizeRegistry(fs);
            }
            else
            {
                setEditorFontsizeRegistry(editorfontsize);
            }
            // A DispatcherTimer raises Tick on the UI thread, so the handler can read the tab
            // control and write the labels without marshalling.
            DispatcherTimer dt = new DispatcherTimer();
            dt.Tick += new EventHandler(dispatcherTimer_Tick);
            dt.Interval = TimeSpan.FromMilliseconds(300);
            dt.Start();

            // The window position is restored last, after the tabs and font sizes are in place.
            Basis.setWindowPositionFromRegistry(this, SingVar.C_REG_ADR, windowname);
        }

        /// <summary>
        /// Runs every 300 ms. If a valid tab is selected, its editor's setLineNummer is called;
        /// otherwise the row and column labels are reset to their bare prefixes. Either way, WPF is
        /// then asked to re-evaluate CanExecute.
        /// </summary>
        private void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            timertick++;
            int aktive = tabcontrol.SelectedIndex;
            // SelectedIndex is -1 when no tab is selected, and the upper bound guards against an
            // index left over from a removed item.
            if (aktive >= 0 && aktive < tabcontrol.Items.Count)
            {
                // The double cast relies on every item being a MyTabItem with a MyTextBox as
                // Content. insertFile2TabControl builds every tab that way, and the move commands
                // only re-insert existing items.
                MyTextBox editor = (MyTextBox)(((MyTabItem)(tabcontrol.Items[aktive])).Content);
                editor.setLineNummer();
            }
            else
            {
                labelRow.Content = "Zl: ";
                labelColumn.Content = "Sp: ";
            }
            if (timertick >= 30)
            {
                timertick = 0;
            }

            // Without this call WPF re-queries CanExecute only after input events, so commands
            // guarded by CheckCanExecuted could stay enabled or disabled after a tab is added or
            // removed from code.
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// Public entry used through IParentSetRowColumnModify to show the caret position. For
        /// example, row 3 and column 7 give "Zl: 3" and "Sp: 7".
        /// </summary>
        public void setRowColumn(int row, int column)
        {
            labelRow.Content = "Zl: " + row;
            labelColumn.Content = "Sp: " + column;
        }

        /// <summary>
        /// Reads the count "files" and then the values file0 to file(count-1), the layout
        /// Window_Closing writes. Paths that no longer exist are skipped without a message, and a
        /// missing or zero count opens no tabs.
        /// </summary>
        private void loadOldFiles()
        {
            int files = Basis.ReadRegInt(SingVar.C_REG_ADR, "files");
            for (int i = 0; i < files; i++)
            {
                String file = Basis.ReadRegString(SingVar.C_REG_ADR, "file" + i);
                // File.Exists returns false for an empty string, so entries saved for unnamed tabs
                // are dropped here rather than opened as blank tabs.
                if (File.Exists(file))
                {
                    insertFile(file);
                }
            }
            if (files > 0)
            {
                // Selects the first tab so the timer and the command handlers have an active
                // editor right after startup.
                tabcontrol.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Puts a fixed first line in front of the editor's current text and then gives that editor
        /// keyboard focus.
        /// </summary>
        public void setFocus(MyTextBox edit)
        {
            edit.Text = "aaaa\r\n" + edit.Text;
            edit.Focus();
        }

        /// <summary>
        /// Saves the active editor and then opens a command prompt. The prompt starts in the file's
        /// folder, or in the process's current directory when the tab has no file name yet.
        /// </summary>
        private void mnDosEbene_Click(object sender, RoutedEventArgs e)
        {
            MyTextBox editor = getActiveEditor();
            if (editor != null)
            {
                editor.saveFile();
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = "cmd.exe";
                p.StartInfo.Arguments = "";
                if (editor.Filename.Equals(""))
                {
                    p.StartInfo.WorkingDirectory = System.Environment.CurrentDirectory;
                }
                else
                {
                    // Basis.getPath yields the folder part of the file name, so the console starts
                    // next to the script.
                    p.StartInfo.WorkingDirectory = Basis.getPath(editor.Filename);
                }
                p.Start();
            }
        }

        /// <summary>
        /// Unchecks all 24 main-size items and then checks the sender, so exactly one item stays
        /// checked. The sizes run 8 to 20 and 24 to 58 in steps of 2; 22 and 26 have no item. The
        /// sender must be a MenuItem, otherwise the cast throws.
        /// </summary>
        private void clearFontMenues(Object sender)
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
            // The sender is checked again after the reset above, which would otherwise have
            // cleared it too.
            MenuItem menuItem = (MenuItem)sender;
            menuItem.IsChecked = true;
        }

        /// <summary>
        /// Same as clearFontMenues but for the 24 editor-size items. It has the same list of sizes,
        /// with no item for 22 or 26.
        /// </summary>
        private void clearFontEditorMenues(Object sender)
        {
            mnFontEditor8pg.IsChecked = false;
            mnFontEditor10pg.IsChecked = false;
            mnFontEditor12pg.IsChecked = false;
            mnFontEditor14pg.IsChecked = false;
            mnFontEditor16pg.IsChecked = false;
            mnFontEditor18pg.IsChecked = false;
            mnFontEditor20pg.IsChecked = false;
            mnFontEditor24pg.IsChecked = false;
            mnFontEditor28pg.IsChecked = false;
            mnFontEditor30pg.IsChecked = false;
            mnFontEditor32pg.IsChecked = false;
            mnFontEditor34pg.IsChecked = false;
            mnFontEditor36pg.IsChecked = false;
            mnFontEditor38pg.IsChecked = false;
            mnFontEditor40pg.IsChecked = false;
            mnFontEditor42pg.IsChecked = false;
            mnFontEditor44pg.IsChecked = false;
            mnFontEditor46pg.IsChecked = false;
            mnFontEditor48pg.IsChecked = false;
            mnFontEditor50pg.IsChecked = false;
            mnFontEditor52pg.IsChecked = false;
            mnFontEditor54pg.IsChecked = false;
            mnFontEditor56pg.IsChecked = false;
            mnFontEditor58pg.IsChecked = false;
            MenuItem menuItem = (MenuItem)sender;
            menuItem.IsChecked = true;
        }

        /// <summary>
        /// Maps a size to its editor menu item, makes that item the only checked one, and applies
        /// the size through setEditorFontsize. The branches are separate ifs, but at most one can
        /// match. A size with no item matches none, so nothing changes and nothing is written to
        /// the registry.
        /// </summary>
        private void setEditorFontsizeRegistry(int fs)
        {
            // Each branch follows the same three steps. When a size is added, it needs a branch
            // here, an item in clearFontEditorMenues and a menu entry.
            if (fs == 8)
            {
                mnFontEditor8pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor8pg);
                setEditorFontsize(8);
            }
            if (fs == 10)
            {
                mnFontEditor10pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor10pg);
                setEditorFontsize(10);
            }
            if (fs == 12)
            {
                mnFontEditor12pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor12pg);
                setEditorFontsize(12);
            }
            if (fs == 14)
            {
                mnFontEditor14pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor14pg);
                setEditorFontsize(14);
            }
            if (fs == 16)
            {
                mnFontEditor16pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor16pg);
                setEditorFontsize(16);
            }
            if (fs == 18)
            {
                mnFontEditor18pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor18pg);
                setEditorFontsize(18);
            }
            if (fs == 20)
            {
                mnFontEditor20pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor20pg);
                setEditorFontsize(20);
            }
            if (fs == 24)
            {
                mnFontEditor24pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor24pg);
                setEditorFontsize(24);
            }
            if (fs == 28)
            {
                mnFontEditor28pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor28pg);
                setEditorFontsize(28);
            }
            if (fs == 30)
            {
                mnFontEditor30pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor30pg);
                setEditorFontsize(30);
            }
            if (fs == 32)
            {
                mnFontEditor32pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor32pg);
                setEditorFontsize(32);
            }
            if (fs == 34)
            {
                mnFontEditor34pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor34pg);
                setEditorFontsize(34);
            }
            if (fs == 36)
            {
                mnFontEditor36pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor36pg);
                setEditorFontsize(36);
            }
            if (fs == 38)
            {
                mnFontEditor38pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor38pg);
                setEditorFontsize(38);
            }
            if (fs == 40)
            {
                mnFontEditor40pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor40pg);
                setEditorFontsize(40);
            }
            if (fs == 42)
            {
                mnFontEditor42pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor42pg);
                setEditorFontsize(42);
            }
            if (fs == 44)
            {
                mnFontEditor44pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor44pg);
                setEditorFontsize(44);
            }
            if (fs == 46)
            {
                mnFontEditor46pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor46pg);
                setEditorFontsize(46);
            }
            if (fs == 48)
            {
                mnFontEditor48pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor48pg);
                setEditorFontsize(48);
            }
            if (fs == 50)
            {
                mnFontEditor50pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor50pg);
                setEditorFontsize(50);
            }
            if (fs == 52)
            {
                mnFontEditor52pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor52pg);
                setEditorFontsize(52);
            }
            if (fs == 54)
            {
                mnFontEditor54pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor54pg);
                setEditorFontsize(54);
            }
            if (fs == 56)
            {
                mnFontEditor56pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor56pg);
                setEditorFontsize(56);
            }
            if (fs == 58)
            {
                mnFontEditor58pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor58pg);
                setEditorFontsize(58);
            }
        }

        /// <summary>
        /// The main-size counterpart of setEditorFontsizeRegistry. It checks the matching mnFont
        /// item, clears the rest and calls setFontsize. For example, 16 checks mnFont16pg and
        /// applies 16, while 22 does nothing.
        /// </summary>
        private void setFontsizeRegistry(int fs)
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
        /// Stores the size, saves it to the registry at once, and pushes it to every open editor
        /// and its tab item. A tab item gets the editor size here, whereas a newly built tab starts
        /// from mainfontsize.
        /// </summary>
        private void setEditorFontsize(int size)
        {
            editorfontsize = size;
            Basis.WriteRegInt(SingVar.C_REG_ADR, "fontsizeeditor", size);
            // Tabs created later get the current value in insertFile2TabControl, so this loop only
            // has to cover the tabs open right now.
            foreach (MyTabItem item in tabcontrol.Items)
            {
                ((MyTextBox)item.Content).setFontsize(size);
                item.setFontsize(editorfontsize);
            }
        }

        /// <summary>
        /// Applies the main size to the two start buttons and the main menu and saves it. It also
        /// runs during startup, so the registry is rewritten even when nothing changed.
        /// </summary>
        private void setFontsize(int size)
        {
            mainfontsize = size;
            Basis.WriteRegInt(SingVar.C_REG_ADR, "mainfontsize", size);
            bnStart.FontSize = size;
            bnStartWithDos.FontSize = size;
            mainMenu.FontSize = size;
        }

        /// <summary>
        /// The clicked item's Tag holds its size; a string Tag such as "24" becomes 24. This path
        /// calls setFontsize directly without going through setFontsizeRegistry, so any numeric Tag
        /// is applied as it stands.
        /// </summary>
        private void mnFont_Click(object sender, RoutedEventArgs e)
        {
            MenuItem menuItem = (MenuItem)sender;
            clearFontMenues(sender);
            setFontsize(Convert.ToInt32(menuItem.Tag));
        }

        /// <summary>
        /// Editor-size counterpart of mnFont_Click: the Tag gives the size, and the clicked item
        /// becomes the only checked one.
        /// </summary>
        private void mnFontEditor_Click(object sender, RoutedEventArgs e)
        {
            MenuItem menuItem = (MenuItem)sender;
            clearFontEditorMenues(sender);
            setEditorFontsize(Convert.ToInt32(menuItem.Tag));
        }


        /// <summary>
        /// Shared CanExecute handler: the commands bound with it are enabled exactly while at least
        /// one tab exists, whichever tab is selected.
        /// </summary>
        private void CheckCanExecuted(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = tabcontrol.Items.Count > 0;
        }


        /// <summary>
        /// Returns true when any tab's file name equals the given one, using a culture-aware
        /// comparison that ignores case. The paths are compared as written, so "C:\a.py" and
        /// "c:\A.PY" match, but two different spellings of one path would not.
        /// </summary>
        private bool isLoadedinTabControl(String sFilename)
        {
            foreach (MyTabItem tab in tabcontrol.Items)
            {
                if (((MyTextBox)tab.Content).Filename.Equals(sFilename, StringComparison.CurrentCultureIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Opens a file in a new tab unless it is already open. Holding Shift removes every tab
        /// first, and no save prompt is shown on that path. When the file is already open, index
        /// stays -1, so the selection is left as it was rather than moved to that tab.
        /// </summary>
        public void insertFile(String filename)
        {
            int index = -1;
            bool shift = ((Keyboard.Modifiers & ModifierKeys.Shift) != 0);
            if (shift) tabcontrol.Items.Clear();
            // An unnamed tab has no path to compare, so New always opens one more.
            if (filename.Length == 0 || !isLoadedinTabControl(filename))
            {
                insertFile2TabControl(filename);
                // Count is read after the add, so Count - 1 below is the new last tab. For
                // example, with two tabs open a third makes Count 3 and selects index 2.
                index = tabcontrol.Items.Count;
            }
            if (index > -1) tabcontrol.SelectedIndex = index - 1;
        }

        /// <summary>
        /// Builds one tab: a fresh number, the short name as title and the full path as tooltip.
        /// The editor gets this window in two arguments along with the tab. The tab is added to the
        /// control before the file is loaded, and the modified flag is reset last.
        /// </summary>
        public void insertFile2TabControl(String filename)
        {
            // The pre-increment makes the first tab 1; DeleteTabExecuted later matches on this
            // number.
            MyTabItem tmp = new MyTabItem(this, ++tabnr);
            tmp.Title = Basis.getFilename(filename);

            tmp.ToolTip = filename;
            tmp.setFontsize(mainfontsize);
            tmp.FontSize = mainfontsize;
            MyTextBox edit = new MyTextBox(this, this, tmp, filename, 1);
            tmp.Content = edit;
            tabcontrol.Items.Add(tmp);
            // The editor size is applied after the tab joins the control, the same way
            // setEditorFontsize later updates open tabs.
            edit.setFontsize(editorfontsize);

            edit.loadFile();
            // Cleared after loading, so a new tab starts unmodified whatever loadFile did to the
            // flag. The close and exit prompts only ask about real edits.
            edit.Modified = false;
            tmp.FontSize = mainfontsize;
            tmp.Focus();
        }

        /// <summary>
        /// Starts Notepad without a file; this is independent of the tabs.
        /// </summary>
        private void NotepadExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = "Notepad.exe";
            p.StartInfo.Arguments = "";
            p.Start();
        }

        /// <summary>
        /// Saves first so that Notepad opens the text as it is now on disk. The full path is passed
        /// as the only argument.
        /// </summary>
        private void Editor2NotepadExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            MyTextBox editor = getActiveEditor();
            if (editor != null)
            {
                editor.saveFile();
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = "Notepad.exe";
                p.StartInfo.Arguments = editor.Filename;
                p.Start();
            }
        }

        /// <summary>
        /// Runs the script directly. StartDebugExecuted below uses the console variant.
        /// </summary>
        private void StartExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            mnStartPythonScript(false);
        }

        private void StartDebugExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            mnStartPythonScript(true);
        }

        /// <summary>
        /// Makes sure the script is on disk before it runs: a named tab is saved in place, and an
        /// unnamed one goes through Save as. The second check is needed because the dialog can be
        /// cancelled, which leaves the file name empty, and then nothing is started.
        /// </summary>
        private void mnStartPythonScript(bool withCMD)
        {
            MyTextBox editor = getActiveEditor();
            if (editor != null)
            {
                if (editor.Filename.Length > 0)
                {
                    editor.saveFile();
                }
                else
                {
                    // Save as works on the selected tab, which is the same editor that
                    // getActiveEditor returned above.
                    SaveAsExecuted(null, null);
                }
                if (editor.Filename.Length > 0)
                {
                    startPython(editor.Filename, withCMD);
                }
            }
        }

        /// <summary>
        /// Without withCMD, the script file itself is started, so Windows uses whatever program is
        /// registered for the extension. With withCMD, cmd.exe gets "/k" followed by the path, so
        /// the console stays open after the script ends. The path gets an extra pair of quotes,
        /// because cmd strips the outermost ones, so a path with spaces stays in one piece. The
        /// working directory is the script's folder in both cases.
        /// </summary>
        internal void startPython(string filename, bool withCMD)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            if (withCMD)
            {
                p.StartInfo.FileName = "cmd.exe";
                // For example, C:\My Scripts\a.py becomes the arguments /k ""C:\My Scripts\a.py"".
                p.StartInfo.Arguments = "/k \"\"" + filename + "\"\"";
            }
            else
            {
                p.StartInfo.FileName = filename;
                p.StartInfo.Arguments = "";
            }
            p.StartInfo.WorkingDirectory = Basis.getPath(filename);
            p.Start();
        }

        /// <summary>
        /// Closes the selected tab after asking about unsaved changes. Cancel keeps the tab. Yes
        /// saves as Save does (an unnamed tab through Save as), and No discards the changes.
        /// </summary>
        private void CloseRegisterExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            int index = tabcontrol.SelectedIndex;
            if (index >= 0)
            {
                MyTabItem tabi = (MyTabItem)tabcontrol.Items[index];
                MyTextBox edit = (MyTextBox)tabi.Content;
                if (edit.Modified)
                {
                    MessageBoxResult res = Basis.readYesNoCancel("Save the changes?", "Close the programm");
                    if (res == MessageBoxResult.Cancel) return;
                    else if (res == MessageBoxResult.Yes)
                    {
                        // Save sends an unnamed tab to Save as, so Modified is still true
                        // afterwards only if that dialog was cancelled.
                        SaveExecuted(null, null);
                        // A cancelled Save as leaves the text unsaved, so the tab stays.
                        if (edit.Modified) return;
                    }
                }
                // Removing the selected item makes the tab control select another tab or none.
                // That raises SelectionChanged, and tabcontrol_SelectionChanged focuses the new
                // editor.
                tabcontrol.Items.RemoveAt(index);
            }
        }

        /// <summary>
        /// Moves the selected tab one place to the left; the first tab, index 0, stays put. The
        /// item is removed and inserted again, and the selection is set explicitly because removing
        /// it moves the selection elsewhere. For example, index 2 of 4 is moved to index 1 and
        /// stays selected.
        /// </summary>
        private void Register2LeftExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            int index = tabcontrol.SelectedIndex;
            if (index > 0)
            {
                TabItem tIndex = (TabItem)tabcontrol.Items[index];
                tabcontrol.Items.RemoveAt(index);
                tabcontrol.Items.Insert(index - 1, tIndex);
                tabcontrol.SelectedIndex = index - 1;
                // Focus goes to the moved tab's editor so typing continues in it after the move.
                TabItem tItem = (TabItem)tabcontrol.Items[index - 1];
                ((MyTextBox)tItem.Content).Focus();
            }
        }

        /// <summary>
        /// Mirror of Register2LeftExecuted: the last tab cannot move right. For example, index 1 of
        /// 3 is moved to index 2 and stays selected.
        /// </summary>
        private void Register2RightExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            int index = tabcontrol.SelectedIndex;
            if (index < (tabcontrol.Items.Count - 1))
            {
                TabItem tIndex = (TabItem)tabcontrol.Items[index];
                tabcontrol.Items.RemoveAt(index);
                tabcontrol.Items.Insert(index + 1, tIndex);
                tabcontrol.SelectedIndex = index + 1;
                TabItem tItem = (TabItem)tabcontrol.Items[index + 1];
                ((MyTextBox)tItem.Content).Focus();
            }
        }

        /// <summary>
        /// An empty name always adds an unnamed tab, because insertFile skips the duplicate check
        /// for it.
        /// </summary>
        private void NewFileExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            insertFile("");
        }

        /// <summary>
        /// Lets the user pick one or more files, starting in LastPath with the Python filter first.
        /// Holding Shift when the dialog closes removes all tabs before the chosen files are added.
        /// </summary>
        private void OpenFileExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.Filter = "Python-Files (*.py)|*.py|All files (*.*)|*.*";
            fd.FilterIndex = 1;
            fd.DefaultExt = ".py";
            fd.InitialDirectory = singvar.LastPath;
            fd.Multiselect = true;
            fd.RestoreDirectory = true;
            fd.Title = "Open file(s)";
            // ShowDialog returns bool?, and comparing with true treats both false and null as a
            // cancel.
            if (fd.ShowDialog() == true)
            {
                if ((Keyboard.Modifiers & ModifierKeys.Shift) != 0) tabcontrol.Items.Clear();
                foreach (String filename in fd.FileNames)
                {
                    insertFile(filename);
                    // Updated once per file, so the next dialog starts in the folder of the last
                    // file in the selection.
                    singvar.LastPath = Basis.getPath(filename);
                }
            }
        }

        /// <summary>
        /// Calls saveFile on every tab as it is. Unnamed tabs do not go through Save as here,
        /// unlike Save.
        /// </summary>
        private void SaveAllExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            foreach (TabItem tItem in tabcontrol.Items)
            {
                ((MyTextBox)tItem.Content).saveFile();
            }
        }

        /// <summary>
        /// A tab with a file name is written in place; an unnamed one goes to Save as. The
        /// arguments are passed through, and Save as does not read them.
        /// </summary>
        private void SaveExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            MyTextBox edit = getActiveEditor();
            if (edit != null)
            {
                if (edit.Filename.Length > 0)
                {
                    edit.saveFile();
                }
                else
                {
                    SaveAsExecuted(sender, e);
                }
            }
        }

        /// <summary>
        /// Shows the save dialog, starting in LastPath and pre-filled with the current name if
        /// there is one. The editor is renamed and saved only when the user confirms. With no open
        /// tab the dialog still appears, but its result is discarded.
        /// </summary>
        private void SaveAsExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            MyTextBox edit = getActiveEditor();
            SaveFileDialog svd = new SaveFileDialog();
            svd.Title = "Save as";
            svd.Filter = "Python files (*.py)|*.py|All files (*.*)|*.*";
            svd.FilterIndex = 1;
            svd.DefaultExt = ".py";
            svd.InitialDirectory = singvar.LastPath;
            if (edit != null && edit.Filename.Length > 0)
            {
                svd.FileName = edit.Filename;
            }
            svd.RestoreDirectory = true;
            if ((svd.ShowDialog() == true) && (edit != null))
            {
                // The new name is stored before saving, so saveFile writes to the chosen path;
                // later Save calls then go there too.
                edit.Filename = svd.FileName;
                edit.saveFile();
            }
        }

        /// <summary>
        /// Returns the selected tab's editor, or null when there are no tabs or no selection. Every
        /// handler that uses it checks for null before acting.
        /// </summary>
        private MyTextBox getActiveEditor()
        {
            if (tabcontrol.Items.Count > 0 && tabcontrol.SelectedIndex >= 0)
            {
                TabItem activetEntry = (TabItem)tabcontrol.Items[tabcontrol.SelectedIndex];
                return ((MyTextBox)activetEntry.Content);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The edit handlers below pass one action on to the active editor. Undo, Copy, Paste, Cut
        /// and SelectAll use the text box's own methods, while Redo calls the editor's redoClick.
        /// </summary>
        private void UndoExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            MyTextBox edit = getActiveEditor();
            if (edit != null)
            {
                edit.Undo();
            }
        }

        private void RedoExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            MyTextBox edit = getActiveEditor();
            if (edit != null)
            {
                edit.redoClick();
            }
        }

        private void CopyExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            MyTextBox edit = getActiveEditor();
            if (edit != null)
            {
                edit.Copy();
            }
        }

        private void PasteExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            MyTextBox edit = getActiveEditor();
            if (edit != null)
            {
                edit.Paste();
            }
        }

        private void CutExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            MyTextBox edit = getActiveEditor();
            if (edit != null)
            {
                edit.Cut();
            }
        }

        private void SelectallExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            MyTextBox edit = getActiveEditor();
            if (edit != null)
            {
                edit.SelectAll();
            }
        }

        /// <summary>
        /// Closes the tab with the given number, found by number rather than by position so that
        /// reordered tabs are still found. It is called through IDeleteTabExecuted. A modified tab
        /// first asks whether to save, and the prompt shows the file name.
        /// </summary>
        public void DeleteTabExecuted(int nr)
        {
            if (tabcontrol.Items.Count > 0)
            {
                for (int idx = 0; idx < tabcontrol.Items.Count; idx++)
                {
                    MyTabItem tabi = (MyTabItem)tabcontrol.Items[idx];
                    if (tabi.Nr == nr)
                    {
                        MyTextBox edit = ((MyTextBox)tabi.Content);
                        if (edit.Modified)
                        {
                            MessageBoxResult res = Basis.readYesNoCancel("Save the changes?\r\n" + edit.Filename, "Close the register");
                            if (res == MessageBoxResult.Cancel) return;
                            else if (res == MessageBoxResult.Yes)
                            {
                                // A named file is saved directly, without changing the selection.
                                if (edit.Filename.Length > 0) edit.saveFile();
                                else
                                {
                                    // Save as works on the selected tab; cancelling it keeps the
                                    // tab.
                                    tabcontrol.SelectedIndex = idx;
                                    SaveAsExecuted(null, null);
                                    if (edit.Modified) return;
                                }
                            }
                            // Reached after either Yes with a successful save or No; No drops the
                            // changes.
                            tabcontrol.Items.RemoveAt(idx);
                        }
                        else
                        {
                            tabcontrol.Items.RemoveAt(idx);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Shows the modal find dialog. When the user accepts it, the text and case flag are stored
        /// here, the editor's Search property is set, and the first search runs in the active
        /// editor.
        /// </summary>
        private void FindExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            MyTextBox editor = getActiveEditor();
            if (editor != null)
            {
                WFind xs = new WFind(this);
                xs.ShowDialog();
                if (xs.Result)
                {
                    search = xs.SearchString;
                    ignoreCase = xs.IgnoreCase;
                    editor.Search = search;
                    editor.searchText(search, ignoreCase);
                }
            }
        }

        /// <summary>
        /// The next match is left to the editor's searchAgain, which uses the editor's own search
        /// state rather than the fields here.
        /// </summary>
        private void FindAgainExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            MyTextBox editor = getActiveEditor();
            if (editor != null)
            {
                editor.searchAgain();
            }
        }

        /// <summary>
        /// Public so that the colour window's owner interface can reset the field; the next
        /// Colormemo command then creates a new window.
        /// </summary>
        public void deleteColorDialog()
        {
            colordialog = null;
        }

        /// <summary>
        /// Keeps at most one colour window. The first call creates and shows it without a modal
        /// wait; later calls only switch it to the current active editor.
        /// </summary>
        private void ColormemoExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            MyTextBox edit = getActiveEditor();
            if (edit != null)
            {
                if (colordialog == null)
                {
                    colordialog = new PythonIDE.ColorText.WShowColorText(this, edit);
                    colordialog.Show();
                }
                else
                {
                    colordialog.setEdit(edit);
                }
            }
        }

        /// <summary>
        /// Overwrites the colour window's stored placement values with fixed numbers: top 10, left
        /// 10, width 300, height 200. It uses the key names built from "WShowColorText" plus the
        /// suffixes below.
        /// </summary>
        private void ColormemoDeleteRegistryExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            String owner = "WShowColorText";
            Basis.WriteRegInt(SingVar.C_REG_ADR, owner + "_Top1", 10);
            Basis.WriteRegInt(SingVar.C_REG_ADR, owner + "_Left1", 10);
            Basis.WriteRegInt(SingVar.C_REG_ADR, owner + "_Width1", 300);
            Basis.WriteRegInt(SingVar.C_REG_ADR, owner + "_Height1", 200);
        }

        /// <summary>
        /// Escape only leaves full screen and never enters it. The key state is read from Keyboard
        /// rather than from e.Key, and the handler is called with null arguments, which it does not
        /// read.
        /// </summary>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keyboard.IsKeyDown(Key.Escape))
            {
                if (isFullscreen) FullscreenTextExecuted(sender, null);
            }
        }
        /// <summary>
        /// Toggles full screen by hiding or showing the main menu, the toolbar tray and the menu
        /// inside each open editor. The flag is read first and changed only afterwards, so the two
        /// branches alternate.
        /// </summary>
        private void FullscreenTextExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            if (isFullscreen)
            {
                mainMenu.Visibility = Visibility.Visible;
                toolBarTray1.Visibility = Visibility.Visible;
                isFullscreen = false;
                foreach (MyTabItem tItem in tabcontrol.Items)
                {
                    ((MyTextBox)tItem.Content).setMainMenu(Visibility.Visible);
                }
            }
            else
            {
                mainMenu.Visibility = Visibility.Collapsed;
                toolBarTray1.Visibility = Visibility.Collapsed;
                foreach (MyTabItem tItem in tabcontrol.Items)
                {
                    ((MyTextBox)tItem.Content).setMainMenu(Visibility.Collapsed);
                }
                isFullscreen = true;
            }
        }

        /// <summary>
        /// Public callback with its name as it stands. When SingVar.ColorEditorAktualiserung is set
        /// and a colour window is open, it points that window at the current active editor.
        /// Otherwise it does nothing.
        /// </summary>
        public void editorIsModfied()
        {
            if (SingVar.ColorEditorAktualiserung)
            {
                MyTextBox edit = getActiveEditor();
                if (edit != null)
                {
                    if (colordialog != null)
                    {
                        colordialog.setEdit(edit);
                    }
                }
            }
        }

        /// <summary>
        /// Close raises Window_Closing, which can still cancel it.
        /// </summary>
        private void CloseExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the modal options dialog. Only when it reports retcode true are the colours of
        /// every open editor reloaded through setColors.
        /// </summary>
        private void OptionsExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            WOptions xs = new WOptions(this);
            xs.ShowDialog();
            if (xs.retcode)
            {
                foreach (MyTabItem item in tabcontrol.Items)
                {
                    ((MyTextBox)item.Content).setColors();
                }
            }
        }
        /// <summary>
        /// Shows the modal program information window with this window as its argument.
        /// </summary>
        private void ProgInfoExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            WProgInfo xs = new WProgInfo(this);
            xs.ShowDialog();
        }

        /// <summary>
        /// Pastes a snippet through the clipboard, so the user's clipboard contents are replaced
        /// even when no tab is open. Each tab character is replaced by Konst.C_TAB first. Paste
        /// inserts at the caret and replaces any selected text.
        /// </summary>
        private void insertText(String text)
        {
            Clipboard.SetDataObject(text.Replace("\t", Konst.C_TAB));
            MyTextBox edit = getActiveEditor();
            if (edit != null)
            {
                edit.Paste();
            }
        }

        /// <summary>
        /// In the snippets, each tab character is turned into Konst.C_TAB by insertText. For
        /// example, "\tif a == 0:\r\n\t\t" becomes one C_TAB, the if line, a line break and two
        /// C_TABs, which leaves the caret inside the body.
        /// </summary>
        private void mnLanguage_if_Click(object sender, RoutedEventArgs e)
        {
            insertText("\tif a == 0:\r\n\t\t");
        }

        private void mnLanguage_ifelse_Click(object sender, RoutedEventArgs e)
        {
            // The control-flow snippets start one level deep and use pass as a body that Python
            // accepts.
            insertText("\tif a == 0:\r\n\t\tpass\r\n\telse:\r\n\t\tpass");
        }

        private void mnIfElifElse_Click(object sender, RoutedEventArgs e)
        {
            insertText("\tif a == 0:\r\n\t\tpass\r\n\telif b == 0:\r\n\t\tpass\r\n\telse:\r\n\t\tpass");
        }

        private void mnWhile_Click(object sender, RoutedEventArgs e)
        {
            insertText("\twhile True:\r\n\t\tpass");
        }

        private void mnForeach_Cick(object sender, RoutedEventArgs e)
        {
            insertText("\tfor i in [1,2,3]:\r\n\t\tprint(i)");
        }

        private void mnForeachRange_Cick(object sender, RoutedEventArgs e)
        {
            insertText("\tfor i in range(1,10,2):\r\n\t\tprint(i)");
        }

        /// <summary>
        /// The conversion snippets are single lines at one level of indentation, with no trailing
        /// line break.
        /// </summary>
        private void mnInt2String_Click(object sender, RoutedEventArgs e)
        {
            insertText("\tiValue=str(123)");
        }

        private void mnDouble2String_Click(object sender, RoutedEventArgs e)
        {
            insertText("\tdValue=str(123.4)");
        }

        private void mnString2Int_Click(object sender, RoutedEventArgs e)
        {
            insertText("\tiValue=int('123')");
        }

        private void mnString2Float_Click(object sender, RoutedEventArgs e)
        {
            insertText("\tfValue=float('123.4')");
        }

        private void mnShowType_Click(object sender, RoutedEventArgs e)
        {
            insertText("\tprint('type(var1): ', type(var1))");
        }

        /// <summary>
        /// The math snippets start two levels deep and end with a line break, so each inserts a
        /// whole line at method-body depth.
        /// </summary>
        private void mnPythonFunction_Abs_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tvar1 = abs(-12)\r\n");
        }

        private void mnPythonFunction_Fabs_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tvar1 = math.fabs(-12.5)\r\n");
        }

        private void mnPythonFunction_Min_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tvar1 = min([1,2,3])\r\n");
        }

        private void mnPythonFunction_Max_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tvar1 = max([1,2,3])\r\n");
        }

        private void mnPythonFunction_Exp_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tvar1 = math.exp(1)\r\n");
        }

        private void mnPythonFunction_Log10_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tvar1 = math.log10(11)\r\n");
        }

        private void mnPythonFunction_LogxBase_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tvar1 = math.log(100,10)\t# ==> 2\r\n");
        }

        private void mnPythonFunction_Ln_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tvar1 = math.log(11)\t  # ln(11) ==> 2.3978952727983707\r\n");
        }

        private void mnPythonFunction_Sqrt_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tvar1 = math.sqrt(2)\r\n");
        }

        private void mnPythonFunction_Floor_Click(object sender, RoutedEventArgs e)
        {
            // The trailing comments in the pasted text state the results the snippet expects.
            insertText("\t\tvar1 = math.floor(-12.2)\t  # => -13\r\n\t\tvar1 = math.floor(12.2)\t  # => 12\r\n");
        }

        private void mnPythonFunction_Trunc_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tvar1 = math.trunc(-12.2)\t  # => -12\r\n\t\tvar1 = math.trunc(12.2)\t  # => 12\r\n");
        }

        private void mnPythonFunction_Round_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tvar1 = round(12.2)\t  # => 12\r\n\t\tvar1 = round(12.5)\t  # => 12\r\n\t\tvar1 = round(12.6)\t  # => 13\r\n\t\tvar1 = round(12.66,1)\t  # => 12.7\r\n");
        }

        /// <summary>
        /// The def snippets start one level deep; the tuple variant below starts at column 0.
        /// </summary>
        private void mnPython_Function_Click(object sender, RoutedEventArgs e)
        {
            insertText("\tdef fktname(param1):\r\n\t\tprint(param1)");
        }

        private void mnPython_IntFunction_Click(object sender, RoutedEventArgs e)
        {
            insertText("\tdef fktname(value):\r\n\t\tprint(value)\r\n\t\treturn value+1");
        }

        private void mnPython_TupleFunction_Click(object sender, RoutedEventArgs e)
        {
            insertText("def fktname(value):\r\n\tprint(value)\r\n\t# Abfrage: t[0], t[1]\r\n\treturn (value+1, value+2)");
        }

        /// <summary>
        /// The data-structure, exception, class and input snippets are module-level examples that
        /// start at column 0.
        /// </summary>
        private void mnPython_list_Click(object sender, RoutedEventArgs e)
        {
            insertText("# einfache Liste\r\nliste = [1,2,13,13,35,6,7,8,9]\r\nprint(\"Ausgabe mit foreach:\")\r\nfor item in liste:\r\n\tprint(item)\r\nprint()\r\nprint(\"Ausgabe mit for range:\")\r\nfor i in range(0,len(liste),1):\r\n\tprint( liste[i] )\r\n# Methoden\r\n# Anzahl der Elemente in der Liste: len(liste) \r\n# Min-Element: min(liste) \r\n# Max-Element: max(liste) \r\n# Suche 6: liste.count(6) \r\n# Position von 13: liste.index(13) \r\n# insert: liste.insert(42,1)\r\n# liste.reverse()\r\n");
        }

        private void mnPython_Dict_Click(object sender, RoutedEventArgs e)
        {
            insertText("noten = {27456:1.3 , 27457:3.3 , 27459:2.7 , \"Brücke\":\"Extrakäse\" } \r\nfor key in noten: \r\n\tprint(key) \r\nprint(\"Ausgabe mit einem Key:\") \r\nprint( noten[27456] ) \r\nfor key in noten.keys(): \r\n\tprint(key, \"  \",noten[key]) \r\nprint(\"Anzahl der Elemente in der Dictionary\", len(noten) ) \r\n");
        }

        private void mnPython_Set_Click(object sender, RoutedEventArgs e)
        {
            insertText("s = set( (2,3,5,7) ) \r\nfor item in s: \r\n\tprint(item) \r\n\r\nprint() \r\ns.add(\"Pizza\") \r\ns.add(\"Pizza\") \r\n\r\nfor item in s: \r\n\tprint(item) \r\n\r\nprint() \r\nprint(len(s)) \r\n");
        }
        private void mnPython_Exception_Click(object sender, RoutedEventArgs e)
        {
            insertText("try:\r\n\ta = int('abc')\r\nexcept ValueError as e:\r\n\tprint(\"fehlerhafte Zahl\")\r\n\r\n\t# IndexError\r\n\t# ArithmeticError\r\n\t# EOFError\r\n\t# IOError\r\n\t# AttributeError  hat kein Instanz hat kein Attribut\r\n\t# MemoryError\r\n\t# OverflowError\r\n\t# ZeroDivisionError\r\n\r\n# raise ValueError('represents a hidden bug, do not catch this')");
        }

        private void mnPython_ExceptionCompleteSyntax_Click(object sender, RoutedEventArgs e)
        {
            insertText("try:\r\n\ta = int('abc')\r\nexcept ValueError as e1:\r\n\tprint(\"fehlerhafte Zahl\")\r\n\r\nexcept OverflowError as e2:\r\n\tprint(\"overflowError\")\r\n\r\nelse:\r\n\t#ausgefuehrt, wenn keine Exception erzeugt wurde\r\n\tpass\r\nfinally:\r\n\t#immer ausgefuehrt\r\n\tpass\r\n\r\n# raise ValueError('represents a hidden bug, do not catch this')");
        }

        private void mnPython_SimpleClass_Click(object sender, RoutedEventArgs e)
        {
            insertText("class Punkt:\r\n\tdef __init__(self, x, y):\r\n\t\tself.x=x\r\n\t\tself.y=y\r\n\r\n\tdef __str__(self):\t# toString\r\n\t\treturn str(self.x)+\", \"+str(self.y)\r\n# main\r\np1 = Punkt(12,3)\r\np1.x=42\r\nprint(p1.x,p1.y)\r\n");
        }

        private void mnPython_ClassGetterSetter_Click(object sender, RoutedEventArgs e)
        {
            insertText("class Punkt:\r\n\tdef __init__(self, x):\r\n\t\tself._X=x\r\n\r\n\tdef getX(self):\r\n\t\treturn self._X\r\n\r\n\tdef setX(self,x):\r\n\t\tself._X=x\r\n\r\n# main\r\np1 = Punkt(12)\r\np1.setX(42)\r\nprint(p1.getX())\r\n");
        }

        private void mnPython_2Class_Click(object sender, RoutedEventArgs e)
        {
            insertText("class Schiff:\r\n\tdef __init__(self, name):\r\n\r\n\t\tself._name=name\r\n\tdef getName(self):\r\n\t\treturn self._name\r\n\r\n\tdef setName(self,name):\r\n\t\tself._name=name\r\n\r\nclass Frachter(Schiff):\r\n\r\n\tdef __init__(self, name, frachtvolumen):\r\n\t\tSchiff.__init__(self, name)\r\n\t\tself._frachtvolumen=frachtvolumen\r\n\r\n\tdef getFrachtvolumen(self):\r\n\t\treturn self._frachtvolumen\r\n\r\n\tdef setFrachtvolumen(self,frachtvolumen):\r\n\t\tself._frachtvolumen=frachtvolumen\r\n\r\n\tdef __str__(self):\r\n\t\treturn Schiff.getName(self)+\"  \"+str(self.getFrachtvolumen())\r\n\r\n# main\r\ns1 = Schiff(\"Titanic\")\r\ns1.setName(\"Queen Mary\")\r\nprint(s1.getName())\r\nf1 = Frachter(\"KaesePizza\", 12000)\r\nf1.setFrachtvolumen(14000)\r\nprint(f1)\r\n");
        }

        private void mnPython_InputString_Click(object sender, RoutedEventArgs e)
        {
            insertText("inp = input(\"Please input a text\")\r\nprint(inp)");
        }

        private void mnPython_InputInt_Click(object sender, RoutedEventArgs e)
        {
            insertText("zahl = int(input(\"Please input a int number\"))\r\nprint(zahl)");
        }

        private void mnPython_InputFloat_Click(object sender, RoutedEventArgs e)
        {
            insertText("zahl = float(input(\"Please input a float number\"))\r\nprint(zahl)");
        }
  
        /// <summary>
        /// Import lines end with a line break, so the caret moves to the next line after insertion.
        /// </summary>
        private void mnPython_ImportOS_Click(object sender, RoutedEventArgs e)
        {
            insertText("import os\r\n");
        }

        private void mnPython_ImportOSPath_Click(object sender, RoutedEventArgs e)
        {
            insertText("import os.path\r\n");
        }

        private void mnPython_Params_Click(object sender, RoutedEventArgs e)
        {
            insertText("import sys\r\n\r\nprint(len(sys.argv))\r\n\r\nif len(sys.argv)>0:\r\n\t# kompletter Name des Skriptes\r\n\tprint(sys.argv[0])\r\n\r\n");
        }

        /// <summary>
        /// The path snippets are single lines two levels deep that use the names path and item as
        /// placeholders.
        /// </summary>
        private void mnPython_GetWorkingDir_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tpath = getcwd()\r\n");
        }

        private void mnPython_Listdir_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\titems = os.listdir(path)\r\n");
        }

        private void mnPython_Isdir_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tvalue = os.path.isdir(item)\r\n");
        }

        private void mnPython_Isfile_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tvalue = os.path.isfile(item)\r\n");
        }

        /// <summary>
        /// A complete pack-based tkinter program built on a Frame subclass with master=None. Its
        /// markers "master=None" and ".pack" make ispack return true afterwards.
        /// </summary>
        private void mnPython_TKinterFramePack_Click(object sender, RoutedEventArgs e)
        {
            insertText("import tkinter\r\n\r\nclass MyApp(tkinter.Frame):\r\n\r\n\tdef __init__(self, master=None):\r\n\t\ttkinter.Frame.__init__(self, master)\r\n\t\tself.pack(expand=True, fill=\"both\") \r\n\t\tself.setGUI()\r\n\r\n\tdef setGUI(self):\r\n\t\tself.inputui = tkinter.Entry(self)\r\n\t\tself.inputui.pack()\r\n\t\tself.bnEsc = tkinter.Button(self)\r\n\t\tself.bnEsc[\"text\"] = \"Ende\"\r\n\t\tself.bnEsc[\"command\"] = self.quit\r\n\t\tself.bnEsc.pack(side=\"right\")\r\n\r\nroot = tkinter.Tk()\r\nroot.title(\"Mein Fenster\")\r\nroot.geometry(\"350x200\")\r\napp = MyApp(root)\r\napp.mainloop()\r\n");
        }

        /// <summary>
        /// A complete grid-based tkinter program whose class takes root. Its markers "init__(self,
        /// root)" and ".grid" make ispack return false, unless pack markers are also in the text.
        /// </summary>
        private void mnPython_TKinterFrameGrid_Click(object sender, RoutedEventArgs e)
        {
            insertText("import tkinter\r\nfrom tkinter import messagebox\r\n\r\nclass MyApp():\r\n\r\n\tdef __init__(self, root):\r\n\t\troot.config(bg=\"yellow\")\r\n\t\tself.setGUI()\r\n\r\n\tdef setGUI(self):\r\n\t\tself.label1 = tkinter.Label(root)\r\n\t\tself.label1[\"text\"]=\"Eingabe\"\r\n\t\tself.label1.config(foreground=\"blue\")\r\n\r\n\t\tself.label1.config(background=\"red\")\r\n\t\tself.label1.grid(row=0, column=0, padx=\"10\", pady=\"10\")\r\n\t\tself.inputui = tkinter.Entry(root, background=\"blue\", foreground=\"yellow\", relief=tkinter.SUNKEN)\r\n\t\tself.inputui.grid(row=0, column=1, sticky=\"ew\", padx=\"10\", pady=\"10\")\r\n\r\n\t\tself.var_name = tkinter.StringVar()\r\n\t\tself.var_name.set(\"Ihr Name...\")\r\n\t\tself.inputui[\"textvariable\"] = self.var_name\r\n\r\n\t\tself.bnAction = tkinter.Button(root)\r\n\t\tself.bnAction[\"text\"] = \"Action\"\r\n\t\tself.bnAction[\"command\"] = self.onAction\r\n\t\tself.bnAction.grid(row=1, column=0, padx=\"10\", pady=\"10\")\r\n\r\n\t\tself.bnQuit = tkinter.Button(root)\r\n\t\tself.bnQuit[\"text\"] = \"Ende\"\r\n\t\tself.bnQuit[\"command\"] = root.quit\r\n\t\tself.bnQuit.grid(row=1, column=1, padx=\"10\", pady=\"10\")\r\n\r\n\tdef onAction(self):\r\n\t\tself.var_name.set(self.var_name.get()[::- 1])\r\n\t\tmessagebox.showinfo(\"Hello Python\", \"Hello World\")\r\n\r\nroot = tkinter.Tk()\r\nroot.title(\"Mein Fenster\")\r\nroot.geometry(\"350x200\")\r\napp = MyApp(root)\r\nroot.mainloop()\r\n");
        }

        /// <summary>
        /// Guesses the layout style from the active editor's text with case-sensitive substring
        /// searches. The pack markers are checked first, so text that has both ".pack" and ".grid"
        /// counts as pack. With no markers, or with no open tab, the answer is pack.
        /// </summary>
        private bool ispack()
        {
            MyTextBox edit = getActiveEditor();
            if (edit != null)
            {
                if (edit.Text.IndexOf("master=None") >= 0 || edit.Text.IndexOf(".pack") >= 0)
                {
                    return true;
                }
                else if (edit.Text.IndexOf("init__(self, root)") >= 0 || edit.Text.IndexOf(".grid") >= 0)
                {
                    return false;
                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// Widget snippets come in two forms chosen by ispack. The pack form uses self as the
        /// parent; the grid form uses root and places the widget at row 0, column 0 with padding
        /// 10, which the user then adjusts.
        /// </summary>
        private void mnPython_TKinterFrameJPanel_Click(object sender, RoutedEventArgs e)
        {
            if (ispack())
                insertText("\t\tframe1 = tkinter.Frame(self)\r\n\t\tframe1.pack(fill=\"x\", side=\"top\" ) \t # fill=x,y,both\r\n");
            else
                insertText("\t\tframe1 = tkinter.Frame(root)\r\n\t\tframe1.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n");
        }

        private void mnPython_TKinterLabelFrame_Click(object sender, RoutedEventArgs e)
        {
            if (ispack())
                insertText("\t\tlabelframe = tkinter.LabelFrame(self, text=\"Caption\")\r\n\t\tlabelframe.pack(fill=\"both\", expand=\"yes\")\r\n");
            else
                insertText("\t\tlabelframe = tkinter.LabelFrame(root, text=\"Caption\")\r\n\t\tlabelframe.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n");
        }

        private void mnPython_TKinterLabel_Click(object sender, RoutedEventArgs e)
        {
            if (ispack())
                insertText("\t\tself.label1 = tkinter.Label(self)\r\n\t\tself.label1[\"text\"] = \"Eingabe\"\r\n\t\tself.label1.pack()\r\n");
            else
                insertText("\t\tself.label1 = tkinter.Label(root)\r\n\t\tself.label1[\"text\"] = \"Eingabe\"\r\n\t\tself.label1.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n");
        }

        private void mnPython_TKinterTextboxEntry_Click(object sender, RoutedEventArgs e)
        {
            if (ispack())
                insertText("\t\tself.inputui = tkinter.Entry(self)\r\n\t\tself.inputui.pack(fill=\"x\",padx=\"5\",pady=\"5\")\r\n");
            else
                insertText("\t\tself.inputui = tkinter.Entry(root)\r\n\t\tself.inputui.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n");
        }

        /// <summary>
        /// Both forms use the parent name inputframe, which the user must have defined.
        /// </summary>
        private void mnPython_TKinterSpinbox_Click(object sender, RoutedEventArgs e)
        {
            if (ispack())
                insertText("\t\tself.spinbox = tkinter.Spinbox(inputframe, from_=0, to=10)\r\n\t\t# self.spinbox = tkinter.Spinbox(inputframe,values = (\"AI\",\"VW\",\"W\"))\r\n\t\tself.spinbox.pack(fill=\"x\",padx=\"5\",pady=\"5\")\r\n");
            else
                insertText("\t\tself.spinbox = tkinter.Spinbox(inputframe, from_=0, to=10)\r\n\t\t# self.spinbox = tkinter.Spinbox(inputframe,values = (\"AI\",\"VW\",\"W\"))\r\n\t\tself.spinbox.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n");
        }

        private void mnPython_TKinterButton_Click(object sender, RoutedEventArgs e)
        {
            if (ispack())
                insertText("\t\tself.bnOk = tkinter.Button(self)\r\n\t\tself.bnOk[\"text\"] = \"Ok\"\r\n\t\tself.bnOk[\"command\"] = self.quit\r\n\t\tself.bnOk.pack(side=\"right\")\r\n");
            else
                insertText("\t\tself.bnOk = tkinter.Button(root)\r\n\t\tself.bnOk[\"text\"] = \"Ok\"\r\n\t\tself.bnOk[\"command\"] = root.quit\r\n\t\tself.bnOk.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n");
        }

        private void mnPython_TKinterRadioButton_Click(object sender, RoutedEventArgs e)
        {
            if (ispack())
                insertText("\t\tself.group = tkinter.LabelFrame(self, text=\"Noten\")\r\n\t\tself.group.pack(fill=\"both\", expand=\"yes\")\r\n\t\tself.rb1= tkinter.Radiobutton(self.group, text=\"Eins\", value=\"Eins\")\r\n\t\tself.rb1.pack()\r\n\t\tself.rb2= tkinter.Radiobutton(self.group, text=\"Zwei\", value=\"Zwei\")\r\n\t\tself.rb2.pack()\r\n\t\tself.rbProperty = tkinter.StringVar()\r\n\t\tself.rbProperty.set(\"Zwei\")\r\n\t\tself.rb1[\"variable\"] = self.rbProperty\r\n\t\tself.rb2[\"variable\"] = self.rbProperty\r\n");
            else
                insertText("\t\tself.group = tkinter.LabelFrame(root, text=\"Noten\")\r\n\t\tself.group.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n\t\tself.rb1= tkinter.Radiobutton(self.group, text=\"Eins\", value=\"Eins\")\r\n\t\tself.rb1.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n\t\tself.rb2= tkinter.Radiobutton(self.group, text=\"Zwei\", value=\"Zwei\")\r\n\t\tself.rb2.grid(row=1, column=0, padx=\"10\",pady=\"10\")\r\n\t\tself.rbProperty = tkinter.StringVar()\r\n\t\tself.rbProperty.set(\"Zwei\")\r\n\t\tself.rb1[\"variable\"] = self.rbProperty\r\n\t\tself.rb2[\"variable\"] = self.rbProperty\r\n");
        }

        private void mnPython_TKinterCheckbox_Click(object sender, RoutedEventArgs e)
        {
            if (ispack())
                insertText("\t\tself.group = tkinter.LabelFrame(self, text=\"Noten\")\r\n\t\tself.group.pack(fill=\"both\", expand=\"yes\")\r\n\t\tself.chk1= tkinter.Checkbutton(self)\r\n\t\tself.chk1[\"text\"] = \"Eins\"\r\n\t\tself.chk1.pack()\r\n\t\tself.chk2= tkinter.Checkbutton(self)\r\n\t\tself.chk2[\"text\"] = \"Zwei\"\r\n\t\tself.chk2.pack()\r\n\t\tself.chkProperty1 = tkinter.BooleanVar()\r\n\t\tself.chkProperty1.set(True)\r\n\t\tself.chk1[\"variable\"] = self.chkProperty1\r\n\t\tself.chkProperty2 = tkinter.BooleanVar()\r\n\t\tself.chkProperty2.set(False)\r\n\t\tself.chk2[\"variable\"] = self.chkProperty2\r\n");
            else
                insertText("\t\tself.group = tkinter.LabelFrame(root, text=\"Noten\")\r\n\t\tself.group.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n\t\tself.chk1= tkinter.Checkbutton(root)\r\n\t\tself.chk1[\"text\"] = \"Eins\"\r\n\t\tself.chk1.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n\t\tself.chk2= tkinter.Checkbutton(root)\r\n\t\tself.chk2[\"text\"] = \"Zwei\"\r\n\t\tself.chk2.grid(row=1, column=0, padx=\"10\",pady=\"10\")\r\n\t\tself.chkProperty1 = tkinter.BooleanVar()\r\n\t\tself.chkProperty1.set(True)\r\n\t\tself.chk1[\"variable\"] = self.chkProperty1\r\n\t\tself.chkProperty2 = tkinter.BooleanVar()\r\n\t\tself.chkProperty2.set(False)\r\n\t\tself.chk2[\"variable\"] = self.chkProperty2\r\n");
        }

        private void mnPython_TKinterListBox_Click(object sender, RoutedEventArgs e)
        {
            if (ispack())
                insertText("\t\tsb = tkinter.Scrollbar(self)\r\n\t\tsb.pack(fill=\"y\", side=\"right\")\r\n\t\tself.listbox = tkinter.Listbox(self)\t # selectmode=\"single, extended orient=\"horizontal\"   \"\r\n\t\tself.listbox.pack(expand=True, fill=\"both\")\r\n\t\tself.listbox[\"yscrollcommand\"] = sb.set\r\n\t\tsb[\"command\"] = self.listbox.yview\r\n\t\tself.listbox.insert(\"end\", \"abc\")\r\n");
            else
                insertText("\t\tsb = tkinter.Scrollbar(root)\r\n\t\tsb.pack(fill=\"y\", side=\"right\")\r\n\t\tself.listbox = tkinter.Listbox(root)\t # selectmode=\"single, extended orient=\"horizontal\"   \"\r\n\t\tself.listbox.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n\t\tself.listbox[\"yscrollcommand\"] = sb.set\r\n\t\tsb[\"command\"] = self.listbox.yview\r\n\t\tself.listbox.insert(\"end\", \"abc\")\r\n");
        }

        private void mnPython_TKinterEditor_Click(object sender, RoutedEventArgs e)
        {
            if (ispack())
                insertText("\t\tsbx = tkinter.Scrollbar(self, orient=\"horizontal\")\r\n\t\tsbx.pack(fill=\"x\", side=\"bottom\")\r\n\r\n\t\tsby = tkinter.Scrollbar(self)\r\n\t\tsby.pack(fill=\"y\", side=\"right\")\r\n\r\n\t\tself.editor = tkinter.Text(self)\r\n\t\tself.editor.config(wrap=\"none\")  # wrap=\"word\"  word char \r\n\t\tself.editor.pack(expand=True, fill=\"both\", padx=\"5\",pady=\"5\")\r\n\r\n\t\tself.editor[\"xscrollcommand\"] = sbx.set\r\n\t\tsbx[\"command\"] = self.editor.xview\r\n\t\tself.editor[\"yscrollcommand\"] = sby.set\r\n\t\tsby[\"command\"] = self.editor.yview\r\n");
            else
                insertText("\t\tsbx = tkinter.Scrollbar(root, orient=\"horizontal\")\r\n\t\tsbx.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n\r\n\t\tsby = tkinter.Scrollbar(root)\r\n\t\tsby-grid(row=0, column=1, padx=\"10\",pady=\"10\")\r\n\r\n\t\tself.editor = tkinter.Text(root)\r\n\t\tself.editor.config(wrap=\"none\")  # wrap=\"word\"  word char \r\n\t\tself.editor.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n\t\tself.editor[\"xscrollcommand\"] = sbx.set\r\n\t\tsbx[\"command\"] = self.editor.xview\r\n\t\tself.editor[\"yscrollcommand\"] = sby.set\r\n\t\tsby[\"command\"] = self.editor.yview\r\n");
        }

        private void mnPython_Tkinter_ScrollbarVertical_Click(object sender, RoutedEventArgs e)
        {
            if (ispack())
                insertText("\t\tsby = tkinter.Scrollbar(self)\r\n\t\tsby.pack(fill=\"y\", side=\"right\")\r\n\r\n\t\t# UI-Element\r\n\t\t# self.element[\"yscrollcommand\"] = sbx.set\r\n\t\t#sby[\"command\"] = self.element.yview\r\n");
            else
                insertText("\t\tsby = tkinter.Scrollbar(root)\r\n\t\tsby.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n\r\n\t\t# UI-Element\r\n\t\t# self.element[\"yscrollcommand\"] = sbx.set\r\n\t\t#sby[\"command\"] = self.element.yview\r\n");
        }

        private void mnPython_Tkinter_ScrollbarHorizontal_Click(object sender, RoutedEventArgs e)
        {
            if (ispack())
                insertText("\t\tsbx = tkinter.Scrollbar(self, orient=\"horizontal\")\r\n\t\tsbx.pack(fill=\"x\", side=\"bottom\")\r\n\r\n\t\t# UI-Element\r\n\t\t# self.element[\"xscrollcommand\"] = sbx.set\r\n\t\tsbx[\"command\"] = self.element.xview\r\n");
            else
                insertText("\t\tsbx = tkinter.Scrollbar(root, orient=\"horizontal\")\r\n\t\tsbx.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n\t\t# UI-Element\r\n\t\t# self.element[\"xscrollcommand\"] = sbx.set\r\n\t\tsbx[\"command\"] = self.element.xview\r\n");
        }



        /// <summary>
        /// The variable snippets bind to self.inputui1, so they expect an entry with that name.
        /// </summary>
        private void mnPython_TKinterStringVariable_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tself.var_inputfield1 = tkinter.StringVar()\r\n\t\tself.var_inputfield1.set(\"abc\")\r\n\t\tself.inputui1[\"textvariable\"] = self.var_inputfield1\r\n");
        }

        private void mnPython_TKinterIntVariable_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tself.var_inputfield1 = tkinter.IntVar()\r\n\t\tself.var_inputfield1.set(12)\r\n\t\tself.inputui1[\"textvariable\"] = self.var_inputfield1\r\n");
        }

        private void mnPython_TKinterDoubleVariable_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tself.var_inputfield1 = tkinter.DoubleVar()\r\n\t\tself.var_inputfield1.set(12.5)\r\n\t\tself.inputui1[\"textvariable\"] = self.var_inputfield1\r\n");
        }

        private void mnPython_TKinterCheckbuttonVariable_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tself.chkProperty1 = tkinter.BooleanVar()\r\n\t\tself.chkProperty1.set(True)\t# self.chkProperty1.get()\r\n\t\tself.inputui1[\"textvariable\"] = self.chkProperty1\r\n");
        }

        /// <summary>
        /// The listbox snippets use self.listbox. The select snippet leaves index set, and the get
        /// snippet reads it.
        /// </summary>
        private void mnPython_TKinterListboxInsert_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tself.listbox.insert(0,\"abc\")\r\n");
        }

        private void mnPython_TKinterListboxAdd_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tself.listbox.insert(\"end\",\"abc\")\r\n");
        }

        private void mnPython_TKinterListboxSelect_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tindizes = self.listbox.curselection()\t # tupel, selectmode=extended\r\n\t\tindex = indizes[0]\r\n");
        }

        private void mnPython_TKinterListboxGet_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\titem = self.listbox.get(index)\r\n");
        }

        private void mnPython_TKinterListboxDelete_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tself.listbox.delete(0,\"end\")\r\n");
        }

        private void mnPython_TKinterTextInsert_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tself.editor.insert(\"end\",\"abc\")\r\n");
        }

        private void mnPython_TKinterTextDelete_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tself.editor.delete(1.0,\"end\")\r\n");
        }

        /// <summary>
        /// The config snippets act on the placeholder name uiElement, and their comments list the
        /// values allowed.
        /// </summary>
        private void mnPython_Foreground_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tuiElement.config(fg=\"red\")\r\n");
        }

        private void mnPython_Background_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tuiElement.config(bg=\"yellow\")\r\n");
        }

        private void mnPython_Anchor_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tuiElement.config(anchor=\"n\")\t# n, ne, e, se, s, sw, w, wn, center\r\n");
        }

        private void mnPython_Justify_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tuiElement.config(justify=tkinter.LEFT)\t# LEFT, RIGHT, or CENTER\r\n");
        }

        /// <summary>
        /// The dialog snippets call messagebox, simpledialog or filedialog. Only messagebox is
        /// imported by one of the templates above.
        /// </summary>
        private void mnPython_OkCancel_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tmessagebox.askokcancel( \"Meldung\", \"Ihre Festplatte wird formatiert\")\r\n\t\t    # icon='question', error, warning, info, question\r\n");
        }

        private void mnPython_YesNo_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tresult = messagebox.askyesno(\"Delete\", \"Are You Sure?\", \r\n\t\t\ticon='question', default='no')\r\n\t\tif result == True:\r\n\t\t\tmessagebox.showinfo(\"Deleted\",\"Deleted\")\r\n\t\telse:\r\n\t\t\tmessagebox.showinfo(\"Not Deleted\",\"Not Deleted\")\r\n\t\t    # icon='question', error, warning, info, question\r\n");
        }

        private void mnPython_YesNoCancel_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tresult = messagebox.askyesnocancel( \"Beenden\", \"Änderungen speichern?\")\r\n\t\tif result == True:\r\n\t\t\tmessagebox.showinfo(\"Beenden\",\"Save\")\r\n\t\telif result == False:\r\n\t\t\tmessagebox.showinfo(\"Beenden\",\"No Save\")\r\n\t\telif result == None:\r\n\t\t\tmessagebox.showinfo(\"Beenden\",\"No Close\")\r\n\t\telse:\r\n\t\t\tmessagebox.showinfo(\"Beenden\",\"Fehlerhafte Abfrage\")\r\n\t\t    # icon='question', error, warning, info, question\r\n\r\n");
        }

        private void mnPython_RetryCancel_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tresult = messagebox.askretrycancel( \"Datei öffnen\", \"Fehler beim Öffnen, noch einmal versuchen?\")\r\n\t\tif result == True:\r\n\t\t\tmessagebox.showinfo(\"Datei öffnen\",\"Noch einmal\")\r\n\t\telse:\r\n\t\t\tmessagebox.showinfo(\"Datei öffnen\",\"Ende, kein weiterer Versuch\")\r\n\t\t\t # messagebox.askokcancel( \"Note\", \"Sie erhalten eine 1,0\", default='yes')\r\n");
        }

        private void mnPython_AskString_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tresult = simpledialog.askstring( \"Hello Python\", \"Hello World\")\r\n\t\tif result == None:\r\n\t\t\tmessagebox.showinfo(\"Eingabe\",\"keine\")\r\n\t\telse:\r\n\t\t\tmessagebox.showinfo(\"Eingabe\",result)\r\n");
        }

        private void mnPython_AskInt_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tresult = simpledialog.askinteger( \"Hello Python\", \"Hello World\", initialvalue=42, minvalue=1, maxvalue=99)\r\n\t\tif result == None:\r\n\t\t\tmessagebox.showinfo(\"Eingabe\",\"keine\")\r\n\t\telse:\r\n\t\t\tmessagebox.showinfo(\"Eingabe\",result)\r\n");
        }

        private void mnPython_AskFloat_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tresult = simpledialog.askfloat( \"Hello Python\", \"Hello World\", initialvalue=42.0, minvalue=1.0, maxvalue=99.9)\r\n\t\tif result == None:\r\n\t\t\tmessagebox.showinfo(\"Eingabe\",\"keine\")\r\n\t\telse:\r\n\t\t\tmessagebox.showinfo(\"Eingabe\",result)\r\n");
        }

        private void mnPython_OpenDialog_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tfilename = filedialog.askopenfilename(title=\"Dateien laden\",\r\n\t\t\t initialdir=\"D:/Daten\", multiple=False,\r\n\t\t\t filetypes=( (\"Pythondateien\",\".py\" ),(\"Alle Dateien\",\"*.*\" ) ) )\r\n\t\tif filename:\r\n\t\t\tmessagebox.showinfo(\"Eingabe\",filename)\r\n\r\n\t\telse:\r\n\t\t\tmessagebox.showinfo(\"Auswahl\",\"Abbruch\")\r\n");
        }

        private void mnPython_SaveDialog_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tfilename = filedialog.asksaveasfilename(initialfile=\"Beispiel.py\", \r\n\t\t\t title=\"Dateien laden\", \r\n\t\t\t initialdir=\"D:/Python\",\r\n\t\t\t filetypes=( (\"Pythondateien\",\".py\" ),(\"Alle Dateien\",\"*.*\" ) ) )\r\n\t\tif filename:\r\n\t\t\tmessagebox.showinfo(\"Auswahl\",filename)   \r\n\t\telse:\r\n\t\t\tmessagebox.showinfo(\"Auswahl\",\"Abbruch\")\r\n");
        }

        /// <summary>
        /// Moves keyboard focus into the editor of the newly selected tab. Nothing happens when the
        /// selection becomes -1, for example after the last tab is closed.
        /// </summary>
        private void tabcontrol_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int index = tabcontrol.SelectedIndex;
            if (index >= 0)
            {
                TabItem item = (TabItem)tabcontrol.Items[index];
                MyTextBox edit = (MyTextBox)item.Content;
                edit.setFocus();
            }
        }

        /// <summary>
        /// Handles Ctrl shortcuts directly: Ctrl+Shift+S saves all and Ctrl+S saves the active tab.
        /// The handlers are called with null arguments, which they do not read. Escape also leaves
        /// full screen here.
        /// </summary>
        private void Keydown_Click(object sender, KeyEventArgs e)
        {
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                switch (e.Key)
                {
                    case Key.N:
                        // Unlike the other cases this leaves Handled false, so the key press keeps
                        // routing to other handlers after the new tab is created.
                        NewFileExecuted(null, null);
                        break;
                    case Key.O:
                        OpenFileExecuted(null, null);
                        e.Handled = true;
                        break;
                    case Key.S:
                        if (Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift))
                        {
                            SaveAllExecuted(null, null);
                        }
                        else
                        {
                            SaveExecuted(null, null);
                        }
                        e.Handled = true;
                        break;
                    case Key.F3:
                        FindAgainExecuted(null, null);
                        e.Handled = true;
                        break;
                    case Key.C:
                        CopyExecuted(null, null);
                        e.Handled = true;
                        break;
                    case Key.V:
                        PasteExecuted(null, null);
                        e.Handled = true;
                        break;
                    case Key.X:
                        CutExecuted(null, null);
                        e.Handled = true;
                        break;
                    case Key.Z:
                        UndoExecuted(null, null);
                        e.Handled = true;
                        break;
                    case Key.Y:
                        RedoExecuted(null, null);
                        e.Handled = true;
                        break;

                }
            }
            if (Keyboard.IsKeyDown(Key.Escape))
            {
                if (isFullscreen) FullscreenTextExecuted(sender, null);
            }
        }

        private void mnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Asks about every modified tab: No keeps going, Cancel cancels the close, and Yes selects
        /// that tab and saves it. If Save as is cancelled during that save, Modified stays true and
        /// the close is cancelled.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            foreach (MyTabItem tItem in tabcontrol.Items)
            {
                MyTextBox edit = ((MyTextBox)tItem.Content);
                if (edit.Modified)
                {
                    MessageBoxResult res = Basis.readYesNoCancel("Save the changes?", "Close the programm");
                    if (res == MessageBoxResult.No) continue;
                    else if (res == MessageBoxResult.Yes)
                    {
                        // Save works on the selected tab; a cancelled Save as cancels the close.
                        tabcontrol.SelectedItem = tItem;
                        SaveExecuted(null, null);
                        if (edit.Modified) e.Cancel = true;
                    }
                    else if (res == MessageBoxResult.Cancel) e.Cancel = true;
                }
            }
            // The window position is saved even when the close has been cancelled.
            Basis.writeWindowPosition2Registry(this, SingVar.C_REG_ADR, windowname);
            if (!e.Cancel)
            {
                // The file list is written only when the window really closes. For example, three
                // tabs with the second unnamed give files=3 and file1="", so the next start
                // reopens only the other two.
                Basis.WriteRegInt(SingVar.C_REG_ADR, "files", tabcontrol.Items.Count);
                int idx = 0;
                foreach (MyTabItem tItem in tabcontrol.Items)
                {
                    MyTextBox edit = ((MyTextBox)tItem.Content);
                    Basis.WriteRegString(SingVar.C_REG_ADR, "file" + idx, edit.Filename);
                    idx++;
                }
            }
        }

        /// <summary>
        /// Ctrl plus the mouse wheel changes the editor size and Shift plus the wheel changes the
        /// main size, each by 2 and kept within 8 to 58. The new value goes through the menu
        /// mapping, so from 20 a step up sets the field to 22, which no branch applies; the next
        /// step to 24 is applied.
        /// </summary>
        private void Window_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if ((Keyboard.Modifiers & ModifierKeys.Control) != 0)
            {
                // Marking the event handled keeps the wheel from also scrolling the editor under
                // the mouse.
                e.Handled = true;
                if (e.Delta > 0)
                {
                    editorfontsize += 2;
                    if (editorfontsize > 58)
                    {
                        editorfontsize = 58;
                    }
                }
                else
                {
                    editorfontsize -= 2;
                    if (editorfontsize < 8)
                    {
                        editorfontsize = 8;
                    }
                }
                setEditorFontsizeRegistry(editorfontsize);
            }
            // This is a separate if, so holding Ctrl and Shift together changes both sizes with
            // one wheel step.
            if ((Keyboard.Modifiers & ModifierKeys.Shift) != 0)
            {
                e.Handled = true;
                if (e.Delta > 0)
                {
                    mainfontsize += 2;
                    if (mainfontsize > 58)
                    {
                        mainfontsize = 58;
                    }
                }
                else
                {
                    mainfontsize -= 2;
                    if (mainfontsize < 8)
                    {
                        mainfontsize = 8;
                    }
                }
                setFontsizeRegistry(mainfontsize);
            }
        }
    }
}
