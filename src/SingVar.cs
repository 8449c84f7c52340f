/*
 * Holds the editor's persistent settings (window position and size, last folder, interpreter
 * folder and colour channels) in one shared object, loading them from one registry key when the
 * class is first used and writing each value back through Basis as soon as its property is set.
 * Window and path settings are instance members reached through getInstance, while the editor
 * colour channels and the refresh switch are static. Each colour group has a presence flag that
 * its setters set to true, and the constructor loads a group only when its flag reads true, so
 * untouched groups keep their built-in defaults.
 */
using System;
using System.Linq;
using System.Windows.Media;

namespace PythonIDE
{
    public class SingVar
    {
        /// <summary>
        /// Registry key under which every value and flag of this class is read and written;
        /// changing it leaves previously stored settings unread.
        /// </summary>
        public static string C_REG_ADR = "SOFTWARE\\SOLTANIX\\Python";

        /// <summary>
        /// Public name constant for other code; nothing in this class reads it.
        /// </summary>
        public static string C_NONAME = "noname";

        /// <summary>
        /// Window geometry; the constructor assigns all four from the registry without checking a
        /// flag, so these initializers, such as 800 by 600, are replaced by whatever
        /// Basis.ReadRegInt returns.
        /// </summary>
        private int iTop = 0;
        private int iLeft = 0;
        /// <summary>
        /// Loaded in the constructor, but no property here exposes or writes it.
        /// </summary>
        private bool     bSetting  = false;
        private int iWidth = 800;
        private int iHeight = 600;

        /// <summary>
        /// Foreground channels, black by default; replaced from the registry only when the
        /// isSetFontColor flag reads true.
        /// </summary>
        private int fontcolorRed = 0;
        private int fontcolorGreen = 0;
        private int fontcolorBlue = 0;

        /// <summary>
        /// Background channels, white (255,255,255) by default; replaced only when isSetBGColor
        /// reads true.
        /// </summary>
        private int bgcolorRed = 255;
        private int bgcolorGreen = 255;
        private int bgcolorBlue = 255;

        #region strings
        /// <summary>
        /// After construction both paths name an existing directory, since the constructor falls
        /// back to the process's current directory.
        /// </summary>
        private string lastPath = "";
        private string pythonPath = "";
        #endregion

        #region constructor

