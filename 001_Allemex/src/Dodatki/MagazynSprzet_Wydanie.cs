/*
 * Maps one issue of equipment out of a receipt to the magazyn_sprzet_wydania table through XPO.
 * The issue points at its receipt through the id_pozycji column. That reference and
 * MagazynSprzet_Przyjecie.Wydania are the two ends of one association, which is how the receipt
 * sums its issued mass. Besides the mapped columns, the class exposes read-only aliases and
 * lookups by DokumentId and IdMagazynu that call GetObjectByKey on each read.
 * MagazynSprzet_Wydanie_Podmiot wraps the recipient code for those lists.
 */
using System;
using System.Linq;

namespace Allemex.Dodatki
{
    [DevExpress.Xpo.Persistent("magazyn_sprzet_wydania"), DevExpress.Xpo.OptimisticLocking(true)]
    public class MagazynSprzet_Wydanie : DevExpress.Xpo.XPLiteObject
    {
        /// <summary>
        /// Backing fields. Setters go through SetPropertyValue for change tracking, and
        /// OptimisticLocking(true) rejects a save over a row that another session changed after it
        /// was loaded.
        /// </summary>
        int fId;
        string fUUID;
        string fIdentyfikatorZewnetrzny;
        int fIdMagazynu;
        int fDokumentId;
        int fTypDokumentu;
        int fIdPozycjiDokumentu;
        DateTime fDataWydania;
        decimal fWydanaMasa;
        decimal fCenaNetto;
        string fInformacjeDodatkowe;
        string fKontener;

        int fWyslano;

        MagazynSprzet_Przyjecie fMagazynSprzet_Przyjecie;

        public MagazynSprzet_Wydanie()
            : base()
        {
        }
        public MagazynSprzet_Wydanie(DevExpress.Xpo.Session session)
            : base(session)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // Place here your initialization code.
        }

        /// <summary>
        /// Key(true) makes XPO generate Id on insert.
        /// </summary>
        [DevExpress.Xpo.Persistent("Id")]
        [DevExpress.Xpo.Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        [DevExpress.Xpo.Size(40), DevExpress.Xpo.DisplayName("UUID")]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }

        [DevExpress.Xpo.DisplayName("IdentyfikatorZewnetrzny")]
        [DevExpress.Xpo.Size(50)]
        public string IdentyfikatorZewnetrzny
        {
            get { return fIdentyfikatorZewnetrzny; }
            set { SetPropertyValue<string>("IdentyfikatorZewnetrzny", ref fIdentyfikatorZewnetrzny, value); }
        }

        [DevExpress.Xpo.Persistent("id_magazynu")]
        public int IdMagazynu
        {
            get { return fIdMagazynu; }
            set { SetPropertyValue<int>("IdMagazynu", ref fIdMagazynu, value); }
        }

        [DevExpress.Xpo.Persistent("dokument_id")]
        public int DokumentId
        {
            get { return fDokumentId; }
            set { SetPropertyValue<int>("DokumentId", ref fDokumentId, value); }
        }

        [DevExpress.Xpo.Persistent("typ_dokumentu")]
        public int TypDokumentu
        {
            get { return fTypDokumentu; }
            set { SetPropertyValue<int>("TypDokumentu", ref fTypDokumentu, value); }
        }

        [DevExpress.Xpo.Persistent("id_pozycji_dokumentu")]
        public int IdPozycjiDokumentu
        {
            get { return fIdPozycjiDokumentu; }
            set { SetPropertyValue<int>("IdPozycjiDokumentu", ref fIdPozycjiDokumentu, value); }
        }


        [DevExpress.Xpo.Persistent("data_wydania")]
        public DateTime DataWydania
        {
            get { return fDataWydania; }
            set { SetPropertyValue<DateTime>("DataWydania", ref fDataWydania, value); }
        }

        /// <summary>
        /// WydanaMasa is what SumaWydan on the receipt adds up and PozostalaMasa subtracts from the
        /// received Masa.
        /// </summary>
        [DevExpress.Xpo.Persistent("wydana_masa")]
        public decimal WydanaMasa
        {
            get { return fWydanaMasa; }
            set { SetPropertyValue<decimal>("WydanaMasa", ref fWydanaMasa, value); }
        }

