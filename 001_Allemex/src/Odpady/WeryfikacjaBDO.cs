using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Stand-in: which documents a BDO report matched is known to the BDO register, which this
    /// program does not reach here, so no document counts as matched on a report.
    /// </summary>
    public static class WeryfikacjaBDO
    {
        /// <summary>Whether the document (its UUID and kind) stands on a correct BDO report.</summary>
        public static bool SprawdzCzyPorownanoDokumenty(string UUID, int TypDokumentu, Session Sesja)
        {
            return false;
        }
    }
}