        /// <summary>
        /// Private, so the static instance field holds the only object. It runs while that field is
        /// initialized, which happens after the static colour fields placed above it, so the values
        /// loaded here are not reset by their initializers.
        /// </summary>
        private SingVar()     // Umsetzung Singleton-Pattern.
        {
            // Werte einlesen
            bSetting = Basis.ReadRegBool(C_REG_ADR, "bSetting");
            // No presence flag is consulted for geometry, unlike the colour groups.
            iTop = Basis.ReadRegInt(C_REG_ADR, "iTop");
            iLeft = Basis.ReadRegInt(C_REG_ADR, "iLeft");
            iWidth = Basis.ReadRegInt(C_REG_ADR, "iWidth");
            iHeight = Basis.ReadRegInt(C_REG_ADR, "iHeight");
            
            this.lastPath = Basis.ReadRegString(C_REG_ADR, "lastPath");
            // An empty stored path, or one naming a folder that no longer exists, becomes the
            // current directory; for example a lastPath pointing at a deleted project folder
            // yields the startup folder. The fallback is assigned to the field, not the property,
            // so the registry keeps the old value.
            if (this.lastPath.Length == 0 || !System.IO.Directory.Exists(this.lastPath))
            {
                this.lastPath = System.Environment.CurrentDirectory ;
            }
            // Same fallback rule for the interpreter folder, also without rewriting the registry.
            this.pythonPath = Basis.ReadRegString(C_REG_ADR, "pythonPath");
            if (this.pythonPath.Length == 0 || !System.IO.Directory.Exists(this.pythonPath))
            {
                this.pythonPath = System.Environment.CurrentDirectory;
            }


            #region set fontcolor from registry, when present

            // The flag is written by any of the three foreground setters, so a single channel
            // change is enough to make all three stored channels be read on the next start.
            if (Basis.ReadRegBool(C_REG_ADR, "isSetFontColor")==true)
            {


                fontcolorRed = Basis.ReadRegInt(C_REG_ADR, "fontcolorRed");
                fontcolorGreen = Basis.ReadRegInt(C_REG_ADR, "fontcolorGreen");
                fontcolorBlue = Basis.ReadRegInt(C_REG_ADR, "fontcolorBlue");
            }


            // Background colour uses the same rule with its own flag.
            if (Basis.ReadRegBool(C_REG_ADR, "isSetBGColor")==true)
            {


                bgcolorRed = Basis.ReadRegInt(C_REG_ADR, "bgcolorRed");
                bgcolorGreen = Basis.ReadRegInt(C_REG_ADR, "bgcolorGreen");
                bgcolorBlue = Basis.ReadRegInt(C_REG_ADR, "bgcolorBlue");
            }
            #endregion
            #region set Colors from registry, when present

            // Each colour group is gated only by its Red channel's flag. The assignments go
            // through the static property setters rather than the fields, so loading also writes
            // each value and its flag back to the registry.
            if (Basis.ReadRegBool(C_REG_ADR, "isfontcolordialogBackgroundRed") == true)  // 2 20.06.2019
            {
                FontcolordialogBackgroundRed = Basis.ReadRegInt(C_REG_ADR, "fontcolordialogBackgroundRed");
                FontcolordialogBackgroundGreen = Basis.ReadRegInt(C_REG_ADR, "fontcolordialogBackgroundGreen");
                FontcolordialogBackgroundBlue = Basis.ReadRegInt(C_REG_ADR, "fontcolordialogBackgroundBlue");
            }


            // Line number colour: same pattern, gated by the Red flag and loaded through the
            // setters.
            if (Basis.ReadRegBool(C_REG_ADR, "islineNumberColordialogForegroundRed") == true)
            {
                LineNumberColordialogForegroundRed = Basis.ReadRegInt(C_REG_ADR, "lineNumberColordialogForegroundRed");
                LineNumberColordialogForegroundGreen = Basis.ReadRegInt(C_REG_ADR, "lineNumberColordialogForegroundGreen");
                LineNumberColordialogForegroundBlue = Basis.ReadRegInt(C_REG_ADR, "lineNumberColordialogForegroundBlue");
            }



            // Colour for the html group, loaded the same way.
            if (Basis.ReadRegBool(C_REG_ADR, "ishtmlColordialogForegroundRed") == true)
            {

                htmlColordialogForegroundRed = Basis.ReadRegInt(C_REG_ADR, "htmlColordialogForegroundRed");
                htmlColordialogForegroundGreen = Basis.ReadRegInt(C_REG_ADR, "htmlColordialogForegroundGreen");
                htmlColordialogForegroundBlue = Basis.ReadRegInt(C_REG_ADR, "htmlColordialogForegroundBlue");
            }


            // Normal text colour group, loaded the same way.
            if (Basis.ReadRegBool(C_REG_ADR, "isnormalTextColordialogForegroundRed") == true)
            {
                normalTextColordialogForegroundRed = Basis.ReadRegInt(C_REG_ADR, "normalTextColordialogForegroundRed");
                normalTextColordialogForegroundGreen = Basis.ReadRegInt(C_REG_ADR, "normalTextColordialogForegroundGreen");
                normalTextColordialogForegroundBlue = Basis.ReadRegInt(C_REG_ADR, "normalTextColordialogForegroundBlue");
            }

            // Special character colour group, loaded the same way.
            if (Basis.ReadRegBool(C_REG_ADR, "isspecialCharactersColordialogForegroundRed") == true)
            {


                specialCharactersColordialogForegroundRed = Basis.ReadRegInt(C_REG_ADR, "specialCharactersColordialogForegroundRed");
                specialCharactersColordialogForegroundGreen = Basis.ReadRegInt(C_REG_ADR, "specialCharactersColordialogForegroundGreen");
                specialCharactersColordialogForegroundBlue = Basis.ReadRegInt(C_REG_ADR, "specialCharactersColordialogForegroundBlue");
            }

            // Comment colour group, the last one loaded through the setters.
            if (Basis.ReadRegBool(C_REG_ADR, "iscommentColordialogForegroundRed") == true)
            {


                commentColordialogForegroundRed = Basis.ReadRegInt(C_REG_ADR, "commentColordialogForegroundRed");
                commentColordialogForegroundGreen = Basis.ReadRegInt(C_REG_ADR, "commentColordialogForegroundGreen");
                commentColordialogForegroundBlue = Basis.ReadRegInt(C_REG_ADR, "commentColordialogForegroundBlue");
            }

            // ----------------------------------------
            // Updates von Farben im C#-Editor
            // ------------------------------------------
            if (Basis.ReadRegBool(C_REG_ADR, "iscolorEditorAktualiserung") == true)
            {
                // Assigns the static field directly, so unlike the colour groups this does not
                // rewrite the registry; without the flag the default true stays.
                SingVar.colorEditorAktualiserung = Basis.ReadRegBool(C_REG_ADR, "colorEditorAktualiserung");

            }

        #endregion



        }
        #endregion



