/*
 * Stores one installation entry of section VI of a waste report as a DevExpress XPO object. The
 * row belongs to one parent report, points to an installation record, and holds coordinates, type
 * flags, capacity and permitted-quantity figures, energy and gas-cleaning answers, and two child
 * collections of processed and produced waste. Every persistent setter goes through
 * SetPropertyValue, so XPO marks the object modified and raises change notification, but nothing
 * reaches the database until the object is saved or its unit of work is committed. Three
 * non-persistent members expose the UUID, the installation and the processed-waste collection
 * under other names.
 */
using DevExpress.Xpo;
using System.ComponentModel;
using DisplayNameAttribute = DevExpress.Xpo.DisplayNameAttribute;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Allemex.Dodatki.Model;
using System.Net.Http;

namespace Allemex.Dodatki.BDO.Model {
    /// <summary>
    /// XPLiteObject has no optimistic-lock column and no deferred deletion, so XPO does not detect
    /// concurrent edits and a delete removes the row at once. The key is the Id property declared
    /// below, not an inherited Oid.
    /// </summary>
    public class BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja : XPLiteObject, IdsObiekt {

        /// <summary>
        /// These are the backing fields for Id and UUID; their properties are declared near the end
        /// of the class.
        /// </summary>
        int fId;
        string fUUID;
        /// <summary>
        /// The association name must match the one on the collection in BDO_Sprawozdanie_Odpady,
        /// because XPO pairs the two ends by that string and keeps them in sync. Assigning a report
        /// adds this row to that report's collection, and null leaves the row attached to no
        /// report.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja")]
        [DisplayName("Sprawozdanie")]
        public BDO_Sprawozdanie_Odpady Sprawozdanie {
            get => sprawozdanie;
            // SetPropertyValue stores the value and raises notification only when it differs from
            // the current one, so assigning the same report again does nothing.
            set => SetPropertyValue(nameof(Sprawozdanie), ref sprawozdanie, value);
        }
        BDO_Sprawozdanie_Odpady sprawozdanie;
        /// <summary>
        /// With no Association attribute this is a plain reference stored as a foreign key. The
        /// installation has no back-collection, and deleting this row leaves the installation
        /// record in place.
        /// </summary>
        [DisplayName("Instalacja")]
        public BDO_Sprawozdanie_Odpady_MPD_Instalacja Instalacja {
            get => instalacja;
            set => SetPropertyValue(nameof(Instalacja), ref instalacja, value);
        }
        BDO_Sprawozdanie_Odpady_MPD_Instalacja instalacja;

        /// <summary>
        /// The coordinates are kept as free text of up to 100 characters; nothing here parses them
        /// or checks their range.
        /// </summary>
        [DisplayName("WspolrzednaGeograficzna_X"), Size(100)]
        public string WspolrzednaGeograficzna_X {
            get => wspolrzednaGeograficzna_X;
            set => SetPropertyValue(nameof(WspolrzednaGeograficzna_X), ref wspolrzednaGeograficzna_X, value);
        }
        string wspolrzednaGeograficzna_X;
        [DisplayName("WspolrzednaGeograficzna_Y"), Size(100)]
        public string WspolrzednaGeograficzna_Y {
            get => wspolrzednaGeograficzna_Y;
            set => SetPropertyValue(nameof(WspolrzednaGeograficzna_Y), ref wspolrzednaGeograficzna_Y, value);
        }
        string wspolrzednaGeograficzna_Y;

