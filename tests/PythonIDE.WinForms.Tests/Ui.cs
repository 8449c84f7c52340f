/*
 * Gives each test fresh state and reflection access to the program's forms. Parallel runs are off
 * because every test rewrites the static settings in ConstantsVariablen and shares the static
 * timer list. Dispose undoes what a test made: timers first, then the shown forms, the registry
 * key and the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PythonIDE.WinForms.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does, with its own registry key and folder for each test,
    /// and calls its handlers as the menus do.
    /// </summary>
    public class Ui : IDisposable
    {
        protected readonly string regAdr = "SOFTWARE\\SOLTANIX\\PythonIDE.WinForms.Tests\\" + Guid.NewGuid().ToString("N");
        protected readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly List<Form> started = new List<Form>();
        private static readonly List<Timer> answers = new List<Timer>();

        public Ui()
        {
            // Pointing C_REG_ADR at the per-test key leaves the real settings untouched and makes
            // every read start from nothing. Tabwidth is reset because it lives only in a static
            // field.
            ConstantsVariablen.C_REG_ADR = regAdr;
            ConstantsVariablen.Tabwidth = 4;
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            foreach (Timer t in answers)
                t.Dispose();
            answers.Clear();
            foreach (Form f in started)
                f.Dispose();
            Registry.CurrentUser.DeleteSubKeyTree(regAdr, false);
            Directory.Delete(dir, true);
        }

        protected Form1 start()
        {
            Form1 f = new Form1();
            started.Add(f);
            f.Show();
            // DoEvents runs pending window messages so the form is fully shown before the test
            // acts on it.
            Application.DoEvents();
            return f;
        }

        protected static void click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { null, null });
            Application.DoEvents();
        }

        protected static T field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected static TextBox editorOf(WEditor w)
        {
            return field<TextBox>(w, "editor");
        }

        /// <summary>
        /// Opens the file in an editor window as the Open dialog's handler does.
        /// </summary>
        protected WEditor open(Form1 f, string name, string text)
        {
            string filename = Path.Combine(dir, name);
            File.WriteAllText(filename, text);
            // Invoking the private loadFile skips the Open dialog; the new editor becomes the
            // active MDI child, which is returned.
            typeof(Form1).GetMethod("loadFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { filename });
            Application.DoEvents();
            return (WEditor)f.ActiveMdiChild;
        }

        /// <summary>
        /// Answers the next modal dialog whose type name is given, from inside its message loop.
        /// </summary>
        protected static void answer(string typeName, Action<Form> act)
        {
            Timer timer = new Timer();
            answers.Add(timer);
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                // Dialogs are matched by type name and visibility, because a form can exist before
                // ShowDialog makes it visible. The timer stops before act runs, so each call
                // answers one dialog only.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == typeName && x.Visible);
                if (dialog != null)
                {
                    timer.Stop();
                    act(dialog);
                }
            };
            timer.Start();
        }

        protected static void answerMessageBox(DialogResult result)
        {
            // Setting DialogResult on a modal form closes it and returns that result to the
            // caller.
            answer("MessageBoxForm", m => m.DialogResult = result);
        }
    }
}
