/*
 * Callbacks to the view's owner; setNumberofRows receives total lines and visible rows.
 */
namespace PythonIDE.ColorText
{
    public interface IColorText
    {
        void setNumberofRows(int numberOfLines, int numberOfRows);
        void setActualRow(int actualrow);
    }
}