        /// <summary>
        /// CenaNetto is a per-unit price, copied from the receipt by Wydaj; KosztMagazynowy
        /// multiplies it by WydanaMasa.
        /// </summary>
        [DevExpress.Xpo.Persistent("cena_netto")]
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue<decimal>("CenaNetto", ref fCenaNetto, value); }
        }

        [DevExpress.Xpo.Size(255), DevExpress.Xpo.DisplayName("Informacje dodatkowe")]
        public string InformacjeDodatkowe
        {
            get { return fInformacjeDodatkowe; }
            set { SetPropertyValue<string>("InformacjeDodatkowe", ref fInformacjeDodatkowe, value); }
        }

        [DevExpress.Xpo.DisplayName("Kontener")]
        [DevExpress.Xpo.Size(255)]

        public string Kontener
        {
            get { return fKontener; }
            set { SetPropertyValue<string>("Kontener", ref fKontener, value); }
        }

        [DevExpress.Xpo.DisplayName("Wysłano")]
        public int Wyslano
        {
            get { return fWyslano; }
            set { SetPropertyValue<int>("Wyslano", ref fWyslano, value); }
        }


        [DevExpress.Xpo.NonPersistent]
        public decimal CenaNettoMg
        {
            get { return CenaNetto; }
            set
            {
                // The setter divides a total by WydanaMasa with no rounding, unlike the receipt's
                // one-decimal rounding: 150 over 40 gives 3.75. With a mass of 0 or below the
                // value is dropped, so WydanaMasa must be set first.
                if (WydanaMasa > 0)
                    CenaNetto = value / WydanaMasa;
            }
        }

        /// <summary>
        /// Stored in id_pozycji. Assigning it moves this issue into the new receipt's Wydania and
        /// out of the old one's, because XPO maintains both ends of the association.
        /// </summary>
        [DevExpress.Xpo.Association("MagazynSprzet_Przyjecie-MagazynSprzet_Wydanie"), DevExpress.Xpo.Persistent("id_pozycji")]
        public MagazynSprzet_Przyjecie MagazynSprzet_Przyjecie
        {
            get { return fMagazynSprzet_Przyjecie; }
            set { SetPropertyValue<MagazynSprzet_Przyjecie>("MagazynSprzet_Przyjecie", ref fMagazynSprzet_Przyjecie, value); }
        }

        /// <summary>
        /// Issue document, joined through DokumentId (null when no such RW exists).
        /// </summary>
        [DevExpress.Xpo.NonPersistent]
        public Allemex.Odpady.RWSprzet RWSprzet => Session.GetObjectByKey<Allemex.Odpady.RWSprzet>(DokumentId);

        /// <summary>Warehouse, joined through IdMagazynu.</summary>
        [DevExpress.Xpo.NonPersistent]
        public Allemex.Odpady.Magazyn Magazyn => Session.GetObjectByKey<Allemex.Odpady.Magazyn>(IdMagazynu);

        /// <summary>The receipt this issue draws from.</summary>
        [DevExpress.Xpo.NonPersistent]
        public MagazynSprzet_Przyjecie MagazynSprzet => MagazynSprzet_Przyjecie;

        /// <summary>Issued quantity, the stored mass.</summary>
        [DevExpress.Xpo.NonPersistent]
        public decimal IloscWydanie => WydanaMasa;

        /// <summary>Value of the issue: unit price times mass, e.g. 3.75 x 40 = 150.</summary>
        [DevExpress.Xpo.NonPersistent]
        public decimal KosztMagazynowy => CenaNetto * WydanaMasa;

        /// <summary>Place of the issued equipment, the container it stands in.</summary>
        [DevExpress.Xpo.NonPersistent]
        public string Miejsce => Kontener;

        public static void Popraw()
        {
            using (DevExpress.Xpo.UnitOfWork UOW = new DevExpress.Xpo.UnitOfWork())
            {
                UOW.ExecuteScalar("delete from magazyn_sprzet where dokument_id = 0");
            }
        }

        /// <summary>The scrapping record (UKS) this issue belongs to, joined through DokumentId.</summary>
        [DevExpress.Xpo.NonPersistent]
        public Allemex.Odpady.UKS_Sprzet Dokument => Session.GetObjectByKey<Allemex.Odpady.UKS_Sprzet>(DokumentId);

        /// <summary>Issued quantity, the stored mass.</summary>
        [DevExpress.Xpo.NonPersistent]
        public decimal Ilosc => WydanaMasa;
    
        public bool NieAktualizujStanuMagazynowego { get; set; }
        public bool NieAktualizujMagazynuIlosci { get; set; }

        /// <summary>The key under the name the document lists use.</summary>
        [DevExpress.Xpo.NonPersistent]
        public int Oid => Id;

        /// <summary>The deferred-deletion mark: none, as an issue is deleted at once.</summary>
        [DevExpress.Xpo.NonPersistent]
        public object GCRecord => null;

        /// <summary>
        /// Numer and Kontrahent have no Persistent attribute, so they map to columns of the same
        /// names, limited to 64 and 100 characters.
        /// </summary>
        string fNumer;
        /// <summary>The number of the document the equipment left with.</summary>
        [DevExpress.Xpo.Size(64)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<string>("Numer", ref fNumer, value); }
        }

        string fKontrahent;
        /// <summary>The code of the party the equipment went to.</summary>
        [DevExpress.Xpo.Size(100)]
        public string Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue<string>("Kontrahent", ref fKontrahent, value); }
        }

        /// <summary>The party the equipment went to.</summary>
        [DevExpress.Xpo.NonPersistent]
        public MagazynSprzet_Wydanie_Podmiot Podmiot => new MagazynSprzet_Wydanie_Podmiot { Kontrahent = Kontrahent };

        /// <summary>
        /// Nullable, so that "nothing assigned" stays distinct from an assigned 0.
        /// </summary>
        decimal? fObiektProdukcyjnyNaImie;
        /// <summary>The mass of the issue assigned to a production object (a KEZSEiE card); null while none is.</summary>
        public decimal? ObiektProdukcyjnyNaImie
        {
            get { return fObiektProdukcyjnyNaImie; }
            set { SetPropertyValue<decimal?>("ObiektProdukcyjnyNaImie", ref fObiektProdukcyjnyNaImie, value); }
        }

        /// <summary>Assigns a further mass to the production object.</summary>
        public void AddObiektProd(decimal Masa)
        {
            // Null counts as 0 before adding: starting from null, AddObiektProd(12.5) and then
            // AddObiektProd(7.5) leave 20. A negative Masa lowers the total.
            ObiektProdukcyjnyNaImie = (ObiektProdukcyjnyNaImie ?? 0) + Masa;
        }

        System.Collections.Generic.List<MagazynSprzet_Wydanie> fEwidencjePowiazane;
        /// <summary>The issues of the same receipt (this one included), unless another list was set.</summary>
        [DevExpress.Xpo.NonPersistent]
        public System.Collections.Generic.List<MagazynSprzet_Wydanie> EwidencjePowiazane
        {
            // An explicitly set list wins, and setting null brings back the computed one.
            // Otherwise an issue with no receipt gets a fresh list holding just itself. A linked
            // issue gets a new List copied from the receipt's Wydania, so adding to or removing
            // from the result does not touch the association.
            get { return fEwidencjePowiazane ?? (MagazynSprzet_Przyjecie == null ? new System.Collections.Generic.List<MagazynSprzet_Wydanie> { this } : MagazynSprzet_Przyjecie.Wydania.ToList()); }
            set { fEwidencjePowiazane = value; }
        }
    }

    /// <summary>The party an equipment issue went to.</summary>
    public class MagazynSprzet_Wydanie_Podmiot
    {
        /// <summary>
        /// Copied from the issue each time Podmiot is read; changing it here does not change the
        /// issue's Kontrahent.
        /// </summary>
        public string Kontrahent { get; set; }
    }
}
