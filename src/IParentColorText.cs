/*
 * Interface with one callback, deleteColorDialog, taking and returning nothing.
 */
namespace PythonIDE
{
    interface IParentColorText
    {
        void deleteColorDialog();
    }
}
