/*
 * Owner callbacks: setRowColumn takes a row and column; editorIsModfied takes nothing.
 */
namespace PythonIDE
{
    public interface IParentSetRowColumnModify
    {
        void setRowColumn(int row, int column);
        void editorIsModfied();
    }
}
