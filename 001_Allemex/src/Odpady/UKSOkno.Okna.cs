// Stands in for the editors UKSOkno opens (a product of a cost group, the weight analysis of the
// lines); no file of the program held them. Each holds what it edits.
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>Picks a product of the cost group in xGrupaKosztow into a new line (xModel).</summary>
    public class ProduktUKSUOkno : DevExpress.XtraEditors.XtraForm
    {
        public static Allemex.Dodatki.GrupaKosztow xGrupaKosztow { get; set; }
        public xUKS_Pozycja xModel { get; set; }
        public UnitOfWork Sesja { get; set; }
    }

    /// <summary>Editor of the weight analysis of a document's lines.</summary>
    public class ObiektDokumentuKSHOkno : DevExpress.XtraEditors.XtraForm
    {
        public xObiektDokumentuKSH xModel { get; set; }
        public UnitOfWork Sesja { get; set; }
    }
}