        /// <summary>
        /// The type flags are independent booleans that start false, and nothing here makes them
        /// exclusive, so any combination can be stored.
        /// </summary>
        [DisplayName("TypInstalacji_SP")]
        public bool TypInstalacji_SP { get => fTypInstalacji_SP; set => SetPropertyValue(nameof(TypInstalacji_SP), ref fTypInstalacji_SP, value); }
        bool fTypInstalacji_SP;
        [DisplayName("TypInstalacji_WSP_C")]
        public bool TypInstalacji_WSP_C { get => fTypInstalacji_WSP_C; set => SetPropertyValue(nameof(TypInstalacji_WSP_C), ref fTypInstalacji_WSP_C, value); }
        bool fTypInstalacji_WSP_C;
        [DisplayName("TypInstalacji_WSP_Z")]
        public bool TypInstalacji_WSP_Z { get => fTypInstalacji_WSP_Z; set => SetPropertyValue(nameof(TypInstalacji_WSP_Z), ref fTypInstalacji_WSP_Z, value); }
        bool fTypInstalacji_WSP_Z;
        [DisplayName("TypInstalacji_WSP")]
        public bool TypInstalacji_WSP { get => fTypInstalacji_WSP; set => SetPropertyValue(nameof(TypInstalacji_WSP), ref fTypInstalacji_WSP, value); }
        bool fTypInstalacji_WSP;
        [DisplayName("TypInstalacji_Odpady_Artykul_1")]
        public bool TypInstalacji_Odpady_Artykul_1 { get => fTypInstalacji_Odpady_Artykul_1; set => SetPropertyValue(nameof(TypInstalacji_Odpady_Artykul_1), ref fTypInstalacji_Odpady_Artykul_1, value); }
        bool fTypInstalacji_Odpady_Artykul_1;
        [DisplayName("TypInstalacji_Odpady_Artykul_2")]
        public bool TypInstalacji_Odpady_Artykul_2 { get => fTypInstalacji_Odpady_Artykul_2; set => SetPropertyValue(nameof(TypInstalacji_Odpady_Artykul_2), ref fTypInstalacji_Odpady_Artykul_2, value); }
        bool fTypInstalacji_Odpady_Artykul_2;
        [DisplayName("TypInstalacji_Odpady_Artykul_2a")]
        public bool TypInstalacji_Odpady_Artykul_2a { get => fTypInstalacji_Odpady_Artykul_2a; set => SetPropertyValue(nameof(TypInstalacji_Odpady_Artykul_2a), ref fTypInstalacji_Odpady_Artykul_2a, value); }
        bool fTypInstalacji_Odpady_Artykul_2a;
        /// <summary>
        /// This value defaults to 0 and has no range check here, so a value such as 150 would be
        /// stored as given.
        /// </summary>
        [DisplayName("TypInstalacji_SpalonePaliwo_ProcentMasy")]
        public decimal TypInstalacji_SpalonePaliwo_ProcentMasy { get => fTypInstalacji_SpalonePaliwo_ProcentMasy; set => SetPropertyValue(nameof(TypInstalacji_SpalonePaliwo_ProcentMasy), ref fTypInstalacji_SpalonePaliwo_ProcentMasy, value); }
        decimal fTypInstalacji_SpalonePaliwo_ProcentMasy;
        /// <summary>
        /// The yearly and hourly figures are stored separately and neither is derived from the
        /// other, so yearly 8760 with hourly 2 is accepted as it stands. Any consistency between
        /// them is up to the code that fills them.
        /// </summary>
        [DisplayName("ProjektowanaMocPrzerobowa_Roczna")]
        public decimal ProjektowanaMocPrzerobowa_Roczna { get => fProjektowanaMocPrzerobowa_Roczna; set => SetPropertyValue(nameof(ProjektowanaMocPrzerobowa_Roczna), ref fProjektowanaMocPrzerobowa_Roczna, value); }
        decimal fProjektowanaMocPrzerobowa_Roczna;
        [DisplayName("ProjektowanaMocPrzerobowa_Godzinna")]
        public decimal ProjektowanaMocPrzerobowa_Godzinna { get => fProjektowanaMocPrzerobowa_Godzinna; set => SetPropertyValue(nameof(ProjektowanaMocPrzerobowa_Godzinna), ref fProjektowanaMocPrzerobowa_Godzinna, value); }
        decimal fProjektowanaMocPrzerobowa_Godzinna;
        [DisplayName("IloscDopuszczonaDoPrzetworzenia_Roczna")]
        public decimal IloscDopuszczonaDoPrzetworzenia_Roczna { get => fIloscDopuszczonaDoPrzetworzenia_Roczna; set => SetPropertyValue(nameof(IloscDopuszczonaDoPrzetworzenia_Roczna), ref fIloscDopuszczonaDoPrzetworzenia_Roczna, value); }
        decimal fIloscDopuszczonaDoPrzetworzenia_Roczna;
        [DisplayName("IloscDopuszczonaDoPrzetworzenia_Godzinna")]
        public decimal IloscDopuszczonaDoPrzetworzenia_Godzinna { get => fIloscDopuszczonaDoPrzetworzenia_Godzinna; set => SetPropertyValue(nameof(IloscDopuszczonaDoPrzetworzenia_Godzinna), ref fIloscDopuszczonaDoPrzetworzenia_Godzinna, value); }
        decimal fIloscDopuszczonaDoPrzetworzenia_Godzinna;
        [DisplayName("IloscKomunalnychDopuszczonaDoPrzetworzenia_Roczna")]
        public decimal IloscKomunalnychDopuszczonaDoPrzetworzenia_Roczna { get => fIloscKomunalnychDopuszczonaDoPrzetworzenia_Roczna; set => SetPropertyValue(nameof(IloscKomunalnychDopuszczonaDoPrzetworzenia_Roczna), ref fIloscKomunalnychDopuszczonaDoPrzetworzenia_Roczna, value); }
        decimal fIloscKomunalnychDopuszczonaDoPrzetworzenia_Roczna;
        [DisplayName("IloscKomunalnychDopuszczonaDoPrzetworzenia_Godzinna")]
        public decimal IloscKomunalnychDopuszczonaDoPrzetworzenia_Godzinna { get => fIloscKomunalnychDopuszczonaDoPrzetworzenia_Godzinna; set => SetPropertyValue(nameof(IloscKomunalnychDopuszczonaDoPrzetworzenia_Godzinna), ref fIloscKomunalnychDopuszczonaDoPrzetworzenia_Godzinna, value); }
        decimal fIloscKomunalnychDopuszczonaDoPrzetworzenia_Godzinna;
        [DisplayName("IloscNiebezpiecznychDopuszczonaDoPrzetworzenia_Roczna")]
        public decimal IloscNiebezpiecznychDopuszczonaDoPrzetworzenia_Roczna { get => fIloscNiebezpiecznychDopuszczonaDoPrzetworzenia_Roczna; set => SetPropertyValue(nameof(IloscNiebezpiecznychDopuszczonaDoPrzetworzenia_Roczna), ref fIloscNiebezpiecznychDopuszczonaDoPrzetworzenia_Roczna, value); }
        decimal fIloscNiebezpiecznychDopuszczonaDoPrzetworzenia_Roczna;
        [DisplayName("IloscNiebezpiecznychDopuszczonaDoPrzetworzenia_Godzinna")]
        public decimal IloscNiebezpiecznychDopuszczonaDoPrzetworzenia_Godzinna { get => fIloscNiebezpiecznychDopuszczonaDoPrzetworzenia_Godzinna; set => SetPropertyValue(nameof(IloscNiebezpiecznychDopuszczonaDoPrzetworzenia_Godzinna), ref fIloscNiebezpiecznychDopuszczonaDoPrzetworzenia_Godzinna, value); }
        decimal fIloscNiebezpiecznychDopuszczonaDoPrzetworzenia_Godzinna;
        [DisplayName("OdpadyNiebezpieczne40ProcentCiepla")]
        public bool OdpadyNiebezpieczne40ProcentCiepla { get => fOdpadyNiebezpieczne40ProcentCiepla; set => SetPropertyValue(nameof(OdpadyNiebezpieczne40ProcentCiepla), ref fOdpadyNiebezpieczne40ProcentCiepla, value); }
        bool fOdpadyNiebezpieczne40ProcentCiepla;
        [DisplayName("WartoscEfektywnosciEnergetycznej")]
        public decimal WartoscEfektywnosciEnergetycznej { get => fWartoscEfektywnosciEnergetycznej; set => SetPropertyValue(nameof(WartoscEfektywnosciEnergetycznej), ref fWartoscEfektywnosciEnergetycznej, value); }
        decimal fWartoscEfektywnosciEnergetycznej;
        /// <summary>
        /// The flag and its amount are independent columns, so OdzyskEnergii_Ilosc keeps its value
        /// even while OdzyskEnergii is false.
        /// </summary>
        [DisplayName("OdzyskEnergii")]
        public bool OdzyskEnergii { get => fOdzyskEnergii; set => SetPropertyValue(nameof(OdzyskEnergii), ref fOdzyskEnergii, value); }
        bool fOdzyskEnergii;
        [DisplayName("OdzyskEnergii_Ilosc")]
        public decimal OdzyskEnergii_Ilosc { get => fOdzyskEnergii_Ilosc; set => SetPropertyValue(nameof(OdzyskEnergii_Ilosc), ref fOdzyskEnergii_Ilosc, value); }
        decimal fOdzyskEnergii_Ilosc;
        [DisplayName("PrzyznaneZwolnieniaEmisji")]
        public bool PrzyznaneZwolnieniaEmisji { get => fPrzyznaneZwolnieniaEmisji; set => SetPropertyValue(nameof(PrzyznaneZwolnieniaEmisji), ref fPrzyznaneZwolnieniaEmisji, value); }
        bool fPrzyznaneZwolnieniaEmisji;
        [DisplayName("OczyszczanieGazow_Odpylanie")]
        public bool OczyszczanieGazow_Odpylanie { get => fOczyszczanieGazow_Odpylanie; set => SetPropertyValue(nameof(OczyszczanieGazow_Odpylanie), ref fOczyszczanieGazow_Odpylanie, value); }
        bool fOczyszczanieGazow_Odpylanie;
        [DisplayName("OczyszczanieGazow_UsuwanieMetaliCiezkich")]
        public bool OczyszczanieGazow_UsuwanieMetaliCiezkich { get => fOczyszczanieGazow_UsuwanieMetaliCiezkich; set => SetPropertyValue(nameof(OczyszczanieGazow_UsuwanieMetaliCiezkich), ref fOczyszczanieGazow_UsuwanieMetaliCiezkich, value); }
        bool fOczyszczanieGazow_UsuwanieMetaliCiezkich;
        [DisplayName("OczyszczanieGazow_UsuwanieDioksyn")]
        public bool OczyszczanieGazow_UsuwanieDioksyn { get => fOczyszczanieGazow_UsuwanieDioksyn; set => SetPropertyValue(nameof(OczyszczanieGazow_UsuwanieDioksyn), ref fOczyszczanieGazow_UsuwanieDioksyn, value); }
        bool fOczyszczanieGazow_UsuwanieDioksyn;
        /// <summary>
        /// The free-text description that pairs with this flag gets a 1024-character column and is
        /// stored whatever the flag says. The same holds for MonitoringGazow_Opis below.
        /// </summary>
        [DisplayName("OczyszczanieGazow_Inne")]
        public bool OczyszczanieGazow_Inne { get => fOczyszczanieGazow_Inne; set => SetPropertyValue(nameof(OczyszczanieGazow_Inne), ref fOczyszczanieGazow_Inne, value); }
        bool fOczyszczanieGazow_Inne;
        [DisplayName("OczyszczanieGazow_Inne_Opis"), Size(1024)]
        public string OczyszczanieGazow_Inne_Opis { get => fOczyszczanieGazow_Inne_Opis; set => SetPropertyValue(nameof(OczyszczanieGazow_Inne_Opis), ref fOczyszczanieGazow_Inne_Opis, value); }
        string fOczyszczanieGazow_Inne_Opis;
        [DisplayName("MonitoringGazow")]
        public bool MonitoringGazow { get => fMonitoringGazow; set => SetPropertyValue(nameof(MonitoringGazow), ref fMonitoringGazow, value); }
        bool fMonitoringGazow;
        [DisplayName("MonitoringGazow_Opis"), Size(1024)]
        public string MonitoringGazow_Opis { get => fMonitoringGazow_Opis; set => SetPropertyValue(nameof(MonitoringGazow_Opis), ref fMonitoringGazow_Opis, value); }
        string fMonitoringGazow_Opis;
        [DisplayName("PrzegladEkologiczny")]
        public bool PrzegladEkologiczny { get => fPrzegladEkologiczny; set => SetPropertyValue(nameof(PrzegladEkologiczny), ref fPrzegladEkologiczny, value); }
        bool fPrzegladEkologiczny;
        /// <summary>
        /// This is a plain int that stays 0 when never set; nothing checks that it is a plausible
        /// year or that PrzegladEkologiczny is true.
        /// </summary>
        [DisplayName("PrzegladEkologiczny_Rok")]
        public int PrzegladEkologiczny_Rok { get => fPrzegladEkologiczny_Rok; set => SetPropertyValue(nameof(PrzegladEkologiczny_Rok), ref fPrzegladEkologiczny_Rok, value); }
        int fPrzegladEkologiczny_Rok;

