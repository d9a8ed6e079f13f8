/*
 * Stores one photo of a vehicle part: its file name, description and a flag marking the thumbnail,
 * linked to the part through an association. The class has no Persistent attribute, so XPO names
 * the table after the class.
 */
using System.Runtime.CompilerServices;
using DevExpress.Xpo;
namespace Allemex.Odpady.DemontazPojazdow
{
    [OptimisticLocking(true)]
    public class MagazynPojazdy_Czesci_Zdjecie : XPLiteObject
    {
        int fId;
        MagazynPojazdy_Czesci fCzesc;
        string fNazwaPliku;
        string fOpis;

        /// <summary>
        /// Session constructor used by XPO when it loads rows and by code that creates new photo
        /// records.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MagazynPojazdy_Czesci_Zdjecie(DevExpress.Xpo.Session session) : base(session) { }

        [MethodImpl(MethodImplOptions.NoInlining)] public MagazynPojazdy_Czesci_Zdjecie() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { base.AfterConstruction(); }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        /// <summary>
        /// XPO keeps this reference in step with the part's photo collection through the shared
        /// association name.
        /// </summary>
        [Association("MagazynPojazdy_Czesci-MagazynPojazdy_Czesci_Zdjecie")]
        public MagazynPojazdy_Czesci Czesc
        {
            get { return fCzesc; }
            set { SetPropertyValue(nameof(Czesc), ref fCzesc, value); }
        }

        /// <summary>
        /// Size(255) sets the column length for the file name; the image itself is not held in this
        /// object.
        /// </summary>
        [Size(255)]
        public string NazwaPliku
        {
            get { return fNazwaPliku; }
            set { SetPropertyValue(nameof(NazwaPliku), ref fNazwaPliku, value); }
        }

        [Size(255)]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue(nameof(Opis), ref fOpis, value); }
        }

        bool fMiniatura;
        /// <summary>
        /// The photo shown on the part's label (the thumbnail); without one the label takes the
        /// first photo.
        /// </summary>
        public bool Miniatura
        {
            get { return fMiniatura; }
            set { SetPropertyValue(nameof(Miniatura), ref fMiniatura, value); }
        }
    }
}
