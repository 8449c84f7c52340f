using System.Windows.Controls;

namespace PythonIDE
{
    /// <summary>
    /// Header of a MyTabItem: the title and its close button in one grid cell. MyTabItem places
    /// the button behind the title.
    /// </summary>
    public partial class CloseableHeader : UserControl
    {
        public CloseableHeader()
        {
            InitializeComponent();
        }
    }
}
