/*
 * Holds the visible character that stands for a tab in editor text, and a list of alternative
 * characters.
 */
namespace PythonIDE
{
    public class Konst
    {
        #region MyRegion

        public static string C_TAB = "⟶";
        public static string[] C_TABS = { "⟶", "⟼", "⟿", "⤀", "⇾", "⇢", "⇥", "↪", "↬", "⭲", "➙", "⤔", "➜", "⟹", "⟾", "➾", "⇨", "➯",
            "▶",  "➢", "➤",  "➢",  "➵",  "➸",  "➺",  "➼",  "➽",  "☈",  "☇",  "⍈",  "⇲",  "⇶",  "\u00A0"};


        #endregion
    }
}
