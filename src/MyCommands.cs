/*
 * Defines the application's shared routed UI commands and their keyboard shortcuts in one static
 * class. A static constructor creates each RoutedUICommand once, with a display text, a name and
 * MyCommands as owner, and attaches its key gesture where it has one. The read-only static
 * properties then hand out those same instances. A RoutedUICommand only routes the request through
 * the element tree, so any handler must come from a CommandBinding elsewhere; this class carries
 * no behaviour beyond texts and gestures.
 */
using System.Windows.Input;
using System.Windows;

namespace PythonIDE
{
    public class MyCommands
    {
        /// <summary>
        /// Backing fields for the file commands; they are assigned only in the static constructor,
        /// and each property returns its field unchanged.
        /// </summary>
        private static RoutedUICommand openfile;
        private static RoutedUICommand savefile;
        private static RoutedUICommand saveAll;
        private static RoutedUICommand saveasfile;
        private static RoutedUICommand newfile;

        private static RoutedUICommand undo;
        private static RoutedUICommand redo;

        /// <summary>
        /// Clipboard and selection commands, which use the standard Ctrl+C, Ctrl+V, Ctrl+X and
        /// Ctrl+A shortcuts.
        /// </summary>
        private static RoutedUICommand copy;
        private static RoutedUICommand paste;
        private static RoutedUICommand cut;
        private static RoutedUICommand selectall;
        private static RoutedUICommand deleteTab;

        /// <summary>
        /// Search, display and run commands; colormemoDeleteRegistry and close get no shortcut, so
        /// they fire only when invoked from an element that carries them as its Command.
        /// </summary>
        private static RoutedUICommand find;
        private static RoutedUICommand findAgain;
        private static RoutedUICommand colormemo;
        private static RoutedUICommand colormemoDeleteRegistry;
        private static RoutedUICommand fullscreen;
        private static RoutedUICommand close;
        private static RoutedUICommand start;
        private static RoutedUICommand startDebug;


        /// <summary>
        /// Options and program info have no shortcut; help is reached with F1.
        /// </summary>
        private static RoutedUICommand optionen;
        private static RoutedUICommand help;
        private static RoutedUICommand progInfo;

        /// <summary>
        /// Tab-management and external-tool commands. Some pairs differ only by Shift: Ctrl+C
        /// copies while Ctrl+Shift+C is calc, and Ctrl+N is a new file while Ctrl+Shift+N is
        /// notepad.
        /// </summary>
        private static RoutedUICommand closeRegister;
        private static RoutedUICommand register2Left;
        private static RoutedUICommand register2Right;
        private static RoutedUICommand calc;
        private static RoutedUICommand notepad;
        private static RoutedUICommand editor2Notepad;





