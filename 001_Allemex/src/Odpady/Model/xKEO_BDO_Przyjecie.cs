/*
 * Maps one database row tied to a parent xKEO record onto a DevExpress XPO persistent object, with
 * each property setter routed through SetPropertyValue so XPO tracks changes until the session
 * commits. Besides the KEO association, the row holds plain string UUIDs, a separate xKPO
 * reference and a BDO_Kraj reference. It also stores a date, a mass, a card number and boolean
 * flags that are saved independently. The class keeps no logic beyond construction.
 */
using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using System;
using Allemex.Dodatki.Model;
using Allemex.Odpady.Model;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using Allemex.Dodatki.BDO.Model;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// As in the sibling entity, this attribute enables XPO's concurrency check on save.
    /// </summary>
    [OptimisticLocking(true)]
    public class xKEO_BDO_Przyjecie : XPLiteObject, IdsObiekt
    {
        int fId;
        /// <summary>
        /// The database generates the key on the first insert.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get => fId;
            set => SetPropertyValue(nameof(Id), ref fId, value);
        }
        xKEO fKEO;
        /// <summary>
        /// KEO Association
        /// </summary>
        [Association("xKEO-xKEO_BDO_Przyjecie"), DisplayName("KEO")]
        public xKEO KEO
        {
            get => fKEO;
            set => SetPropertyValue(nameof(KEO), ref fKEO, value);
        }

        string fUUID;
        [Size(40), DisplayName("UUID")]
        public string UUID { get => fUUID; set => SetPropertyValue(nameof(UUID), ref fUUID, value); }

        bool fPrzyjeciePojazdu;
        [DisplayName("PrzyjeciePojazdu")]
        public bool PrzyjeciePojazdu
        {
            get => fPrzyjeciePojazdu;
            set => SetPropertyValue(nameof(PrzyjeciePojazdu), ref fPrzyjeciePojazdu, value);
        }

        string fKPO_UUID;
        /// <summary>
        /// KPO_UUID is stored as plain text with a 40-character column, and nothing here ties it to
        /// the KPO reference property below.
        /// </summary>
        [Size(40), DisplayName("KPO_UUID")]
        public string KPO_UUID { get => fKPO_UUID; set => SetPropertyValue(nameof(KPO_UUID), ref fKPO_UUID, value); }

        string fKPOK_UUID;
        /// <summary>
        /// Without a Size attribute, the column gets XPO's default string length of 100.
        /// </summary>
        [DisplayName("KPOK_UUID")]
        public string KPOK_UUID
        {
            get => fKPOK_UUID;
            set => SetPropertyValue(nameof(KPOK_UUID), ref fKPOK_UUID, value);
        }

        DateTime fDataPrzyjecia;
        [DisplayName("DataPrzyjecia")]
        public DateTime DataPrzyjecia
        {
            get => fDataPrzyjecia;
            set => SetPropertyValue(nameof(DataPrzyjecia), ref fDataPrzyjecia, value);
        }

        decimal fMasaPrzyjeta;
        [DisplayName("MasaPrzyjeta")]
        public decimal MasaPrzyjeta
        {
            get => fMasaPrzyjeta;
            set => SetPropertyValue(nameof(MasaPrzyjeta), ref fMasaPrzyjeta, value);
        }

        string fNumerKarty;
        [DisplayName("NumerKarty"), Size(255)]
        public string NumerKarty
        {
            get => fNumerKarty;
            set => SetPropertyValue(nameof(NumerKarty), ref fNumerKarty, value);
        }

        /// <summary>
        /// PrzyjecieZUzyciemKPO, PrzyjecieZUzyciemKPOK and PrzyjecieOdZwolnionego are separate
        /// columns, and nothing in this class keeps them mutually exclusive or consistent with the
        /// UUID fields.
        /// </summary>
        bool fPrzyjecieZUzyciemKPO;
        [DisplayName("PrzyjecieZUzyciemKPO")]
        public bool PrzyjecieZUzyciemKPO
        {
            get => fPrzyjecieZUzyciemKPO;
            set => SetPropertyValue(nameof(PrzyjecieZUzyciemKPO), ref fPrzyjecieZUzyciemKPO, value);
        }

        bool fPrzyjecieZUzyciemKPOK;
        [DisplayName("PrzyjecieZUzyciemKPOK")]
        public bool PrzyjecieZUzyciemKPOK
        {
            get => fPrzyjecieZUzyciemKPOK;
            set => SetPropertyValue(nameof(PrzyjecieZUzyciemKPOK), ref fPrzyjecieZUzyciemKPOK, value);
        }

        bool fPrzyjecieOdZwolnionego;
        [DisplayName("PrzyjecieOdZwolnionego")]
        public bool PrzyjecieOdZwolnionego
        {
            get => fPrzyjecieOdZwolnionego;
            set => SetPropertyValue(nameof(PrzyjecieOdZwolnionego), ref fPrzyjecieOdZwolnionego, value);
        }

        string fInformacjeDodatkowe;
        /// <summary>
        /// Size(1024) caps the column at 1024 characters.
        /// </summary>
        [DisplayName("InformacjeDodatkowe"), Size(1024)]
        public string InformacjeDodatkowe
        {
            get => fInformacjeDodatkowe;
            set => SetPropertyValue(nameof(InformacjeDodatkowe), ref fInformacjeDodatkowe, value);
        }
        xKPO fKPO;
        /// <summary>
        /// Karta przekazania odpadów
        /// </summary>
        [DisplayName("KPO")]
        public xKPO KPO
        {
            get => fKPO;
            set => SetPropertyValue(nameof(KPO), ref fKPO, value);
        }

        string fNazwaUzytkownika;
        /// <summary>
        /// Nazwa użytkownika - pole dla wyrażeń
        /// </summary>
        [DisplayName("NazwaUzytkownika"), Size(255)]
        public string NazwaUzytkownika
        {
            get => fNazwaUzytkownika;
            set => SetPropertyValue(nameof(NazwaUzytkownika), ref fNazwaUzytkownika, value);
        }

        /// <summary>
        /// Import and Kraj are independent columns, and this class does not require Kraj when
        /// Import is set.
        /// </summary>
        bool fImport;
        [DisplayName("Import")]
        public bool Import
        {
            get => fImport;
            set => SetPropertyValue(nameof(Import), ref fImport, value);
        }

        BDO_Kraj fKraj;
        /// <summary>
        /// Kraj
        /// </summary>
        [DisplayName("Kraj")]
        public BDO_Kraj Kraj
        {
            get => fKraj;
            set => SetPropertyValue(nameof(Kraj), ref fKraj, value);
        }

        /// <summary>
        /// XPO uses the Session overload when it materialises or creates rows in a specific
        /// session. The parameterless overload uses the default session.
        /// </summary>
        public xKEO_BDO_Przyjecie(Session session) : base(session) { }
        public xKEO_BDO_Przyjecie() : base() { }
        /// <summary>
        /// AfterConstruction runs only for new objects, never for loaded ones, so defaults for new
        /// rows can be set here.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
