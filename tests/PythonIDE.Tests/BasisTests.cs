/*
 * Checks the registry readers' fallbacks under a new, empty key, and the filename helpers that
 * together build a backup name.
 */
using System;
using System.IO;
using Microsoft.Win32;
using PythonIDE;
using Xunit;

namespace PythonIDE.Tests
{
    public class BasisTests
    {
        [Fact]
        public void MissingOrUnreadableValuesReadAsZeroFalseAndEmpty()
        {
            string regAdr = "SOFTWARE\\SOLTANIX\\PythonIDE.Tests\\" + Guid.NewGuid().ToString("N");
            Assert.Equal(0, Basis.ReadRegInt(regAdr, "files"));
            Assert.False(Basis.ReadRegBool(regAdr, "isSetFontColor"));
            Assert.Equal("", Basis.ReadRegString(regAdr, "lastPath"));

            // Convert.ToInt32 cannot parse "abc", so ReadRegInt catches the exception and returns
            // 0.
            Basis.WriteRegString(regAdr, "files", "abc");
            Assert.Equal(0, Basis.ReadRegInt(regAdr, "files"));
            Registry.CurrentUser.DeleteSubKeyTree(regAdr, false);
        }

        [Fact]
        public void SaveFileKeepsTheOldFileAsTildeExtension()
        {
            string filename = Path.Combine("daten", "a.py");
            // "py" becomes "~py", so "a.py" gives "a.~py".
            string backup = Basis.changeFilenameExt(filename, "~" + Basis.getFilenameExt(filename));
            Assert.Equal(Path.Combine("daten", "a.~py"), backup);
            Assert.Equal("a.py", Basis.getFilename(filename));
            Assert.Equal("daten", Basis.getPath(filename));
        }
    }
}
