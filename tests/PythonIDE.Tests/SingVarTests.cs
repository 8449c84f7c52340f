/*
 * Tests SingVar only through the registry. Each test points C_REG_ADR at its own new key and
 * deletes that key afterwards. Every SingVar the tests use comes from the non-public constructor,
 * which stands in for a fresh start of the program.
 */
using System;
using System.IO;
using Microsoft.Win32;
using PythonIDE;
using Xunit;

namespace PythonIDE.Tests
{
    /// <summary>
    /// SingVar writes each setting as it is set; a new instance, as at the next start, reads it back.
    /// </summary>
    public class SingVarTests : IDisposable
    {
        private readonly string regAdr = "SOFTWARE\\SOLTANIX\\PythonIDE.Tests\\" + Guid.NewGuid().ToString("N");

        public SingVarTests()
        {
            SingVar.C_REG_ADR = regAdr;
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(regAdr, false);
        }

        private static SingVar nextStart()
        {
            // The second argument lets Activator call the non-public constructor, so each call
            // builds a new instance instead of going through getInstance.
            return (SingVar)Activator.CreateInstance(typeof(SingVar), true);
        }

        [Fact]
        public void ColoursComeBackAtTheNextStart()
        {
            SingVar s = nextStart();
            // With nothing stored, the background defaults to white, so red reads 255.
            Assert.Equal(255, s.BGcolorRed);
            s.FontcolorRed = 200;
            s.FontcolorGreen = 100;
            s.FontcolorBlue = 50;
            s.BGcolorRed = 10;
            s.BGcolorGreen = 20;
            s.BGcolorBlue = 30;

            SingVar next = nextStart();
            Assert.Equal(new[] { 200, 100, 50 }, new[] { next.FontcolorRed, next.FontcolorGreen, next.FontcolorBlue });
            Assert.Equal(new[] { 10, 20, 30 }, new[] { next.BGcolorRed, next.BGcolorGreen, next.BGcolorBlue });
        }

        [Fact]
        public void OneChannelSetsTheFlagForTheWholeColour()
        {
            // Writing a single channel is enough for the next start to take the whole stored
            // background triple.
            nextStart().BGcolorGreen = 20;

            SingVar next = nextStart();
            // The white default is replaced by the stored triple, whose unwritten channels read 0.
            Assert.Equal(new[] { 0, 20, 0 }, new[] { next.BGcolorRed, next.BGcolorGreen, next.BGcolorBlue });
            Assert.Equal(new[] { 0, 0, 0 }, new[] { next.FontcolorRed, next.FontcolorGreen, next.FontcolorBlue });
        }

        [Fact]
        public void LastPathFallsBackToTheCurrentFolderWhenGone()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            nextStart().LastPath = folder;
            Assert.Equal(folder, nextStart().LastPath);

            Directory.Delete(folder);
            // After the folder is deleted, the stored path is not used and the current directory
            // is returned instead.
            Assert.Equal(Environment.CurrentDirectory, nextStart().LastPath);
        }
    }
}
