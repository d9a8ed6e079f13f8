using DevExpress.XtraEditors;

namespace Allemex.Dodatki.Interfejs
{
    /// <summary>
    /// The program's search look-up editor: the search look-up with the program's defaults, used by the
    /// windows to pick a contractor, goods, an installation and the like.
    /// </summary>
    public class dsSearchLookUpEdit : SearchLookUpEdit
    {
    }
}
