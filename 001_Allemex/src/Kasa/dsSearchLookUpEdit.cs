using DevExpress.XtraEditors;

namespace Allemex.Dodatki.Interfejs
{
    /// <summary>
    /// The program's search look-up editor: a SearchLookUpEdit that the windows place where a
    /// record (contractor, requirement, register) is picked from a searchable list.
    /// </summary>
    public class dsSearchLookUpEdit : SearchLookUpEdit
    {
    }
}