        /// <summary>
        /// Runs once, before the first property is read, so every caller shares the same command
        /// objects and a gesture added here applies wherever the command is bound. The first
        /// argument is the text a MenuItem shows when its Header is left empty, and the second is
        /// the command's Name. A gesture changed here changes application-wide, so each key
        /// combination should stay unique across the list.
        /// </summary>
        static MyCommands()
        {
            newfile = new RoutedUICommand("New File", "NewFile", typeof(MyCommands));
            newfile.InputGestures.Add(new KeyGesture(Key.N, ModifierKeys.Control));

            openfile = new RoutedUICommand("Open File", "OpenFile", typeof(MyCommands));
            openfile.InputGestures.Add(new KeyGesture(Key.O, ModifierKeys.Control));

            savefile = new RoutedUICommand("Save File", "SaveFile", typeof(MyCommands));
            savefile.InputGestures.Add(new KeyGesture(Key.S, ModifierKeys.Control));

            // Ctrl+Shift+S saves all, next to Ctrl+S for the current file; a KeyGesture matches
            // only when the modifiers are exactly equal, so the two do not collide.
            saveAll = new RoutedUICommand("SaveAll", "SaveAll", typeof(MyCommands));
            saveAll.InputGestures.Add(new KeyGesture(Key.S, ModifierKeys.Control | ModifierKeys.Shift));

            saveasfile = new RoutedUICommand("Save As", "SaveAsFile", typeof(MyCommands));
            saveasfile.InputGestures.Add(new KeyGesture(Key.F12, ModifierKeys.None));

            undo = new RoutedUICommand("Undo", "undo", typeof(MyCommands));
            undo.InputGestures.Add(new KeyGesture(Key.Z, ModifierKeys.Control));

            redo = new RoutedUICommand("Redo", "redo", typeof(MyCommands));
            redo.InputGestures.Add(new KeyGesture(Key.Y, ModifierKeys.Control));

            #region mit STRG-Taste sind die Kopiebefehle gemeint
            copy = new RoutedUICommand("Copy", "Copy", typeof(MyCommands));
            copy.InputGestures.Add(new KeyGesture(Key.C, ModifierKeys.Control));
            paste = new RoutedUICommand("Paste", "Paste", typeof(MyCommands));
            paste.InputGestures.Add(new KeyGesture(Key.V, ModifierKeys.Control));
            cut = new RoutedUICommand("Cut", "Cut", typeof(MyCommands));
            cut.InputGestures.Add(new KeyGesture(Key.X, ModifierKeys.Control));
            selectall = new RoutedUICommand("Select all", "selectall", typeof(MyCommands));
            selectall.InputGestures.Add(new KeyGesture(Key.A, ModifierKeys.Control));
            #endregion
            find = new RoutedUICommand("Find", "find", typeof(MyCommands));
            find.InputGestures.Add(new KeyGesture(Key.F, ModifierKeys.Control));
            // F3 repeats the last search and pairs with Ctrl+F for the first one.
            findAgain = new RoutedUICommand("Find again", "find again", typeof(MyCommands));
            findAgain.InputGestures.Add(new KeyGesture(Key.F3, ModifierKeys.None));

            colormemo = new RoutedUICommand("Colormemo", "colormemo", typeof(MyCommands));
            colormemo.InputGestures.Add(new KeyGesture(Key.F11, ModifierKeys.None));
            // No gesture is added, so this command has to be raised from a menu item or button
            // that holds it.
            colormemoDeleteRegistry = new RoutedUICommand("colormemoDeleteRegistry", "colormemoDeleteRegistry", typeof(MyCommands));

            fullscreen = new RoutedUICommand("fullscreen", "fullscreen", typeof(MyCommands));
            // Ctrl+Shift+F stays apart from Ctrl+F for find because the modifiers must match
            // exactly.
            fullscreen.InputGestures.Add(new KeyGesture(Key.F, ModifierKeys.Control|ModifierKeys.Shift));

            // Like close, options and program info, this command gets no shortcut.
            deleteTab = new RoutedUICommand("Remove the aktual file/register", "deleteTab", typeof(MyCommands));

            // F5 runs the program and Ctrl+F5 runs the command-prompt variant; only the modifier
            // separates them.
            start = new RoutedUICommand("Start", "start", typeof(MyCommands));
            start.InputGestures.Add(new KeyGesture(Key.F5, ModifierKeys.None));
            startDebug = new RoutedUICommand("Start in command prompt", "startDebug", typeof(MyCommands));
            startDebug.InputGestures.Add(new KeyGesture(Key.F5, ModifierKeys.Control));


            close = new RoutedUICommand("Close", "close", typeof(MyCommands));
            optionen = new RoutedUICommand("Options", "options", typeof(MyCommands));
            help = new RoutedUICommand("Help", "help", typeof(MyCommands));
            help.InputGestures.Add(new KeyGesture(Key.F1, ModifierKeys.None));
            progInfo = new RoutedUICommand("Program-Info", "progInfo", typeof(MyCommands));


            closeRegister = new RoutedUICommand("Close Register", "closeRegister", typeof(MyCommands));
            // Ctrl+F4 closes the current register.
            closeRegister.InputGestures.Add(new KeyGesture(Key.F4, ModifierKeys.Control));

            register2Left = new RoutedUICommand("Register 2 left", "register2Left", typeof(MyCommands));
            // Ctrl+L and Ctrl+R move a register left or right.
            register2Left.InputGestures.Add(new KeyGesture(Key.L, ModifierKeys.Control));
            register2Right = new RoutedUICommand("Register 2 right", "register2Right", typeof(MyCommands));
            register2Right.InputGestures.Add(new KeyGesture(Key.R, ModifierKeys.Control));

            calc = new RoutedUICommand("Calc", "calc", typeof(MyCommands));
            calc.InputGestures.Add(new KeyGesture(Key.C, ModifierKeys.Control|ModifierKeys.Shift));
            notepad = new RoutedUICommand("Notepad", "notepad", typeof(MyCommands));
            notepad.InputGestures.Add(new KeyGesture(Key.N, ModifierKeys.Control|ModifierKeys.Shift));
            editor2Notepad = new RoutedUICommand("Show Python-File in Notepad ", "editor2Notepad", typeof(MyCommands));
            // Key.D2 is the 2 on the main digit row, so the shortcut is Ctrl+2; the numeric-pad 2
            // is Key.NumPad2 and does not trigger it.
            editor2Notepad.InputGestures.Add(new KeyGesture(Key.D2, ModifierKeys.Control));



        }