        /// <summary>
        /// Returns the object created by the static initializer; every caller shares it, and its
        /// constructor has finished by the time this returns.
        /// </summary>
        public static SingVar getInstance()
        {
            return instance;
        }

        // Properties für alle Variablen, die in der Registry gespeichert werden sollen.
        #region properties

        public int FontcolorRed
        {
            get { return fontcolorRed; }

            // Stores the channel, persists it, then sets the group flag so the next start loads
            // the stored foreground colour instead of black. No range check is made, so values
            // outside 0 to 255 are stored as given.
            set
            {
                fontcolorRed = value;
                Basis.WriteRegInt(C_REG_ADR, "fontcolorRed", fontcolorRed);
                Basis.WriteRegBool(C_REG_ADR, "isSetFontColor", true);
            }
        }

        public int FontcolorGreen
        {
            get { return fontcolorGreen; }

            // Same as the Red setter: persist the channel, then mark the foreground group as set.
            set
            {
                fontcolorGreen = value;
                Basis.WriteRegInt(C_REG_ADR, "fontcolorGreen", fontcolorGreen);
                Basis.WriteRegBool(C_REG_ADR, "isSetFontColor", true);
            }
        }

        public int FontcolorBlue
        {
            get { return fontcolorBlue; }

            // Completes the foreground triplet; each setter writes on its own, so changing a whole
            // colour costs three value writes and three flag writes.
            set
            {
                fontcolorBlue= value;
                Basis.WriteRegInt(C_REG_ADR, "fontcolorBlue", fontcolorBlue);
                Basis.WriteRegBool(C_REG_ADR, "isSetFontColor", true);
            }
        }

        public int BGcolorRed
        {
            get { return bgcolorRed; }

            // Mirrors the foreground setters with the isSetBGColor flag; once set, the next start
            // no longer uses the white default.
            set
            {
                bgcolorRed = value;
                Basis.WriteRegInt(C_REG_ADR, "bgcolorRed", bgcolorRed);
                Basis.WriteRegBool(C_REG_ADR, "isSetBGColor", true);
            }
        }

        public int BGcolorGreen
        {
            get { return bgcolorGreen; }

            set
            {
                bgcolorGreen = value;
                Basis.WriteRegInt(C_REG_ADR, "bgcolorGreen", bgcolorGreen);
                Basis.WriteRegBool(C_REG_ADR, "isSetBGColor", true);
            }
        }

        public int BGcolorBlue
        {
            get { return bgcolorBlue; }

            set
            {
                bgcolorBlue = value;
                Basis.WriteRegInt(C_REG_ADR, "bgcolorBlue", bgcolorBlue);
                Basis.WriteRegBool(C_REG_ADR, "isSetBGColor", true);
            }
        }
        
        public string LastPath
        {
            get { return lastPath; }

            // No existence check here; an invalid folder is stored and replaced only at the next
            // start by the constructor's fallback.
            set
            {
                lastPath = value;
                Basis.WriteRegString(C_REG_ADR, "lastPath", lastPath);
            }
        }

        public string PythonPath
        {
            get { return pythonPath; }

            // Stored as given; the constructor applies the same current-directory fallback as for
            // LastPath.
            set
            {
                pythonPath = value;
                Basis.WriteRegString(C_REG_ADR, "pythonPath", pythonPath);
            }
        }

        public int Top
        {
            get { return iTop; }

            // Every assignment writes to the registry at once; there is no batching or deferred
            // save.
            set
            {
                iTop = value;
                Basis.WriteRegInt(C_REG_ADR, "iTop", iTop);
            }
        }

