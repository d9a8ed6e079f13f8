using System.Windows.Forms;

namespace Allemex.Kontrahenci
{
    /// <summary>
    /// The busy indicator of a list while it loads or refreshes: the wait cursor from WlaczPanel
    /// to WylaczPanel.
    /// </summary>
    public class BufForm
    {
        public void WlaczPanel()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public void WylaczPanel()
        {
            Cursor.Current = Cursors.Default;
        }
    }
}
