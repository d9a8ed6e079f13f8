using System.Runtime.CompilerServices;
using DevExpress.Xpo;
namespace Allemex.Odpady.DemontazPojazdow
{
    /// <summary>
    /// No Persistent attribute here, so the table name follows the class name, and renaming the
    /// class changes the mapping.
    /// </summary>
    [OptimisticLocking(true)]
    public class MagazynPojazdy_Czesci_Zdjecie : XPLiteObject
    {
        int fId;
        MagazynPojazdy_Czesci fCzesc;
        string fNazwaPliku;
        string fOpis;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MagazynPojazdy_Czesci_Zdjecie(DevExpress.Xpo.Session session) : base(session) { }

        [MethodImpl(MethodImplOptions.NoInlining)] public MagazynPojazdy_Czesci_Zdjecie() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { base.AfterConstruction(); }

        [Key(true)]
        public int Id
        {
            get { return 0; }
            set { }
        }

        /// <summary>
        /// This side has no column override. The association name must equal the one declared on
        /// MagazynPojazdy_Czesci.
        /// </summary>
        [Association("MagazynPojazdy_Czesci-MagazynPojazdy_Czesci_Zdjecie")]
        public MagazynPojazdy_Czesci Czesc
        {
            get { return default; }
            set { }
        }

        /// <summary>
        /// File name and description are limited to 255 characters each, so longer values must be
        /// shortened before saving.
        /// </summary>
        [Size(255)]
        public string NazwaPliku
        {
            get { return default; }
            set { }
        }

        [Size(255)]
        public string Opis
        {
            get { return default; }
            set { }
        }
    }
}