        public int Left
        {
            get { return iLeft; }
            set
            {
                iLeft = value;
                Basis.WriteRegInt(C_REG_ADR, "iLeft", iLeft);
            }
        }

        public int Width
        {
            get { return iWidth; }

            // Width and Height are read back without a flag, so whatever is written here is used
            // at the next start.
            set
            {
                iWidth = value;
                Basis.WriteRegInt(C_REG_ADR, "iWidth", iWidth);
            }
        }

        public int Height
        {
            get { return iHeight; }

            set
            {
                iHeight = value;
                Basis.WriteRegInt(C_REG_ADR, "iHeight", iHeight);
            }
        }

        // farben liste



        /// <summary>
        /// Folgende Blöcke sind für die Farben im Editor
        /// Neu seit 2
        /// </summary>
        // ----------------------------------------------------------------------------------
        #region Colors

        private static int fontcolordialogBackgroundRed = 240;
        private static int fontcolordialogBackgroundGreen = 240;
        private static int fontcolordialogBackgroundBlue = 240;

        /// <summary>
        /// Static defaults for each colour group as separate RGB channels; for example line numbers
        /// start as (44,160,204) and comments as (183,60,0).
        /// </summary>
        private static int lineNumberColordialogForegroundRed = 44;
        private static int lineNumberColordialogForegroundGreen = 160;
        private static int lineNumberColordialogForegroundBlue = 204;


        private static int htmlColordialogForegroundRed = 0;
        private static int htmlColordialogForegroundGreen = 0;
        private static int htmlColordialogForegroundBlue = 255;


        private static int normalTextColordialogForegroundRed = 0;
        private static int normalTextColordialogForegroundGreen = 128;
        private static int normalTextColordialogForegroundBlue = 64;

        private static int specialCharactersColordialogForegroundRed = 255;
        private static int specialCharactersColordialogForegroundGreen = 0;
        private static int specialCharactersColordialogForegroundBlue = 0;


        private static int commentColordialogForegroundRed = 183;
        private static int commentColordialogForegroundGreen = 60;
        private static int commentColordialogForegroundBlue = 0;
        /// <summary>
        /// wenn true, dann Update mit neuen Farbeinstellungen sofort
        /// bei false müssen die Farbeinstellungen neu gestartet werden.
        /// </summary>
        private static bool colorEditorAktualiserung = true;

        #endregion

        /// <summary>
        /// Must stay below the colour field initializers: static fields initialize in textual
        /// order, so if this moved above them, the constructor's loaded colours would afterwards be
        /// reset to the defaults.
        /// </summary>
        static private SingVar instance = new SingVar();

        // ------------------------------------------------------
        #region propertyes for Colors in Editor

        /// <summary>
        /// 2.0.6.2019 for bg color in editor
        /// </summary>
        public static int FontcolordialogBackgroundRed
        {
            get { return fontcolordialogBackgroundRed; }

            // Writes the channel and its own flag; since the constructor loads through this
            // setter, start-up also rewrites this value and flag.
            set
            {
                fontcolordialogBackgroundRed = value;
                Basis.WriteRegInt(C_REG_ADR, "fontcolordialogBackgroundRed", fontcolordialogBackgroundRed);
                Basis.WriteRegBool(C_REG_ADR, "isfontcolordialogBackgroundRed", true);
            }
        }

        public static int FontcolordialogBackgroundGreen
        {
            get { return fontcolordialogBackgroundGreen; }

            // Writes a Green flag of its own; the constructor decides whether to load this channel
            // from the Red flag only.
            set
            {
                fontcolordialogBackgroundGreen = value;
                Basis.WriteRegInt(C_REG_ADR, "fontcolordialogBackgroundGreen", fontcolordialogBackgroundGreen);
                Basis.WriteRegBool(C_REG_ADR, "isfontcolordialogBackgroundGreen", true);
            }
        }