        /// <summary>
        /// Aggregated makes these processed-waste rows part of this installation, so deleting it
        /// deletes them too. GetCollection loads them from the session on first access.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja-BDO_Sprawozdanie_Odpady_Dzial_VI_Przetworzone"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VI_Przetworzone> OdpadyPrzetworzone { get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_VI_Przetworzone>(nameof(OdpadyPrzetworzone)); } }
        /// <summary>
        /// The produced-waste rows follow the same rules: they are loaded on first access and
        /// deleted with this installation.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja-BDO_Sprawozdanie_Odpady_Dzial_VI_Wytworzone"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VI_Wytworzone> OdpadyWytworzone { get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_VI_Wytworzone>(nameof(OdpadyWytworzone)); } }

        /// <summary>
        /// XPO uses this constructor when it loads rows, and code uses it to create new rows inside
        /// a given session or unit of work.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja(Session session) : base(session) { }
        /// <summary>
        /// The parameterless form binds the object to XPO's default session.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja() : base() { }
        /// <summary>
        /// XPO calls this only for objects newly created in code, not for rows loaded from the
        /// database. Since it does nothing beyond the base call, new rows start with false, 0 and
        /// null everywhere.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        /// <summary>
        /// Key(true) has XPO generate the integer key when the row is first saved, so Id is 0 until
        /// then.
        /// </summary>
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        /// <summary>
        /// Forty characters fits a Guid's 36-character hyphenated form or its 38-character braced
        /// form. Oid below turns the text back into a Guid.
        /// </summary>
        [DisplayName("UUID")]
        [Size(40)]
        public string UUID { get => fUUID; set => SetPropertyValue(nameof(UUID), ref fUUID, value); }

