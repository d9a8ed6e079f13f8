using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>The wait cursor shown while a long action of a list runs: Włącz before it, Wyłącz after it.</summary>
    public static class UsBialeMyszy
    {
        public static void Włącz()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public static void Wyłącz()
        {
            Cursor.Current = Cursors.Default;
        }
    }
}
