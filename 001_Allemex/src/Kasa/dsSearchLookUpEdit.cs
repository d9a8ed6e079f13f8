using DevExpress.XtraEditors;

namespace Allemex.Dodatki.Interfejs
{
    /// <summary>
    /// The program's search look-up editor: a SearchLookUpEdit that the windows place where a
    /// record (contractor, requirement, register) is picked from a searchable list. Lookup is the
    /// editor itself, as the windows set its pop-up through it.
    /// </summary>
    public class dsSearchLookUpEdit : SearchLookUpEdit2
    {
        public SearchLookUpEdit2 Lookup => this;
    }
}