        /// <summary>
        /// The UUID as a Guid (Guid.Empty while it holds none), as the report window hands the row
        /// to its dialog.
        /// </summary>
        [NonPersistent]
        public System.Guid Oid => System.Guid.TryParse(UUID, out System.Guid oid) ? oid : System.Guid.Empty;

        /// <summary>
        /// The installation's data and its processed waste under the names the report gives them
        /// (Instalacja, OdpadyPrzetworzone).
        /// </summary>
        [NonPersistent]
        public BDO_Sprawozdanie_Odpady_MPD_Instalacja DaneInstalacji => Instalacja;

        /// <summary>
        /// This returns the same collection instance as OdpadyPrzetworzone, so items added through
        /// it persist through the association. NonPersistent keeps XPO from mapping it to a column.
        /// </summary>
        [NonPersistent]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VI_Przetworzone> Przetworzone => OdpadyPrzetworzone;

        /// <summary>
        /// Whether the installation is approved for the next send to the register; a send clears it.
        /// </summary>
        [DisplayName("Zatwierdzony")]
        public bool Zatwierdzony { get => fZatwierdzony; set => SetPropertyValue(nameof(Zatwierdzony), ref fZatwierdzony, value); }
        /// <summary>
        /// The backing field starts false, so each new installation row begins unapproved.
        /// </summary>
        bool fZatwierdzony;
    }
}
