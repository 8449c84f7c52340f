/*
 * Checks WEditor's editing behaviour through its private handlers. Results are read from the
 * editor text box's selection and text and from the status labels. The last test covers
 * Basis.getLinenr on its own.
 */
using System.Linq;
using System.Windows.Forms;
using PythonIDE;
using Xunit;

namespace PythonIDE.WinForms.Tests
{
    public class WEditorTests : Ui
    {
        [Fact]
        public void SearchFromTheDialogSelectsTheHit()
        {
            WEditor w = open(start(), "a.py", "Abc x abc");
            // In "Abc x abc", the dialog search skips "Abc" at 0 and selects index 6, length 3.
            answer("WSearch", s =>
            {
                field<TextBox>(s, "tSearch").Text = "abc";
                field<Button>(s, "bnOk").PerformClick();
            });
            click(w, "mnSearch_Click");

            Assert.Equal(6, editorOf(w).SelectionStart);
            Assert.Equal(3, editorOf(w).SelectionLength);
        }

        [Fact]
        public void SearchAgainIgnoresCaseAndWrapsToTheStart()
        {
            WEditor w = open(start(), "a.py", "Abc x abc");
            TextBox editor = editorOf(w);
            // With ignoreCase true, "Abc" at 0 is the first hit.
            w.searchText("abc", true);
            Assert.Equal(0, editor.SelectionStart);

            click(w, "mnSearchAgain_Click");
            Assert.Equal(6, editor.SelectionStart);
            // The miss past the last hit is silent and starts the next search at the top.
            click(w, "mnSearchAgain_Click");
            click(w, "mnSearchAgain_Click");
            Assert.Equal(0, editor.SelectionStart);
        }

        [Fact]
        public void SearchCancelledKeepsTheSelection()
        {
            WEditor w = open(start(), "a.py", "Abc x abc");
            answer("WSearch", s =>
            {
                field<TextBox>(s, "tSearch").Text = "x";
                // Closing the dialog without OK searches nothing, so no text gets selected.
                s.Close();
            });
            click(w, "mnSearch_Click");

            Assert.Equal(0, editorOf(w).SelectionLength);
        }

        [Fact]
        public void RowAndColumnOfTheCaretInTheStatusLine()
        {
            WEditor w = open(start(), "a.py", "ab\r\ncdef\r\ng");
            editorOf(w).SelectionStart = 7;
            // Invoking the mouse-down handler refreshes the row and column labels.
            click(w, "editor_MouseDown");

            Assert.Equal("Zl: 2", field<Label>(w, "lRow").Text);
            Assert.Equal("Sp: 4", field<Label>(w, "lColumn").Text);
        }

        [Fact]
        public void CutPasteUndoAndSelectAll()
        {
            WEditor w = open(start(), "a.py", "abc");
            TextBox editor = editorOf(w);
            editor.Select(0, 1);
            click(w, "mnCut_Click");
            Assert.Equal("bc", editor.Text);

            editor.SelectionStart = 2;
            // Pasting at 2, the end of "bc", adds the cut "a".
            click(w, "mnPaste_Click");
            Assert.Equal("bca", editor.Text);

            click(w, "mnSelectAll_Click");
            Assert.Equal(3, editor.SelectionLength);
            click(w, "mnCopy_Click");
            editor.SelectionStart = 3;
            click(w, "mnPaste_Click");
            Assert.Equal("bcabca", editor.Text);

            // TextBox undo reverts only the last edit, the second paste, giving "bca" again.
            click(w, "mnUndo_Click");
            Assert.Equal("bca", editor.Text);
        }

        [Fact]
        public void EveryPythonItemInsertsItsSampleAtTheCaret()
        {
            WEditor w = open(start(), "a.py", "");
            TextBox editor = editorOf(w);
            ToolStripMenuItem python = field<ToolStripMenuItem>(w, "mainPython");
            var items = python.DropDownItems.OfType<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).ToList();
            // The Python menu is two levels deep; the test walks the items of each submenu, more
            // than 50 in all.
            Assert.True(items.Count > 50);
            foreach (ToolStripMenuItem item in items)
            {
                editor.Text = "##";
                // The caret sits between the two "#", so each sample must land between them and
                // leave both in place. Modified is cleared first to show that the insert sets it.
                editor.SelectionStart = 1;
                editor.Modified = false;
                item.PerformClick();
                Assert.True(editor.Text.Length > 2, item.Name);
                Assert.StartsWith("#", editor.Text);
                Assert.EndsWith("#", editor.Text);
                Assert.True(editor.Modified, item.Name);
            }
        }

        [Fact]
        public void LineNumberOfFirstMiddleAndLastLine()
        {
            // "\n" sits at 3 and 9, so indices 0 to 3 give 1, 4 to 9 give 2, and 10 and 11 give 3.
            // 11 equals the length and still counts.
            string text = "ab\r\ncdef\r\ng";
            Assert.Equal(1, Basis.getLinenr(0, text));
            Assert.Equal(2, Basis.getLinenr(4, text));
            Assert.Equal(2, Basis.getLinenr(8, text));
            Assert.Equal(3, Basis.getLinenr(10, text));
            Assert.Equal(3, Basis.getLinenr(11, text));
        }
    }
}
