/*
 * Applies the program-wide default skin to one window; a non-XtraForm, or an empty default skin
 * name, leaves it unchanged.
 */
using DevExpress.LookAndFeel;

namespace Allemex.Dodatki
{
    /// <summary>Gives a window the program's skin.</summary>
    public class Skorkowanie
    {
        public void skinn(object okno)
        {
            if (okno is DevExpress.XtraEditors.XtraForm forma && !string.IsNullOrEmpty(UserLookAndFeel.Default.SkinName))
                forma.LookAndFeel.SetSkinStyle(UserLookAndFeel.Default.SkinName);
        }
    }
}
