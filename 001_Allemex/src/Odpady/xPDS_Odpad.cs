/*
 * Maps one row of the pozycje_pds table to an XPO object: a waste line that belongs to an xPDS
 * document. Every property setter goes through SetPropertyValue, which records the change in the
 * owning session so the next commit writes it. Optimistic locking is turned on for the class, so
 * XPO checks at commit whether the row was changed by someone else since it was loaded. The two
 * computed members at the end are not stored and return fixed values.
 */
using System;
using Allemex.Dodatki.ViewModel;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady
{
    /// <summary>
    /// Overrides the table name, so the class name differs from the table it reads and writes.
    /// </summary>
    [Persistent("pozycje_pds")]
    [OptimisticLocking(true)]
    public class xPDS_Odpad : XPLiteObject
    {
        int fId;
        xPDS fDokument;

        string fBDO_UUID;
        bool fBDO_Przeslij;

        bool fKodOdpadu_Ex; string fKodOdpadu_Ex_Opis;

        KEZSEiE fKEZSEiE;
        /// <summary>
        /// This is a plain public field, not a property with a backing field, so assigning it does
        /// not pass through SetPropertyValue and raises no property change notification.
        /// </summary>
        [Persistent("magazyn_docelowy")]
        public Magazyn MagazynDocelowy;

        xKEO fKEO;

        DateTime fDataWystawienia;
        string fKodOdpadu, fRodzajOdpadu, fNazwaTowaru, fKomentarz;
        decimal fIloscTowaru, fIloscTowaruKg, fUdzialProcentowy, fMasaSprzetu;
        string fJednostka;
        decimal fCenaNetto;
        string fRodzajDemontazu;
        ViewModel.PDS_Pozycja_Typ_ViewModel fTypPozycji;
        int fRodzajPrzetwarzania;
        string fProcesD, fProcesR;
        Kontener fKontener;

        /// <summary>
        /// Parameterless constructor for XPO's use; code creating lines normally passes a Session
        /// through the overload below so the object joins that unit of work.
        /// </summary>
        public xPDS_Odpad() : base() { }
        public xPDS_Odpad(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Not stored, and nothing in this class reads or sets it; it lives only as long as the
        /// in-memory object.
        /// </summary>
        [NonPersistent]
        public bool Nowa { get; set; }

        [Key(true)]
        public int Id { get { return this.fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        /// <summary>
        /// Many-to-one link to the owning document, stored in dokument_id; XPO pairs the two ends
        /// of an association by this exact name.
        /// </summary>
        [Association("xPDS-xPDS_Odpad")]
        [Persistent("dokument_id")]
        public xPDS Dokument { get { return this.fDokument; } set { SetPropertyValue(nameof(Dokument), ref fDokument, value); } }

        /// <summary>
        /// The 40-character limit sets the column width XPO uses when it creates the schema.
        /// </summary>
        [Size(40)]
        [DisplayName("BDO_UUID")]
        public string BDO_UUID { get { return this.fBDO_UUID; } set { SetPropertyValue(nameof(BDO_UUID), ref fBDO_UUID, value); } }
        [DisplayName("BDO")]
        public bool BDO_Przeslij { get { return this.fBDO_Przeslij; } set { SetPropertyValue(nameof(BDO_Przeslij), ref fBDO_Przeslij, value); } }

        [DisplayName("Kod odpadu (ex)")]
        public bool KodOdpadu_Ex { get { return this.fKodOdpadu_Ex; } set { SetPropertyValue(nameof(KodOdpadu_Ex), ref fKodOdpadu_Ex, value); } }
        [Size(255)]
        [DisplayName("Opis kod odpadu (ex)")]
        public string KodOdpadu_Ex_Opis { get { return this.fKodOdpadu_Ex_Opis; } set { SetPropertyValue(nameof(KodOdpadu_Ex_Opis), ref fKodOdpadu_Ex_Opis, value); } }

        /// <summary>
        /// Unlike KEO below, this reference is stored in the column named id_keo_agd.
        /// </summary>
        [Persistent("id_keo_agd")]
        public KEZSEiE KEZSEiE { get { return this.fKEZSEiE; } set { SetPropertyValue(nameof(KEZSEiE), ref fKEZSEiE, value); } }
        [Persistent("id_keo")]
        public xKEO KEO { get { return this.fKEO; } set { SetPropertyValue(nameof(KEO), ref fKEO, value); } }

        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia { get { return this.fDataWystawienia; } set { SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); } }
        [Size(50)]
        [Persistent("kod_odpadu")]
        public string KodOdpadu { get { return this.fKodOdpadu; } set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); } }
        [Size(512)]
        [Persistent("rodzaj_odpadu")]
        public string RodzajOdpadu { get { return this.fRodzajOdpadu; } set { SetPropertyValue(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); } }
        [Size(512)]
        [Persistent("opis")]
        public string NazwaTowaru { get { return this.fNazwaTowaru; } set { SetPropertyValue(nameof(NazwaTowaru), ref fNazwaTowaru, value); } }
        [Size(255)]
        public string Komentarz { get { return this.fKomentarz; } set { SetPropertyValue(nameof(Komentarz), ref fKomentarz, value); } }
        /// <summary>
        /// IloscTowaru is stored in the column named masa, while IloscTowaruKg below has no
        /// Persistent attribute and uses a column named after the property.
        /// </summary>
        [Persistent("masa")]
        public decimal IloscTowaru { get { return this.fIloscTowaru; } set { SetPropertyValue(nameof(IloscTowaru), ref fIloscTowaru, value); } }
        [DisplayName("Ilość towaru [kg]")]
        public decimal IloscTowaruKg { get { return this.fIloscTowaruKg; } set { SetPropertyValue(nameof(IloscTowaruKg), ref fIloscTowaruKg, value); } }
        [DisplayName("Masa sprzętu")]
        public decimal MasaSprzetu { get { return this.fMasaSprzetu; } set { SetPropertyValue(nameof(MasaSprzetu), ref fMasaSprzetu, value); } }
        [DisplayName("Udział procentowy")]
        public decimal UdzialProcentowy { get { return this.fUdzialProcentowy; } set { SetPropertyValue(nameof(UdzialProcentowy), ref fUdzialProcentowy, value); } }
        /// <summary>
        /// Size limits column length; string properties without Size, such as BDO_UUID's neighbours
        /// here, get XPO's default length.
        /// </summary>
        [Size(20)]
        public string Jednostka { get { return this.fJednostka; } set { SetPropertyValue(nameof(Jednostka), ref fJednostka, value); } }
        [Persistent("cena_netto")]
        public decimal CenaNetto { get { return this.fCenaNetto; } set { SetPropertyValue(nameof(CenaNetto), ref fCenaNetto, value); } }
        [Size(255)]
        [Persistent("rodzaj_demontazu")]
        public string RodzajDemontazu { get { return this.fRodzajDemontazu; } set { SetPropertyValue(nameof(RodzajDemontazu), ref fRodzajDemontazu, value); } }

        /// <summary>
        /// A view-model type is stored directly in the typ_pozycji column.
        /// </summary>
        [Persistent("typ_pozycji")]
        public ViewModel.PDS_Pozycja_Typ_ViewModel TypPozycji { get { return this.fTypPozycji; } set { SetPropertyValue(nameof(TypPozycji), ref fTypPozycji, value); } }

        [Persistent("rodzaj_przetwarzania")]
        public int RodzajPrzetwarzania { get { return this.fRodzajPrzetwarzania; } set { SetPropertyValue(nameof(RodzajPrzetwarzania), ref fRodzajPrzetwarzania, value); } }
        [Size(10)]
        [Persistent("typ_procesu_d")]
        public string ProcesD { get { return this.fProcesD; } set { SetPropertyValue(nameof(ProcesD), ref fProcesD, value); } }
        [Persistent("typ_procesu_r")]
        [Size(10)]
        public string ProcesR { get { return this.fProcesR; } set { SetPropertyValue(nameof(ProcesR), ref fProcesR, value); } }

        [DisplayName("Kontener")]
        public Kontener Kontener { get { return this.fKontener; } set { SetPropertyValue(nameof(Kontener), ref fKontener, value); } }

        /// <summary>
        /// Always returns null; it is read-only and not mapped to a column.
        /// </summary>
        [NonPersistent]
        public string Proces { get { return null; } }
        /// <summary>
        /// Always returns zero rather than a value derived from CenaNetto and quantity.
        /// </summary>
        [NonPersistent]
        public decimal WartoscNetto { get { return default(decimal); } }
    }
}
