/*
 * Drives Form1, the MDI main window, through its private menu handlers as a user would. New and
 * opened files each get a WEditor child, and saving writes them to disk. Font size, colours and
 * window bounds outlast a close through the per-test registry key. Modal dialogs and message boxes
 * are answered by timers that are set up before the click that opens them.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PythonIDE;
using Xunit;

namespace PythonIDE.WinForms.Tests
{
    public class Form1Tests : Ui
    {
        [Fact]
        public void NewOpensAnEditorWithTheTemplate()
        {
            Form1 f = start();
            click(f, "mnNew_Click");

            WEditor w = (WEditor)Assert.Single(f.MdiChildren);
            Assert.Equal("noname", w.Text);
            Assert.StartsWith("#! /usr/bin/env python3", editorOf(w).Text);
            // Opening an editor enables the Save item.
            Assert.True(field<ToolStripMenuItem>(f, "mnSave").Enabled);
        }

        [Fact]
        public void OpenGivesEachFileItsOwnWindow()
        {
            Form1 f = start();
            open(f, "a.py", "print('a')");
            open(f, "b.py", "print('b')");

            Assert.Equal(2, f.MdiChildren.Length);
            Assert.Equal("a.py", f.MdiChildren[0].Text);
            Assert.Equal("print('b')", editorOf((WEditor)f.MdiChildren[1]).Text);
        }

        [Fact]
        public void SaveAndSaveAllWriteTheFiles()
        {
            Form1 f = start();
            WEditor a = open(f, "a.py", "");
            WEditor b = open(f, "b.py", "");
            editorOf(a).Text = "a = 1";
            editorOf(b).Text = "b = 2";

            // Save writes only the active editor, which is b.py because it was opened last; a.py
            // stays empty until Save All.
            click(f, "mnSave_Click");
            Assert.Equal("", File.ReadAllText(Path.Combine(dir, "a.py")));
            Assert.Equal("b = 2", File.ReadAllText(Path.Combine(dir, "b.py")));

            click(f, "mnSaveAll_Click");
            Assert.Equal("a = 1", File.ReadAllText(Path.Combine(dir, "a.py")));
        }

        [Fact]
        public void TabWidthMenuChecksTheChosenWidthOnly()
        {
            Form1 f = start();
            open(f, "a.py", "\tpass");
            // Tabwidth is a static setting, so this menu item changes it for the whole program.
            click(f, "mnTabWidth3_Click");

            Assert.Equal(3, ConstantsVariablen.Tabwidth);
            Assert.True(field<ToolStripMenuItem>(f, "mnTabWidth3").Checked);
            Assert.False(field<ToolStripMenuItem>(f, "mnTabWidth4").Checked);

            field<ToolStripTextBox>(f, "tTabWidth").Text = "6";
            click(f, "bnSetTabWidth_Click");
            Assert.Equal(3, ConstantsVariablen.Tabwidth);
        }

        [Fact]
        public void FontSizeIsKeptAndRestoredAtStart()
        {
            Form1 f = start();
            click(f, "mnFontsize14pg_Click");
            // The size outlives the form through the registry key: the next start checks the
            // matching item and gives new editors that size.
            f.Close();

            Form1 next = start();
            Assert.True(field<ToolStripMenuItem>(next, "mnFontsize14pg").Checked);
            WEditor w = open(next, "a.py", "");
            Assert.Equal(14, (int)editorOf(w).Font.Size);
        }

        [Fact]
        public void FontSizeOutsideTheMenuChecksNoItem()
        {
            // Nine points has no menu item, so no item is checked, but editors still use 9.
            Basis.WriteRegInt(regAdr, "MainFontSize", 9);
            Form1 f = start();

            Assert.False(field<ToolStripMenuItem>(f, "mnFontsize8pg").Checked);
            Assert.False(field<ToolStripMenuItem>(f, "mnFontsize10pg").Checked);
            WEditor w = open(f, "a.py", "");
            Assert.Equal(9, (int)editorOf(w).Font.Size);
        }

        [Fact]
        public void OptionsColourTheEditorsAndComeBackAtStart()
        {
            Form1 f = start();
            WEditor w = open(f, "a.py", "");
            // The answer must be set up before the click, because the Options dialog blocks inside
            // mnOptions_Click until the timer closes it.
            answer("WOptions", o =>
            {
                Label sample = field<Label>(o, "lSample");
                sample.ForeColor = Color.Yellow;
                sample.BackColor = Color.Navy;
                field<Button>(o, "bnOk").PerformClick();
            });
            click(f, "mnOptions_Click");

            // OK applies the chosen colours to editors that are already open.
            Assert.Equal(Color.Yellow.ToArgb(), editorOf(w).ForeColor.ToArgb());
            Assert.Equal(Color.Navy.ToArgb(), editorOf(w).BackColor.ToArgb());
            f.Close();

            WEditor again = open(start(), "b.py", "");
            // An editor opened after a new start gets the stored background, which was kept as an
            // ARGB int under the test's key.
            Assert.Equal(Color.Navy.ToArgb(), editorOf(again).BackColor.ToArgb());
        }

        [Fact]
        public void OptionsCancelledChangeNothing()
        {
            Form1 f = start();
            WEditor w = open(f, "a.py", "");
            answer("WOptions", o =>
            {
                field<Label>(o, "lSample").BackColor = Color.Navy;
                // Closing without OK stores no colour, so BGcolor reads 0 and falls back to white.
                o.Close();
            });
            click(f, "mnOptions_Click");

            Assert.Equal(Color.White.ToArgb(), editorOf(w).BackColor.ToArgb());
            Assert.Equal(Color.White.ToArgb(), ConstantsVariablen.BGcolor.ToArgb());
        }

        [Fact]
        public void WindowMenuArrangesAndClosesAllAskingForChanges()
        {
            Form1 f = start();
            WEditor a = open(f, "a.py", "");
            WEditor b = open(f, "b.py", "");
            click(f, "mnCascade_Click");
            // Cascade offsets each child, so the two windows no longer share a location.
            Assert.NotEqual(a.Location, b.Location);

            editorOf(b).Modified = true;
            // Answering Cancel to the save question for the modified b stops Close All. b stays
            // open, while the unmodified a closes.
            answerMessageBox(DialogResult.Cancel);
            click(f, "mnCloseAll_Click");

            Assert.Same(b, Assert.Single(f.MdiChildren));
            // An editor is still open, so Save stays enabled.
            Assert.True(field<ToolStripMenuItem>(f, "mnSave").Enabled);
        }

        [Fact]
        public void InfoShowsNameAndVersion()
        {
            Form1 f = start();
            string shown = null;
            answer("WProgInfo", p =>
            {
                foreach (Control c in p.Controls)
                    shown += c.Text + " ";
                p.Close();
            });
            click(f, "mnProgInfo_Click");

            Assert.Contains("Python-IDE", shown);
            Assert.Contains("Version", shown);
        }

        [Fact]
        public void CommandPromptAndStartRunInTheFilesFolder()
        {
            // A cmd.exe of the test's own on PATH records how the program calls it.
            string bin = Path.Combine(dir, "bin");
            Directory.CreateDirectory(bin);
            string log = Path.Combine(dir, "cmd.log");
            // The fake cmd.exe is a shell script that appends its working directory and its
            // arguments, joined by "|", to the log, one line per call.
            File.WriteAllText(Path.Combine(bin, "cmd.exe"), "#!/bin/sh\necho \"$PWD|$*\" >> " + log + "\n");
            File.WriteAllText(Path.Combine(dir, "ran.sh"), "#!/bin/sh\necho ran > ran.txt\n");
            Process.Start("chmod", "+x " + Path.Combine(bin, "cmd.exe") + " " + Path.Combine(dir, "ran.sh")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting bin first in the ":"-separated PATH makes the program find the fake before
            // any other cmd.exe.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                Form1 f = start();
                WEditor w = open(f, "ran.sh", File.ReadAllText(Path.Combine(dir, "ran.sh")));
                click(f, "mnDosEbene_Click");
                click(f, "mnStartCMD_Click");
                click(f, "mnStart_Click");

                // Waits for at least two logged calls: one with no arguments and one with "/k" and
                // the file, both run in the file's folder.
                string[] calls = waitForLines(log, 2);
                Assert.Contains(dir + "|", calls);
                Assert.Contains(dir + "|/k " + Path.Combine(dir, "ran.sh"), calls);
                // ran.sh writes ran.txt into its working directory. The file appearing in dir
                // therefore shows the script ran in the file's folder, even though the fake
                // cmd.exe only logs.
                Assert.Equal("ran", waitForLines(Path.Combine(dir, "ran.txt"), 1)[0]);
            }
            finally
            {
                // PATH is restored even when an assertion fails, so later tests see the original
                // search path.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        private static string[] waitForLines(string filename, int count)
        {
            // Polls up to 100 times, 50 ms apart (about 5 s), because the started processes run on
            // their own. After that it reads whatever is there and throws if the file never
            // appeared.
            for (int i = 0; i < 100; i++)
            {
                if (File.Exists(filename) && File.ReadAllLines(filename).Length >= count)
                    break;
                Thread.Sleep(50);
            }
            return File.ReadAllLines(filename);
        }

        [Fact]
        public void ClosingAnEditorAsksAndYesSaves()
        {
            Form1 f = start();
            WEditor w = open(f, "a.py", "");
            editorOf(w).Text = "x = 1";
            editorOf(w).Modified = true;
            answerMessageBox(DialogResult.Yes);
            w.Close();
            // Pending messages are run before the children are counted.
            Application.DoEvents();

            Assert.Empty(f.MdiChildren);
            Assert.Equal("x = 1", File.ReadAllText(Path.Combine(dir, "a.py")));
        }

        [Fact]
        public void ClosingAnUnnamedEditorWithYesAsksForTheName()
        {
            Form1 f = start();
            click(f, "mnNew_Click");
            WEditor w = (WEditor)f.ActiveMdiChild;
            editorOf(w).Text = "x = 1";
            editorOf(w).Modified = true;
            answerMessageBox(DialogResult.Yes);
            // Yes leads to the save dialog, found by the type name DialogForm. Pressing its
            // "Cancel" button aborts the save, so the editor stays open.
            answer("DialogForm", d => d.Controls.OfType<Button>().First(b => b.Text == "Cancel").PerformClick());
            w.Close();
            Application.DoEvents();
            Assert.Same(w, Assert.Single(f.MdiChildren));

            string filename = Path.Combine(dir, "new.py");
            answerMessageBox(DialogResult.Yes);
            answer("DialogForm", d =>
            {
                // The file name goes into the save dialog's second combo box. Save then writes the
                // text there, and the editor closes.
                d.Controls.OfType<ComboBox>().ElementAt(1).Text = filename;
                d.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            });
            w.Close();
            Application.DoEvents();

            Assert.Empty(f.MdiChildren);
            Assert.Equal("x = 1", File.ReadAllText(filename));
        }

        [Fact]
        public void MainWindowBoundsComeBackAtStart()
        {
            Form1 f = start();
            f.SetBounds(40, 50, 640, 480);
            f.Close();

            Form1 next = start();
            // The main window's position and size come back exactly through the registry key.
            Assert.Equal(new Rectangle(40, 50, 640, 480), next.Bounds);
        }

        [Fact]
        public void SavedBoundsOffTheScreenAreIgnored()
        {
            int screenWidth = Screen.PrimaryScreen.Bounds.Width;
            // The stored Left lies 100 px from the right edge, so a 600-wide window would run off
            // the screen. The program drops that Left but keeps the stored Top and Height.
            Basis.WriteRegInt(regAdr, "Main_Left", screenWidth - 100);
            Basis.WriteRegInt(regAdr, "Main_Width", 600);
            Basis.WriteRegInt(regAdr, "Main_Top", 30);
            Basis.WriteRegInt(regAdr, "Main_Height", 300);
            Form1 f = start();

            Assert.NotEqual(screenWidth - 100, f.Left);
            Assert.Equal(30, f.Top);
            Assert.Equal(300, f.Height);
        }
    }
}
