using System;
using System.IO;
using Microsoft.Win32;

namespace PythonIDE
{
    /// <summary>
    /// Registry and path helpers. This file is compiled into both programs; each program adds its
    /// own dialog helpers to the class.
    /// </summary>
    public static partial class Basis
    {
        #region registry

        /// <summary>
        /// Reads a value below HKEY_CURRENT_USER\regAdr; a missing key or value gives null.
        /// </summary>
        private static object readRegValue(string regAdr, string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(regAdr))
            {
                if (key == null)
                    return null;
                return key.GetValue(name);
            }
        }

        private static void writeRegValue(string regAdr, string name, object value, RegistryValueKind kind)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(regAdr))
            {
                key.SetValue(name, value, kind);
            }
        }

        /// <summary>
        /// A missing or unreadable value reads as 0.
        /// </summary>
        public static int ReadRegInt(string regAdr, string name)
        {
            try
            {
                return Convert.ToInt32(readRegValue(regAdr, name));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static void WriteRegInt(string regAdr, string name, int value)
        {
            writeRegValue(regAdr, name, value, RegistryValueKind.DWord);
        }

        /// <summary>
        /// Stored as 1 or 0, so a missing value reads as false.
        /// </summary>
        public static bool ReadRegBool(string regAdr, string name)
        {
            return ReadRegInt(regAdr, name) != 0;
        }

        public static void WriteRegBool(string regAdr, string name, bool value)
        {
            WriteRegInt(regAdr, name, value ? 1 : 0);
        }

        /// <summary>
        /// A missing value reads as "".
        /// </summary>
        public static string ReadRegString(string regAdr, string name)
        {
            return Convert.ToString(readRegValue(regAdr, name));
        }

        public static void WriteRegString(string regAdr, string name, string value)
        {
            writeRegValue(regAdr, name, value, RegistryValueKind.String);
        }

        #endregion

        #region filenames

        /// <summary>
        /// "C:\Daten\a.py" gives "a.py"; "" gives "".
        /// </summary>
        public static string getFilename(string filename)
        {
            return Path.GetFileName(filename);
        }

        /// <summary>
        /// The folder of the file: "C:\Daten\a.py" gives "C:\Daten".
        /// </summary>
        public static string getPath(string filename)
        {
            return Path.GetDirectoryName(filename);
        }

        /// <summary>
        /// The extension without its dot: "a.py" gives "py".
        /// </summary>
        public static string getFilenameExt(string filename)
        {
            return Path.GetExtension(filename).TrimStart('.');
        }

        /// <summary>
        /// changeFilenameExt("a.py", "~py") gives "a.~py".
        /// </summary>
        public static string changeFilenameExt(string filename, string ext)
        {
            return Path.ChangeExtension(filename, ext);
        }

        #endregion
    }
}
