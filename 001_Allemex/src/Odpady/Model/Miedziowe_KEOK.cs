using System;
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;


using System.Data.Common;
using System.Runtime.CompilerServices;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// Optimistic locking makes XPO check at save time that the row was not changed by another
    /// session since it was loaded, and fail the commit if it was.
    /// </summary>
    [OptimisticLocking(true)]
    public class KEOK_Odebrane : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        /// <summary>
        /// Backing field for the key; it stays 0 on a new object until XPO assigns the generated
        /// value when the object is saved.
        /// </summary>
        int fId;
        /// <summary>
        /// Key(true) lets the key be generated on insert, so callers should not set Id themselves
        /// on new rows.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        /// <summary>
        /// Reference to the owning document; null until assigned, and a row without it is not
        /// linked to any KEOK.
        /// </summary>
        KEOK fDokument;
        /// <summary>
        /// The association name pairs this reference with the KEOK side of the one-to-many link, so
        /// the string must stay identical on both ends or XPO cannot resolve the relationship.
        /// </summary>
        [Association("KEOK-KEOK_Odebrane"), DisplayName(@"Dokument")]
        public KEOK Dokument
        {
            get { return fDokument; }
            set 
            {
                // The property name passed as a string must match the property itself, otherwise
                // change notifications report the wrong member.
                SetPropertyValue<KEOK>("Dokument", ref fDokument, value);
            }
        }



        /// <summary>
        /// Limited to 40 characters, unlike the 255-character number fields.
        /// </summary>
        string fUUID;
        [Size(40), DisplayName(@"UUID")]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }
        /// <summary>
        /// Never set in AfterConstruction, so a new entry holds DateTime.MinValue until a date is
        /// assigned.
        /// </summary>
        DateTime fDataPrzejecia;
        [DisplayName(@"Data przejęcia")]
        public DateTime DataPrzejecia
        {
            get { return fDataPrzejecia; }
            set { SetPropertyValue<DateTime>("DataPrzejecia", ref fDataPrzejecia, value); }
        }
        string fNumerKPOK;
        [Size(255), DisplayName(@"NumerKPOK")]
        public string NumerKPOK
        {
            get { return fNumerKPOK; }
            set { SetPropertyValue<string>("NumerKPOK", ref fNumerKPOK, value); }
        }
      
        /// <summary>
        /// Stored as decimal, so mass values keep their exact decimal fractions; the display label
        /// gives the unit as megagrams, but nothing converts or range-checks the value.
        /// </summary>
        decimal fMasaOdebrana;
        [DisplayName(@"Masa odebrana [Mg]")]
        public decimal MasaOdebrana
        {
            get { return fMasaOdebrana; }
            set { SetPropertyValue<decimal>("MasaOdebrana", ref fMasaOdebrana, value); }
        }
        /// <summary>
        /// This entry type allows 512 characters of extra information, while the handed-over and
        /// accepted types allow 2048.
        /// </summary>
        string fInformacjeDodatkowe;
        [Size(512), DisplayName(@"InformacjeDodatkowe")]
        public string InformacjeDodatkowe
        {
            get { return fInformacjeDodatkowe; }
            set { SetPropertyValue<string>("InformacjeDodatkowe", ref fInformacjeDodatkowe, value); }
        }
        string fOsobaSporzadzajaca;
        [DisplayName(@"OsobaSporzadzajaca"), Size(255)]
        public string OsobaSporzadzajaca
        {
            get { return fOsobaSporzadzajaca; }
            set { SetPropertyValue<string>("OsobaSporzadzajaca", ref fOsobaSporzadzajaca, value); }
        }

        /// <summary>
        /// Normal constructor, which binds the object to the given Session that will load, track
        /// and save it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public KEOK_Odebrane(Session session) : base(session) { }
        /// <summary>
        /// Parameterless form relies on XPO's default session rather than an explicit one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public KEOK_Odebrane() : base() { }
        /// <summary>
        /// XPO calls this only for newly created objects, not for ones loaded from the database;
        /// because it only calls the base, new rows start with every field at its type default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Record of a hand-over linked to a KEOK document, with references to KPO/KPOK identifiers, a
    /// counterparty and an optional foreign destination.
    /// </summary>
    [OptimisticLocking(true)]
    public class KEOK_Przekazanie : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        string fUUID;
        [Size(40), DisplayName(@"UUID")]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }
        KEOK fDokument;
        [Association("KEOK-KEOK_Przekazanie"), DisplayName(@"Dokument")]
        public KEOK Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<KEOK>("Dokument", ref fDokument, value); }
        }
        string fNumerKPOK;
        [Size(255), DisplayName(@"Numer KPOK")]
        public string NumerKPOK
        {
            get { return fNumerKPOK; }
            set { SetPropertyValue<string>("NumerKPOK", ref fNumerKPOK, value); }
        }
        string fNumerKPO;
        [Size(255), DisplayName(@"NumerKPO")]
        public string NumerKPO
        {
            get { return fNumerKPO; }
            set { SetPropertyValue<string>("NumerKPO", ref fNumerKPO, value); }
        }
        /// <summary>
        /// The KPO and KPOK identifiers get 255 characters here, while this record's own UUID is
        /// capped at 40.
        /// </summary>
        string fKPO_UUID;
        [Size(255), DisplayName(@"KPO_UUID")]
        public string KPO_UUID
        {
            get { return fKPO_UUID; }
            set { SetPropertyValue<string>("KPO_UUID", ref fKPO_UUID, value); }
        }

        string fKPOK_UUID;
        [Size(255), DisplayName(@"KPOK_UUID")]
        public string KPOK_UUID
        {
            get { return fKPOK_UUID; }
            set { SetPropertyValue<string>("KPOK_UUID", ref fKPOK_UUID, value); }
        }

        DateTime fDataPrzekazania;
        [DisplayName(@"Data przekazania")]
        public DateTime DataPrzekazania
        {
            get { return fDataPrzekazania; }
            set { SetPropertyValue<DateTime>("DataPrzekazania", ref fDataPrzekazania, value); }
        }

        /// <summary>
        /// A plain reference with no Association attribute, so it is stored as a foreign key but
        /// the counterparty gets no collection of hand-overs pointing back.
        /// </summary>
        Allemex.Kontrahenci.xKontrahent fKontrahent;


        [DisplayName(@"Kontrahent")]
        public Allemex.Kontrahenci.xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue<Allemex.Kontrahenci.xKontrahent>("Kontrahent", ref fKontrahent, value); }
        }

        decimal fMasaPrzekazana;
        [DisplayName(@"Masa przekazana [Mg]")]
        public decimal MasaPrzekazana
        {
            get { return fMasaPrzekazana; }
            set { SetPropertyValue<decimal>("MasaPrzekazana", ref fMasaPrzekazana, value); }
        }
        string fInformacjeDodatkowe;
        [Size(2048), DisplayName(@"Informacje dodatkowe")]
        public string InformacjeDodatkowe
        {
            get { return fInformacjeDodatkowe; }
            set { SetPropertyValue<string>("InformacjeDodatkowe", ref fInformacjeDodatkowe, value); }
        }
        string fOsobaSporzadzajaca;
        [Size(255), DisplayName(@"Osoba sporządzająca")]
        public string OsobaSporzadzajaca
        {
            get { return fOsobaSporzadzajaca; }
            set { SetPropertyValue<string>("OsobaSporzadzajaca", ref fOsobaSporzadzajaca, value); }
        }
        /// <summary>
        /// Independent of KrajPrzekazania: nothing clears the country when this is false or
        /// requires one when it is true.
        /// </summary>
        bool fPrzekazanieZaGranice;
        [DisplayName(@"Przekazanie za granicę")]

        public bool PrzekazanieZaGranice
        {
            get { return fPrzekazanieZaGranice; }
            set { SetPropertyValue<bool>("PrzekazanieZaGranice", ref fPrzekazanieZaGranice, value); }
        }
        string fKrajPrzekazania;
        [Size(255), DisplayName(@"Kraj przekazania")]
        public string KrajPrzekazania
        {
            get { return fKrajPrzekazania; }
            set { SetPropertyValue<string>("KrajPrzekazania", ref fKrajPrzekazania, value); }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public KEOK_Przekazanie(Session session) : base(session) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public KEOK_Przekazanie() : base() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
    /// <summary>
    /// Record of a processing step under a KEOK document, holding creation and processing dates,
    /// processed mass, process code, method and installation.
    /// </summary>
    [OptimisticLocking(true)]
    public class KEOK_Przetwarzanie : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        KEOK fDokument;
        [DisplayName(@"Dokument")]
        [Association("KEOK-KEOK_Przetwarzanie")]
        public KEOK Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<KEOK>("Dokument", ref fDokument, value); }
        }
        string fUUID;
        [Size(40), DisplayName(@"UUID")]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }
        /// <summary>
        /// Creation and processing dates are separate fields with no ordering check between them.
        /// </summary>
        DateTime fDataUtworzenia;
        [DisplayName(@"Data utworzenia")]
        public DateTime DataUtworzenia
        {
            get { return fDataUtworzenia; }
            set { SetPropertyValue<DateTime>("DataUtworzenia", ref fDataUtworzenia, value); }
        }
        DateTime fDataPrzetworzenia;
        [DisplayName(@"Data przetworzenia")]
        public DateTime DataPrzetworzenia
        {
            get { return fDataPrzetworzenia; }
            set { SetPropertyValue<DateTime>("DataPrzetworzenia", ref fDataPrzetworzenia, value); }
        }
        decimal fMasaPrzetworzona;
        [DisplayName(@"Masa przetworzona [Mg]")]
        public decimal MasaPrzetworzona
        {
            get { return fMasaPrzetworzona; }
            set { SetPropertyValue<decimal>("MasaPrzetworzona", ref fMasaPrzetworzona, value); }
        }
        /// <summary>
        /// Column width is only 10 characters, so the process value must be a short code.
        /// </summary>
        string fProces;
        [Size(10), DisplayName(@"Proces")]
        public string Proces
        {
            get { return fProces; }
            set { SetPropertyValue<string>("Proces", ref fProces, value); }
        }
        /// <summary>
        /// Typed as the shared MetodaPrzetwarzania from Allemex.Dodatki, so the allowed processing
        /// methods come from that type.
        /// </summary>
        Allemex.Dodatki.MetodaPrzetwarzania fSposobGospodarowania;
        [DisplayName(@"Sposob gospodarowania")]
        public Allemex.Dodatki.MetodaPrzetwarzania SposobGospodarowania
        {
            get { return fSposobGospodarowania; }
            set { SetPropertyValue<Allemex.Dodatki.MetodaPrzetwarzania>("SposobGospodarowania", ref fSposobGospodarowania, value); }
        }
        string fInstalacja;
        [Size(1024), DisplayName(@"Instalacja")]
        public string Instalacja
        {
            get { return fInstalacja; }
            set { SetPropertyValue<string>("Instalacja", ref fInstalacja, value); }
        }
        string fOsobaSporzadzajaca;
        [DisplayName(@"Osoba sporządzajaca"), Size(255)]
        public string OsobaSporzadzajaca
        {
            get { return fOsobaSporzadzajaca; }
            set { SetPropertyValue<string>("OsobaSporzadzajaca", ref fOsobaSporzadzajaca, value); }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public KEOK_Przetwarzanie(Session session) : base(session) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public KEOK_Przetwarzanie() : base() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
    /// <summary>
    /// Record of an acceptance under a KEOK document, noting which kind of transfer card covered it
    /// along with the mass and installation.
    /// </summary>
    [OptimisticLocking(true)]

    public class KEOK_Przyjecie : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        KEOK fDokument;
        [Association("KEOK-KEOK_Przyjecie"), DisplayName(@"Dokument")]
        public KEOK Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<KEOK>("Dokument", ref fDokument, value); }
        }
        string fUUID;
        [Size(40), DisplayName(@"UUID")]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }
        DateTime fDataPrzyjecia;
        [DisplayName(@"Data przyjęcia")]
        public DateTime DataPrzyjecia
        {
            get { return fDataPrzyjecia; }
            set { SetPropertyValue<DateTime>("DataPrzyjecia", ref fDataPrzyjecia, value); }
        }
        /// <summary>
        /// OdebraneKPOK and OdebraneKPO are two separate flags. Both can be true or both false at
        /// once, and neither is tied to whether the matching number field is filled.
        /// </summary>
        bool fOdebraneKPOK;
        [DisplayName(@"Odebrane z użyciem KPOK")]
        public bool OdebraneKPOK
        {
            get { return fOdebraneKPOK; }
            set { SetPropertyValue<bool>("OdebraneKPOK", ref fOdebraneKPOK, value); }
        }
        bool fOdebraneKPO;
        [DisplayName(@"OdebraneKPO")]
        public bool OdebraneKPO
        {
            get { return fOdebraneKPO; }
            set { SetPropertyValue<bool>("OdebraneKPO", ref fOdebraneKPO, value); }
        }
        string fNumerKPOK;
        [Size(255), DisplayName(@"Numer KPOK")]
        public string NumerKPOK
        {
            get { return fNumerKPOK; }
            set { SetPropertyValue<string>("NumerKPOK", ref fNumerKPOK, value); }
        }
        string fNumerKPO;
        [Size(255), DisplayName(@"NumerKPO")]
        public string NumerKPO
        {
            get { return fNumerKPO; }
            set { SetPropertyValue<string>("NumerKPO", ref fNumerKPO, value); }
        }
        /// <summary>
        /// Accepted mass in the same decimal form as the other entry types, with no sign or range
        /// check.
        /// </summary>
        decimal fMasaPrzyjeta;
        [DisplayName(@"Masa przyjęta [Mg]")]
        public decimal MasaPrzyjeta
        {
            get { return fMasaPrzyjeta; }
            set { SetPropertyValue<decimal>("MasaPrzyjeta", ref fMasaPrzyjeta, value); }
        }
        string fNazwaInstalacji;
        [Size(255), DisplayName(@"NazwaInstalacji")]
        public string NazwaInstalacji
        {
            get { return fNazwaInstalacji; }
            set { SetPropertyValue<string>("NazwaInstalacji", ref fNazwaInstalacji, value); }
        }
        string fOsobaSporzadzajaca;
        [DisplayName(@"Osoba sporządzająca"), Size(255)]
        public string OsobaSporzadzajaca
        {
            get { return fOsobaSporzadzajaca; }
            set { SetPropertyValue<string>("OsobaSporzadzajaca", ref fOsobaSporzadzajaca, value); }
        }
        string fInformacjeDodatkowe;
        [Size(2048), DisplayName(@"Informacje dodatkowe")]
        public string InformacjeDodatkowe
        {
            get { return fInformacjeDodatkowe; }
            set { SetPropertyValue<string>("InformacjeDodatkowe", ref fInformacjeDodatkowe, value); }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public KEOK_Przyjecie(Session session) : base(session) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public KEOK_Przyjecie() : base() { }
        /// <summary>
        /// Same as the other types: no defaults are set, so both acceptance flags start false and
        /// the date starts at DateTime.MinValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
