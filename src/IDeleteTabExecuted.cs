namespace PythonIDE
{
    /// <summary>
    /// Interface für die Rückmeldung, dass ein Tab gelöscht wurde
    /// </summary>
    public interface IDeleteTabExecuted
    {
        /// <summary>
        /// Reports that the tab with number nr has been deleted.
        /// </summary>
        void DeleteTabExecuted(int nr);
        void setFocus(MyTextBox edit);
    }
}
