/*
 * Persists one issue of a stored vehicle part to the table magazyn_pojazdy_czesci_wydania: which
 * part went out, on which document and line, how many pieces and what mass, when, and at what net
 * and gross price. Every property setter goes through XPO's SetPropertyValue, which records the
 * change and raises change notification, and the row is written only when the owning session saves
 * the object. Optimistic locking makes XPO check a lock field on save, so a row changed meanwhile
 * by another session fails to save instead of being overwritten.
 */
using DevExpress.Xpo;
using Allemex.Dodatki;
using System;
using System.Runtime.CompilerServices;
namespace Allemex.Odpady.DemontazPojazdow
{
    [OptimisticLocking(true)]
    [Persistent("magazyn_pojazdy_czesci_wydania")]
    public partial class MagazynPojazdy_Czesci_Wydanie : XPLiteObject
    {

        /// <summary>
        /// Backing fields are read and written only through the properties below so that XPO sees
        /// each change; assigning a field directly would bypass change tracking.
        /// </summary>
        int fId;
        MagazynPojazdy_Czesci fCzesc;
        string fNumerDokumentu;
        int fIdDokumentu;
        TypDokumentu fTypDokumentu;
        int fIdPozycjiDokumentu;
        int fIloscWydana;
        decimal fIloscWydana_Masa;
        DateTime fDataWydania;
        decimal fCenaNetto;
        decimal fCenaBrutto;

        /// <summary>
        /// Without a session argument the base constructor binds the object to XPO's default
        /// session.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public MagazynPojazdy_Czesci_Wydanie() { }

        /// <summary>
        /// Session constructor used by XPO when it loads rows, and by code that creates new issues
        /// in a given session or unit of work.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MagazynPojazdy_Czesci_Wydanie(DevExpress.Xpo.Session session) : base(session) { }

        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for loaded ones, so
        /// defaults for a new issue would be set here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// The key is generated by XPO on save, so Id stays 0 on a new object until it is stored.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        /// <summary>
        /// Stored in column id_pozycji. XPO pairs this reference with the part's collection through
        /// the association name, so the name must match on both ends.
        /// </summary>
        [Persistent("id_pozycji"), Association("MagazynPojazdy_Czesci-MagazynPojazdy_Czesci_Wydanie")]
        public MagazynPojazdy_Czesci Czesc
        {
            get { return fCzesc; }
            set { SetPropertyValue(nameof(Czesc), ref fCzesc, value); }
        }

        [Size(255)]
        public string NumerDokumentu
        {
            get { return fNumerDokumentu; }
            set { SetPropertyValue(nameof(NumerDokumentu), ref fNumerDokumentu, value); }
        }

        [Persistent("id_dokumentu")]
        public int IdDokumentu
        {
            get { return fIdDokumentu; }
            set { SetPropertyValue(nameof(IdDokumentu), ref fIdDokumentu, value); }
        }

        /// <summary>
        /// Properties without a Persistent attribute map to a column named after the property.
        /// </summary>
        public TypDokumentu TypDokumentu
        {
            get { return fTypDokumentu; }
            set { SetPropertyValue(nameof(TypDokumentu), ref fTypDokumentu, value); }
        }

        [Persistent("id_pozycji_dokumentu")]
        public int IdPozycjiDokumentu
        {
            get { return fIdPozycjiDokumentu; }
            set { SetPropertyValue(nameof(IdPozycjiDokumentu), ref fIdPozycjiDokumentu, value); }
        }

        /// <summary>
        /// The piece count is an int, while IloscWydana_Masa below holds the issued mass as a
        /// decimal; neither is derived from the other here.
        /// </summary>
        [Persistent("ilosc_wydana")]
        public int IloscWydana
        {
            get { return fIloscWydana; }
            set { SetPropertyValue(nameof(IloscWydana), ref fIloscWydana, value); }
        }

        public decimal IloscWydana_Masa
        {
            get { return fIloscWydana_Masa; }
            set { SetPropertyValue(nameof(IloscWydana_Masa), ref fIloscWydana_Masa, value); }
        }

        [Persistent("data_wydania")]
        public DateTime DataWydania
        {
            get { return fDataWydania; }
            set { SetPropertyValue(nameof(DataWydania), ref fDataWydania, value); }
        }

        [Persistent("cena_netto")]
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue(nameof(CenaNetto), ref fCenaNetto, value); }
        }

        public decimal CenaBrutto
        {
            get { return fCenaBrutto; }
            set { SetPropertyValue(nameof(CenaBrutto), ref fCenaBrutto, value); }
        }

        int fTyp;
        /// <summary>The kind of issue; a sale of a part entered on the parts sales list is 1.</summary>
        public int Typ
        {
            get { return fTyp; }
            set { SetPropertyValue(nameof(Typ), ref fTyp, value); }
        }
        int fLP;
        /// <summary>The line's number on its issue document.</summary>
        public int LP
        {
            get { return fLP; }
            set { SetPropertyValue(nameof(LP), ref fLP, value); }
        }

        xWZCzesci fFkFaIdWz;
        /// <summary>The part issue document (WZ) the line belongs to.</summary>
        public xWZCzesci FkFaIdWz
        {
            get { return fFkFaIdWz; }
            set { SetPropertyValue(nameof(FkFaIdWz), ref fFkFaIdWz, value); }
        }

        xBOMWiersz fFkFbmIdWierszDokBom;
        /// <summary>The bill-of-materials line the issued part comes from.</summary>
        public xBOMWiersz FkFbmIdWierszDokBom
        {
            get { return fFkFbmIdWierszDokBom; }
            set { SetPropertyValue(nameof(FkFbmIdWierszDokBom), ref fFkFbmIdWierszDokBom, value); }
        }

        xBOMMagazynu fFkBomIdProdukt;
        /// <summary>The issued product.</summary>
        public xBOMMagazynu FkBomIdProdukt
        {
            get { return fFkBomIdProdukt; }
            set { SetPropertyValue(nameof(FkBomIdProdukt), ref fFkBomIdProdukt, value); }
        }

        int fIdVariantu;
        /// <summary>The warehouse variant of the line's document (see xWZCzesci.IdVariantu).</summary>
        public int IdVariantu
        {
            get { return fIdVariantu; }
            set { SetPropertyValue(nameof(IdVariantu), ref fIdVariantu, value); }
        }
    }
}