        /// <summary>
        /// Each property below returns the instance built in the static constructor and has no
        /// setter, so callers cannot replace the commands. Gestures can still be added to the
        /// returned object's InputGestures.
        /// </summary>
        public static RoutedUICommand Copy
        {
            get { return copy; }
        }

        public static RoutedUICommand Paste
        {
            get { return paste; }
        }

        public static RoutedUICommand Cut
        {
            get { return cut; }
        }

        public static RoutedUICommand DeleteTab
        {
            get { return deleteTab; }
        }
        public static RoutedUICommand Newfile
        {
            get { return newfile; }
        }
        public static RoutedUICommand Openfile
        {
            get { return openfile; }
        }
        public static RoutedUICommand Savefile
        {
            get { return savefile; }
        }
        public static RoutedUICommand SaveAll
        {
            get { return saveAll; }
        }
        public static RoutedUICommand SaveAsfile
        {
            get { return saveasfile; }
        }


        public static RoutedUICommand Undo
        {
            get { return undo; }
        }
        public static RoutedUICommand Redo
        {
            get { return redo; }
        }
        public static RoutedUICommand Selectall
        {
            get { return selectall; }
        }

        public static RoutedUICommand Find
        {
            get { return find; }
        }
        public static RoutedUICommand FindAgain
        {
            get { return findAgain; }
        }
        public static RoutedUICommand Colormemo
        {
            get { return colormemo; }
        }
        public static RoutedUICommand ColormemoDeleteRegistry
        {
            get { return colormemoDeleteRegistry; }
        }
        public static RoutedUICommand Fullscreen
        {
            get { return fullscreen; }
        }
        public static RoutedUICommand Close
        {
            get { return close; }
        }

        public static RoutedUICommand Optionen
        {
            get { return optionen; }
        }
        public static RoutedUICommand Help
        {
            get { return help; }
        }
        public static RoutedUICommand ProgInfo
        {
            get { return progInfo; }
        }
        public static RoutedUICommand Start
        {
            get { return start; }
        }
        public static RoutedUICommand StartDebug
        {
            get { return startDebug; }
        }
        public static RoutedUICommand CloseRegister
        {
            get { return closeRegister; }
        }
        public static RoutedUICommand Register2Left
        {
            get { return register2Left; }
        }
        public static RoutedUICommand Register2Right
        {
            get { return register2Right; }
        }
        public static RoutedUICommand Calc
        {
            get { return calc; }
        }
        public static RoutedUICommand Notepad
        {
            get { return notepad; }
        }
        public static RoutedUICommand Editor2Notepad
        {
            get { return editor2Notepad; }
        }

    }

}
