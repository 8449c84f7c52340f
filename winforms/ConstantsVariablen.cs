using System;
using System.Drawing;

namespace PythonIDE
{
    /// <summary>
    /// Einstellungen des Programms. Schrift- und Hintergrundfarbe stehen in der Registry unter
    /// C_REG_ADR, die übrigen Werte gelten bis zum Programmende.
    /// </summary>
    public static class ConstantsVariablen
    {
        public static string C_REG_ADR = "SOFTWARE\\SOLTANIX\\PythonWinForms";

        public static int Tabwidth = 4;

        /// <summary>
        /// Startordner der Dateidialoge, solange kein Editor aktiv ist.
        /// </summary>
        public static string WorkingDir = Environment.CurrentDirectory;

        /// <summary>
        /// Gespeichert als ARGB-Wert; 0 heißt: nichts gespeichert, schwarze Schrift.
        /// </summary>
        public static Color Fontcolor
        {
            get { return readColor("Fontcolor", Color.Black); }
            set { Basis.WriteRegInt(C_REG_ADR, "Fontcolor", value.ToArgb()); }
        }

        public static Color BGcolor
        {
            get { return readColor("BGcolor", Color.White); }
            set { Basis.WriteRegInt(C_REG_ADR, "BGcolor", value.ToArgb()); }
        }

        private static Color readColor(string name, Color defaultColor)
        {
            int argb = Basis.ReadRegInt(C_REG_ADR, name);
            if (argb == 0)
                return defaultColor;
            return Color.FromArgb(argb);
        }
    }
}