        public static int FontcolordialogBackgroundBlue
        {
            get { return fontcolordialogBackgroundBlue; }

            set
            {
                fontcolordialogBackgroundBlue = value;
                Basis.WriteRegInt(C_REG_ADR, "fontcolordialogBackgroundBlue", fontcolordialogBackgroundBlue);
                Basis.WriteRegBool(C_REG_ADR, "isfontcolordialogBackgroundBlue", true);
            }
        }
        // --------------------------
        // fontcolor for linenumbers
        /// <summary>
        /// fontcolor for linenumbers
        /// </summary>
        public static int LineNumberColordialogForegroundRed
        {
            get { return lineNumberColordialogForegroundRed; }

            set
            {
                // Persists the channel and sets the flag that the constructor checks for the whole
                // line number group.
                lineNumberColordialogForegroundRed = value;
                Basis.WriteRegInt(C_REG_ADR, "lineNumberColordialogForegroundRed", lineNumberColordialogForegroundRed);
                Basis.WriteRegBool(C_REG_ADR, "islineNumberColordialogForegroundRed", true);
            }
        }

        public static int LineNumberColordialogForegroundGreen
        {
            get { return lineNumberColordialogForegroundGreen; }

            set
            {
                // Its flag is written but not read by the constructor; loading follows the Red
                // flag.
                lineNumberColordialogForegroundGreen = value;
                Basis.WriteRegInt(C_REG_ADR, "lineNumberColordialogForegroundGreen", lineNumberColordialogForegroundGreen);
                Basis.WriteRegBool(C_REG_ADR, "islineNumberColordialogForegroundGreen", true);
            }
        }
        /// <summary>
        /// fontcolor for linenumbers
        /// </summary>
        public static int LineNumberColordialogForegroundBlue
        {
            get { return lineNumberColordialogForegroundBlue; }

            set
            {
                lineNumberColordialogForegroundBlue = value;
                Basis.WriteRegInt(C_REG_ADR, "lineNumberColordialogForegroundBlue", lineNumberColordialogForegroundBlue);
                Basis.WriteRegBool(C_REG_ADR, "islineNumberColordialogForegroundBlue", true);
            }
        }

        // --------------------------
        // fontcolor for html
        /// <summary>
        /// fontcolor for html
        /// </summary>
        public static int HtmlColordialogForegroundRed
        {
            get { return htmlColordialogForegroundRed; }

            set
            {
                // The Red flag written here decides at start-up whether all three html channels
                // are read.
                htmlColordialogForegroundRed = value;
                Basis.WriteRegInt(C_REG_ADR, "htmlColordialogForegroundRed", htmlColordialogForegroundRed);
                Basis.WriteRegBool(C_REG_ADR, "ishtmlColordialogForegroundRed", true);
            }
        }

        public static int HtmlColordialogForegroundGreen
        {
            get { return htmlColordialogForegroundGreen; }

            set
            {
                htmlColordialogForegroundGreen = value;
                Basis.WriteRegInt(C_REG_ADR, "htmlColordialogForegroundGreen", htmlColordialogForegroundGreen);
                Basis.WriteRegBool(C_REG_ADR, "ishtmlColordialogForegroundGreen", true);
            }
        }
        /// <summary>
        /// fontcolor for html
        /// </summary>
        public static int HtmlColordialogForegroundBlue
        {
            get { return htmlColordialogForegroundBlue; }

            set
            {
                htmlColordialogForegroundBlue = value;
                Basis.WriteRegInt(C_REG_ADR, "htmlColordialogForegroundBlue", htmlColordialogForegroundBlue);
                Basis.WriteRegBool(C_REG_ADR, "ishtmlColordialogForegroundBlue", true);
            }
        }
        // --------------------------
        // fontcolor for normalText

        public static int NormalTextColordialogForegroundRed
        {
            get { return normalTextColordialogForegroundRed; }

            set
            {
                // The Red flag written here gates loading of the normal text group.
                normalTextColordialogForegroundRed = value;
                Basis.WriteRegInt(C_REG_ADR, "normalTextColordialogForegroundRed", normalTextColordialogForegroundRed);
                Basis.WriteRegBool(C_REG_ADR, "isnormalTextColordialogForegroundRed", true);
            }
        }

        public static int NormalTextColordialogForegroundGreen
        {
            get { return normalTextColordialogForegroundGreen; }

            set
            {
                normalTextColordialogForegroundGreen = value;
                Basis.WriteRegInt(C_REG_ADR, "normalTextColordialogForegroundGreen", normalTextColordialogForegroundGreen);
                Basis.WriteRegBool(C_REG_ADR, "isnormalTextColordialogForegroundGreen", true);
            }
        }

