using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>Sessions the document windows (e.g. the DPR requests) open for an edit.</summary>
    public static class DokumentyModul
    {
        /// <summary>A new unit of work on the program's data layer: the edit is kept only when the window commits it.</summary>
        public static UnitOfWork NewSession()
        {
            return new UnitOfWork(XpoDefault.DataLayer);
        }
    }
}