        public static int NormalTextColordialogForegroundBlue
        {
            get { return normalTextColordialogForegroundBlue; }

            set
            {
                normalTextColordialogForegroundBlue = value;
                Basis.WriteRegInt(C_REG_ADR, "normalTextColordialogForegroundBlue", normalTextColordialogForegroundBlue);
                Basis.WriteRegBool(C_REG_ADR, "isnormalTextColordialogForegroundBlue", true);
            }
        }
        // --------------------------
        // fontcolor for specialCharacters

        public static int SpecialCharactersColordialogForegroundRed
        {
            get { return specialCharactersColordialogForegroundRed; }

            set
            {
                // The Red flag written here gates loading of the special character group.
                specialCharactersColordialogForegroundRed = value;
                Basis.WriteRegInt(C_REG_ADR, "specialCharactersColordialogForegroundRed", specialCharactersColordialogForegroundRed);
                Basis.WriteRegBool(C_REG_ADR, "isspecialCharactersColordialogForegroundRed", true);
            }
        }

        public static int SpecialCharactersColordialogForegroundGreen
        {
            get { return specialCharactersColordialogForegroundGreen; }

            set
            {
                specialCharactersColordialogForegroundGreen = value;
                Basis.WriteRegInt(C_REG_ADR, "specialCharactersColordialogForegroundGreen", specialCharactersColordialogForegroundGreen);
                Basis.WriteRegBool(C_REG_ADR, "isspecialCharactersColordialogForegroundGreen", true);
            }
        }

        public static int SpecialCharactersColordialogForegroundBlue
        {
            get { return specialCharactersColordialogForegroundBlue; }

            set
            {
                specialCharactersColordialogForegroundBlue = value;
                Basis.WriteRegInt(C_REG_ADR, "specialCharactersColordialogForegroundBlue", specialCharactersColordialogForegroundBlue);
                Basis.WriteRegBool(C_REG_ADR, "isspecialCharactersColordialogForegroundBlue", true);
            }
        }
        // --------------------------
        // fontcolor for  comment



        public static int CommentColordialogForegroundRed
        {
            get { return commentColordialogForegroundRed; }

            set
            {
                // The Red flag written here gates loading of the comment group.
                commentColordialogForegroundRed = value;
                Basis.WriteRegInt(C_REG_ADR, "commentColordialogForegroundRed", commentColordialogForegroundRed);
                Basis.WriteRegBool(C_REG_ADR, "iscommentColordialogForegroundRed", true);
            }
        }

        public static int CommentColordialogForegroundGreen
        {
            get { return commentColordialogForegroundGreen; }

            set
            {
                commentColordialogForegroundGreen = value;
                Basis.WriteRegInt(C_REG_ADR, "commentColordialogForegroundGreen", commentColordialogForegroundGreen);
                Basis.WriteRegBool(C_REG_ADR, "iscommentColordialogForegroundGreen", true);
            }
        }

        public static int CommentColordialogForegroundBlue
        {
            get { return commentColordialogForegroundBlue; }

            set
            {
                commentColordialogForegroundBlue = value;
                Basis.WriteRegInt(C_REG_ADR, "commentColordialogForegroundBlue", commentColordialogForegroundBlue);
                Basis.WriteRegBool(C_REG_ADR, "iscommentColordialogForegroundBlue", true);
            }
        }
 
        /// <summary>
        /// ColorEditor aktualiserung true -> Update direkt und bei
        /// false muss Prg neu gestartet werden
        /// </summary>
        public static bool ColorEditorAktualiserung
        {
            get { return  SingVar.colorEditorAktualiserung; }

            // Writes both the value and its presence flag; the constructor reads the value only
            // when that flag reads true, so an unset registry keeps the default true.
            set
            {
                SingVar.colorEditorAktualiserung = value;
                Basis.WriteRegBool(C_REG_ADR, "colorEditorAktualiserung", SingVar.colorEditorAktualiserung);
                Basis.WriteRegBool(C_REG_ADR, "iscolorEditorAktualiserung", true);
            }
        }

        #endregion

        #endregion


    }
}
