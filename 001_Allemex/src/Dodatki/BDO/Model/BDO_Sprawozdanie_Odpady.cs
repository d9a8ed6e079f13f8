/*
 * Stores one waste report as an XPO object and moves its data between the database and the BDO
 * register through the BDO_API calls. The report keeps its register number, voivodeship, status
 * and a short-lived access token, plus aggregated child collections for the report sections and
 * its history. The Importuj_* methods rebuild a section from register data: they call the API,
 * clear that section's collection, then create new child rows, look up the records they refer to
 * by UUID, code or ID, and save them. The Wyslij_Dzial_* methods first refresh the token through
 * Sprawozdanie_PobierzToken, then send the rows chosen for sending, reset their flags and blank
 * the token. Sends clear the token and most imports never request one, so a token must be fetched
 * after the last send before importing.
 */
namespace Allemex.Dodatki.BDO.Model
{
    using Allemex.Dodatki.Model;
    using Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraLayout;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo.DB;
    using System.ComponentModel;
    using DisplayNameAttribute = DevExpress.Xpo.DisplayNameAttribute;

    /// <summary>
    /// With optimistic locking on, XPO keeps a lock value for each report row and refuses to save a
    /// report that another session changed after this one loaded it. Two editors of one report
    /// therefore cannot silently overwrite each other; the later save fails instead.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady : XPLiteObject, IdsObiekt
    {
        /// <summary>
        /// Backing field of the database key. Key(true) asks XPO to generate the integer when the
        /// report is stored, so code must not assign it by hand.
        /// </summary>
        private int fId;
        /// <summary>
        /// Id
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            // SetPropertyValue assigns the field and raises the change notification XPO uses to
            // mark the object as modified. Every persistent property of this class is written this
            // way, so plain field assignment would bypass change tracking.
            set { SetPropertyValue<Int32>(nameof(Id), ref fId, value); }
        }

        /// <summary>
        /// Register identifier of the report. It is passed to every send call and to every section
        /// import after Dzial I, and UsunIdentyfikatory resets it to an empty string. Importuj_BDO
        /// treats an empty value as the signal to request a token before importing.
        /// </summary>
        private string fUUID;
        /// <summary>
        /// Identyfikator sprawozdania w BDO
        /// </summary>
        [DisplayName("UUID")]
        [Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        }

        /// <summary>
        /// Passed together with Wojewodztwo to the token request, so it identifies the report in
        /// the register without needing UUID. ToString shows a placeholder text while it is null or
        /// empty.
        /// </summary>
        private string fNumer;
        /// <summary>
        /// Numer sprawozdania w BDO
        /// </summary>
        [DisplayName("Numer")]
        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<string>(nameof(Numer), ref fNumer, value); }
        }

        /// <summary>
        /// Reporting year. Importuj_Dzial_VIII turns it into 1 January of that year, e.g. 2023
        /// becomes 2023-01-01, and raises earlier transfer dates to that day.
        /// </summary>
        private int fRok;
        /// <summary>
        /// Rok
        /// </summary>
        [DisplayName("Rok")]
        public int Rok
        {
            get { return fRok; }
            set { SetPropertyValue<Int32>(nameof(Rok), ref fRok, value); }
        }

        /// <summary>
        /// Passed to the token request and to the Dzial I, Dzial II import and Dzial III imports;
        /// the later sections are fetched by UUID and token alone.
        /// </summary>
        private string fWojewodztwo;
        /// <summary>
        /// Województwo
        /// </summary>
        [DisplayName("Wojewodztwo")]
        [Size(100)]
        public string Wojewodztwo
        {
            get { return fWojewodztwo; }
            set { SetPropertyValue<string>(nameof(Wojewodztwo), ref fWojewodztwo, value); }
        }

        /// <summary>
        /// Held as a reference to another persistent object, so XPO stores that object's key in
        /// this report's row.
        /// </summary>
        private BDO_UrzadMarszalkowski fUrzadMarszalkowski;
        /// <summary>
        /// Urząd Marszałkowski skojarzony ze sprawozdaniem
        /// </summary>
        [DisplayName("UrzadMarszalkowski")]
        public BDO_UrzadMarszalkowski UrzadMarszalkowski
        {
            get { return fUrzadMarszalkowski; }
            set { SetPropertyValue<BDO_UrzadMarszalkowski>(nameof(UrzadMarszalkowski), ref fUrzadMarszalkowski, value); }
        }

        /// <summary>
        /// Last status read from the register. Sprawozdanie_PobierzToken, Wyslij_BDO and
        /// Importuj_BDO (when it requests a token) overwrite it on every successful call, and only
        /// the Confirmed value lets a token be stored.
        /// </summary>
        private Allemex.Dodatki.BDO.ViewModel.Sprawozdanie_Status_ViewModel fStatus;
        /// <summary>
        /// Status sprawozdania
        /// </summary>
        [DisplayName("Status")]
        public Allemex.Dodatki.BDO.ViewModel.Sprawozdanie_Status_ViewModel Status
        {
            get { return fStatus; }
            set { SetPropertyValue<Allemex.Dodatki.BDO.ViewModel.Sprawozdanie_Status_ViewModel>(nameof(Status), ref fStatus, value); }
        }

        /// <summary>
        /// Access token used by every register call after the token request. Each send that
        /// actually transmits data, and UsunIdentyfikatory, set it to an empty string, so the
        /// section imports need a token requested after the last send.
        /// </summary>
        private string fTokenDostepowy;
        /// <summary>
        /// Token dostępowy
        /// </summary>
        [DisplayName("Token dostępowy")]
        [Size(SizeAttribute.Unlimited)]
        public string TokenDostepowy
        {
            get { return fTokenDostepowy; }
            set { SetPropertyValue<string>(nameof(TokenDostepowy), ref fTokenDostepowy, value); }
        }

        /// <summary>
        /// Expiry of TokenDostepowy as the register returned it. Clearing the token writes
        /// DateTime.Now here rather than a default date, so after a send the expiry equals the
        /// moment of that send.
        /// </summary>
        private DateTime fTokenDostepowy_DataWaznosci;
        /// <summary>
        /// Token dostępowy (data ważności)
        /// </summary>
        [DisplayName("Token dostępowy (data ważności)")]
        public DateTime TokenDostepowy_DataWaznosci
        {
            get { return fTokenDostepowy_DataWaznosci; }
            set { SetPropertyValue<DateTime>(nameof(TokenDostepowy_DataWaznosci), ref fTokenDostepowy_DataWaznosci, value); }
        }

        /// <summary>
        /// Plain text limited to 255 characters by the Size attribute, like the phone number below.
        /// </summary>
        private string fOsobaSporzadzajaca_Email;
        /// <summary>
        /// Email osoby sporządzającej
        /// </summary>
        [DisplayName("OsobaSporzadzajaca_Email")]
        [Size(255)]
        public string OsobaSporzadzajaca_Email
        {
            get { return fOsobaSporzadzajaca_Email; }
            set { SetPropertyValue<string>(nameof(OsobaSporzadzajaca_Email), ref fOsobaSporzadzajaca_Email, value); }
        }

        private string fOsobaSporzadzajaca_Telefon;
        /// <summary>
        /// Telefon osoby sporządzającej
        /// </summary>
        [DisplayName("OsobaSporzadzajaca_Telefon")]
        [Size(255)]
        public string OsobaSporzadzajaca_Telefon
        {
            get { return fOsobaSporzadzajaca_Telefon; }
            set { SetPropertyValue<string>(nameof(OsobaSporzadzajaca_Telefon), ref fOsobaSporzadzajaca_Telefon, value); }
        }

        /// <summary>
        /// Read by Importuj_Dzial_VIII. When true, the place-of-business candidates for each
        /// dismantling station item are limited to places that have an installation of that same
        /// station; when false every candidate passes this filter.
        /// </summary>
        private bool fUstawienia_StacjaDemontazu_OdliczajPaliwo;
        /// <summary>
        /// Ustaw flagę, aby uwzględniać płynne paliwa podczas generowania raportu Stacji Demontażu
        /// </summary>
        [DisplayName("Ustawienia_StacjaDemontazu_OdliczajPaliwo")]
        public bool Ustawienia_StacjaDemontazu_OdliczajPaliwo
        {
            get { return fUstawienia_StacjaDemontazu_OdliczajPaliwo; }
            set { SetPropertyValue<bool>(nameof(Ustawienia_StacjaDemontazu_OdliczajPaliwo), ref fUstawienia_StacjaDemontazu_OdliczajPaliwo, value); }
        }

        /// <summary>
        /// Gate for the Dzial II, III, VI and IX sends. When false, those methods still refresh the
        /// status and token but send nothing and report success.
        /// </summary>
        private bool fUstawienia_BDO_Wyslij;
        /// <summary>
        /// Ustawia flagi, czy dane będą wysyłane
        /// </summary>
        [DisplayName("Ustawienia_BDO_Wyslij")]
        public bool Ustawienia_BDO_Wyslij
        {
            get { return fUstawienia_BDO_Wyslij; }
            set { SetPropertyValue<bool>(nameof(Ustawienia_BDO_Wyslij), ref fUstawienia_BDO_Wyslij, value); }
        }

        /// <summary>
        /// When false, Wyslij_Dzial_XIII returns success without sending any Dzial XIII data.
        /// </summary>
        private bool fUstawienia_Dzial_XIII_7_KEO;
        /// <summary>
        /// Ustawienia działu XIII (zbiorcze zestawienie informacji o odpadach)
        /// </summary>
        [DisplayName("Ustawienia_Dzial_XIII_7_KEO")]
        public bool Ustawienia_Dzial_XIII_7_KEO
        {
            get { return fUstawienia_Dzial_XIII_7_KEO; }
            set { SetPropertyValue<bool>(nameof(Ustawienia_Dzial_XIII_7_KEO), ref fUstawienia_Dzial_XIII_7_KEO, value); }
        }

        /// <summary>
        /// When false, Wyslij_Dzial_XII skips the send but still refreshes the token and reports
        /// success; that method checks this flag instead of Ustawienia_BDO_Wyslij.
        /// </summary>
        private bool fUstawienia_Dzial_XII_EwidencjaOdpadow;
        /// <summary>
        /// Prowadzenie ewidencji odpadów
        /// </summary>
        [DisplayName("Ustawienia_Dzial_XII_EwidencjaOdpadow")]
        public bool Ustawienia_Dzial_XII_EwidencjaOdpadow
        {
            get { return fUstawienia_Dzial_XII_EwidencjaOdpadow; }
            set { SetPropertyValue<bool>(nameof(Ustawienia_Dzial_XII_EwidencjaOdpadow), ref fUstawienia_Dzial_XII_EwidencjaOdpadow, value); }
        }

        private bool fUstawienia_Dzial_XI_EwidencjaOdpadow;
        /// <summary>
        /// Prowadzenie ewidencji odpadów
        /// </summary>
        [DisplayName("Ustawienia_Dzial_XI_EwidencjaOdpadow")]
        public bool Ustawienia_Dzial_XI_EwidencjaOdpadow
        {
            get { return fUstawienia_Dzial_XI_EwidencjaOdpadow; }
            set { SetPropertyValue<bool>(nameof(Ustawienia_Dzial_XI_EwidencjaOdpadow), ref fUstawienia_Dzial_XI_EwidencjaOdpadow, value); }
        }

        /// <summary>
        /// Report-level approval flag for section I. The send methods in this class choose rows by
        /// each child row's own Zatwierdzony value rather than by these report-level flags.
        /// </summary>
        private bool fDzial_I_Zatwierdzony;
        /// <summary>
        /// Flaga informująca, czy dział I jest zatwierdzony na potrzeby wysyłki
        /// </summary>
        [DisplayName("Dzial_I_Zatwierdzony")]
        public bool Dzial_I_Zatwierdzony
        {
            get { return fDzial_I_Zatwierdzony; }
            set { SetPropertyValue<bool>(nameof(Dzial_I_Zatwierdzony), ref fDzial_I_Zatwierdzony, value); }
        }

        private bool fDzial_II_Import_Zatwierdzony;
        /// <summary>
        /// Flaga informująca, czy dział II - przywiezione jest zatwierdzony na potrzeby wysyłki
        /// </summary>
        [DisplayName("Dzial_II_Import_Zatwierdzony")]
        public bool Dzial_II_Import_Zatwierdzony
        {
            get { return fDzial_II_Import_Zatwierdzony; }
            set { SetPropertyValue<bool>(nameof(Dzial_II_Import_Zatwierdzony), ref fDzial_II_Import_Zatwierdzony, value); }
        }

        private bool fDzial_II_Eksport_Zatwierdzony;
        /// <summary>
        /// Flaga informująca, czy dział II - wywiezione jest zatwierdzony na potrzeby wysyłki
        /// </summary>
        [DisplayName("Dzial_II_Eksport_Zatwierdzony")]
        public bool Dzial_II_Eksport_Zatwierdzony
        {
            get { return fDzial_II_Eksport_Zatwierdzony; }
            set { SetPropertyValue<bool>(nameof(Dzial_II_Eksport_Zatwierdzony), ref fDzial_II_Eksport_Zatwierdzony, value); }
        }

        private bool fDzial_III_Zatwierdzony;
        /// <summary>
        /// Flaga informująca, czy dział III jest zatwierdzony na potrzeby wysyłki
        /// </summary>
        [DisplayName("Dzial_III_Zatwierdzony")]
        public bool Dzial_III_Zatwierdzony
        {
            get { return fDzial_III_Zatwierdzony; }
            set { SetPropertyValue<bool>(nameof(Dzial_III_Zatwierdzony), ref fDzial_III_Zatwierdzony, value); }
        }

        private bool fDzial_VIII_Pojazdy_Zatwierdzony;
        /// <summary>
        /// Sekcja P (Dział VIII) - Pojazdy
        /// </summary>
        [DisplayName("Dzial_VIII_Pojazdy_Zatwierdzony")]
        public bool Dzial_VIII_Pojazdy_Zatwierdzony
        {
            get { return fDzial_VIII_Pojazdy_Zatwierdzony; }
            set { SetPropertyValue<bool>(nameof(Dzial_VIII_Pojazdy_Zatwierdzony), ref fDzial_VIII_Pojazdy_Zatwierdzony, value); }
        }

        private bool fDzial_VIII_Czesci_Zatwierdzony;
        /// <summary>
        /// Sekcja Cz (Dział VIII) - Części
        /// </summary>
        [DisplayName("Dzial_VIII_Czesci_Zatwierdzony")]
        public bool Dzial_VIII_Czesci_Zatwierdzony
        {
            get { return fDzial_VIII_Czesci_Zatwierdzony; }
            set { SetPropertyValue<bool>(nameof(Dzial_VIII_Czesci_Zatwierdzony), ref fDzial_VIII_Czesci_Zatwierdzony, value); }
        }

        private bool fDzial_VIII_Przedsiebiorcy_Zatwierdzony;
        /// <summary>
        /// Sekcja Po (Dział VIII) - Przedsiębiorcy
        /// </summary>
        [DisplayName("Dzial_VIII_Przedsiebiorcy_Zatwierdzony")]
        public bool Dzial_VIII_Przedsiebiorcy_Zatwierdzony
        {
            get { return fDzial_VIII_Przedsiebiorcy_Zatwierdzony; }
            set { SetPropertyValue<bool>(nameof(Dzial_VIII_Przedsiebiorcy_Zatwierdzony), ref fDzial_VIII_Przedsiebiorcy_Zatwierdzony, value); }
        }

        private bool fDzial_VIII_Recykling_Zatwierdzony;
        /// <summary>
        /// Sekcja PM (Dział VIII) - Recykling
        /// </summary>
        [DisplayName("Dzial_VIII_Recykling_Zatwierdzony")]
        public bool Dzial_VIII_Recykling_Zatwierdzony
        {
            get { return fDzial_VIII_Recykling_Zatwierdzony; }
            set { SetPropertyValue<bool>(nameof(Dzial_VIII_Recykling_Zatwierdzony), ref fDzial_VIII_Recykling_Zatwierdzony, value); }
        }

        private bool fDzial_VIII_Poziomy_Zatwierdzony;
        /// <summary>
        /// Sekcja Pp (Dział VIII) - Dział VIII – części 3 i 4
        /// </summary>
        [DisplayName("Dzial_VIII_Poziomy_Zatwierdzony")]
        public bool Dzial_VIII_Poziomy_Zatwierdzony
        {
            get { return fDzial_VIII_Poziomy_Zatwierdzony; }
            set { SetPropertyValue<bool>(nameof(Dzial_VIII_Poziomy_Zatwierdzony), ref fDzial_VIII_Poziomy_Zatwierdzony, value); }
        }

        private bool fDzial_IX_Zbieranie_Zatwierdzony;
        /// <summary>
        /// Sekcja Z (Dział IX) - Zbieranie MPD
        /// </summary>
        [DisplayName("Dzial_IX_Zbieranie_Zatwierdzony")]
        public bool Dzial_IX_Zbieranie_Zatwierdzony
        {
            get { return fDzial_IX_Zbieranie_Zatwierdzony; }
            set { SetPropertyValue<bool>(nameof(Dzial_IX_Zbieranie_Zatwierdzony), ref fDzial_IX_Zbieranie_Zatwierdzony, value); }
        }

        private bool fDzial_IX_Przetwarzanie_Zatwierdzony;
        /// <summary>
        /// Sekcja Pr (Dział IX) - Przetwarzanie MPD
        /// </summary>
        [DisplayName("Dzial_IX_Przetwarzanie_Zatwierdzony")]
        public bool Dzial_IX_Przetwarzanie_Zatwierdzony
        {
            get { return fDzial_IX_Przetwarzanie_Zatwierdzony; }
            set { SetPropertyValue<bool>(nameof(Dzial_IX_Przetwarzanie_Zatwierdzony), ref fDzial_IX_Przetwarzanie_Zatwierdzony, value); }
        }

        private bool fDzial_XI_Wytwarzanie_Zatwierdzony;
        /// <summary>
        /// Sekcja W (Dział XI) - Wytwarzanie odpadów poza instalacjami
        /// </summary>
        [DisplayName("Dzial_XI_Wytwarzanie_Zatwierdzony")]
        public bool Dzial_XI_Wytwarzanie_Zatwierdzony
        {
            get { return fDzial_XI_Wytwarzanie_Zatwierdzony; }
            set { SetPropertyValue<bool>(nameof(Dzial_XI_Wytwarzanie_Zatwierdzony), ref fDzial_XI_Wytwarzanie_Zatwierdzony, value); }
        }

        private bool fDzial_XII_Zbieranie_Zatwierdzony;
        /// <summary>
        /// Sekcja A (Dział XII) - Dział XII – część 1
        /// </summary>
        [DisplayName("Dzial_XII_Zbieranie_Zatwierdzony")]
        public bool Dzial_XII_Zbieranie_Zatwierdzony
        {
            get { return fDzial_XII_Zbieranie_Zatwierdzony; }
            set { SetPropertyValue<bool>(nameof(Dzial_XII_Zbieranie_Zatwierdzony), ref fDzial_XII_Zbieranie_Zatwierdzony, value); }
        }

        /// <summary>
        /// The marshal office the report goes to, as the report window copies it from the chosen
        /// office: its name, region mark and register number.
        /// </summary>
        [Size(255)]
        public string MPD_UrzadMarszalkowskiNazwa { get => fMPD_UrzadMarszalkowskiNazwa; set => SetPropertyValue(nameof(MPD_UrzadMarszalkowskiNazwa), ref fMPD_UrzadMarszalkowskiNazwa, value); }
        string fMPD_UrzadMarszalkowskiNazwa;
        /// <summary>
        /// No Size attribute here, so XPO gives this column its default string length, unlike the
        /// name above, which allows 255 characters.
        /// </summary>
        public string MPD_UrzadMarszalkowskiRejon { get => fMPD_UrzadMarszalkowskiRejon; set => SetPropertyValue(nameof(MPD_UrzadMarszalkowskiRejon), ref fMPD_UrzadMarszalkowskiRejon, value); }
        string fMPD_UrzadMarszalkowskiRejon;
        public string MPD_UrzadMarszalkowskiNumerRejestru { get => fMPD_UrzadMarszalkowskiNumerRejestru; set => SetPropertyValue(nameof(MPD_UrzadMarszalkowskiNumerRejestru), ref fMPD_UrzadMarszalkowskiNumerRejestru, value); }
        string fMPD_UrzadMarszalkowskiNumerRejestru;
        /// <summary>Whether the company reports to the office (the report window sets it from the office chosen).</summary>
        public bool MPD_Sprawozdajacy { get => fMPD_Sprawozdajacy; set => SetPropertyValue(nameof(MPD_Sprawozdajacy), ref fMPD_Sprawozdajacy, value); }
        bool fMPD_Sprawozdajacy;
        /// <summary>The identifier of the company's form of ownership in the office's records.</summary>
        public string MPD_SprawozdawczoscJRWA_ForemWlasnosciaID { get => fMPD_SprawozdawczoscJRWA_ForemWlasnosciaID; set => SetPropertyValue(nameof(MPD_SprawozdawczoscJRWA_ForemWlasnosciaID), ref fMPD_SprawozdawczoscJRWA_ForemWlasnosciaID, value); }
        string fMPD_SprawozdawczoscJRWA_ForemWlasnosciaID;
        /// <summary>The company (its stamp's Id) the report's access token was taken for.</summary>
        public int FirmaRepoziomID { get => fFirmaRepoziomID; set => SetPropertyValue(nameof(FirmaRepoziomID), ref fFirmaRepoziomID, value); }
        int fFirmaRepoziomID;
        /// <summary>The path of the power of attorney file chosen for the report (its content is not read).</summary>
        [Size(1024)]
        public string Pelnomocnictwo_NazwaPliku { get => fPelnomocnictwo_NazwaPliku; set => SetPropertyValue(nameof(Pelnomocnictwo_NazwaPliku), ref fPelnomocnictwo_NazwaPliku, value); }
        string fPelnomocnictwo_NazwaPliku;

        /// <summary>
        /// Aggregated makes the section rows part of the report, so XPO deletes them together with
        /// it. The Association name must match the one on the child's reference property, or XPO
        /// cannot pair the two ends of the relation.
        /// </summary>
        [Aggregated]
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_MPD")]
        public XPCollection<BDO_Sprawozdanie_Odpady_MPD> Dzial_I
        {
            // GetCollection hands back the same collection object on each access and loads its
            // rows on first use, so the Clear and Add calls in the imports act on the live
            // association.
            get { return GetCollection<BDO_Sprawozdanie_Odpady_MPD>(nameof(Dzial_I)); }
        }

        [Aggregated]
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_II_Eksport")]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_II_Eksport> Dzial_II_Eksport
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_II_Eksport>(nameof(Dzial_II_Eksport)); }
        }

        [Aggregated()]
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_II_Import")]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_II_Import> Dzial_II_Import
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_II_Import>(nameof(Dzial_II_Import)); }
        }


        [Aggregated]
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_III")]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_III> Dzial_III
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_III>(nameof(Dzial_III)); }
        }

        /// <summary>
        /// Dzial_VI rows carry DaneInstalacji directly, while the other sections keep installations
        /// one level deeper in an Instalacje list; PobierzInstalacje and Wyslij_Dzial_VI rely on
        /// that shape.
        /// </summary>
        [Aggregated]
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja")]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja> Dzial_VI
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja>(nameof(Dzial_VI)); }
        }

        /// <summary>
        /// One row per dismantling station, built by Importuj_Dzial_VIII; each row holds that
        /// station's vehicle, part, entrepreneur, recycler, level and transfer lists.
        /// </summary>
        [Aggregated()]
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP")]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP> Dzial_VIII_SDP
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP>(nameof(Dzial_VIII_SDP)); }
        }

        [Aggregated]
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_IX_Zbieranie_MPD")]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_IX_Zbieranie_MPD> Dzial_IX_Zbieranie
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_IX_Zbieranie_MPD>(nameof(Dzial_IX_Zbieranie)); }
        }


        [Aggregated]
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie")]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie> Dzial_IX_Przetwarzanie
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie>(nameof(Dzial_IX_Przetwarzanie)); }
        }


        [Aggregated]
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_XI")]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XI> Dzial_XI
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XI>(nameof(Dzial_XI)); }
        }

        [Aggregated()]
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_XII")]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XII> Dzial_XII
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XII>(nameof(Dzial_XII)); }
        }

        /// <summary>
        /// The six Dzial XIII collections share one shape: place rows with an Instalacje list whose
        /// entries carry installation data and the produced-waste rows that Wyslij_Dzial_XIII
        /// sends.
        /// </summary>
        [Aggregated()]
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_MPD")]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_MPD> Dzial_XIII_Instalacje_Recykling
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_MPD>(nameof(Dzial_XIII_Instalacje_Recykling)); }
        }


        [Aggregated()]
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD")]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD> Dzial_XIII_Instalacje_Odzysk
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD>(nameof(Dzial_XIII_Instalacje_Odzysk)); }
        }


        [Aggregated()]
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD")]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD> Dzial_XIII_Instalacja_Unieszkodliwianie
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD>(nameof(Dzial_XIII_Instalacja_Unieszkodliwianie)); }
        }


        [Aggregated()]
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD")]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD> Dzial_XIII_StanMagazynu
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD>(nameof(Dzial_XIII_StanMagazynu)); }
        }

        [Aggregated()]
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD")]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD> Dzial_XIII_OsobyFizyczne
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD>(nameof(Dzial_XIII_OsobyFizyczne)); }
        }


        [Aggregated()]
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD")]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD> Dzial_XIII_PonowneUzycie
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD>(nameof(Dzial_XIII_PonowneUzycie)); }
        }

        /// <summary>
        /// Aggregated like the sections, but UsunIdentyfikatory removes the section rows and leaves
        /// this history in place.
        /// </summary>
        [Aggregated()]
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Historia")]
        public XPCollection<BDO_Sprawozdanie_Odpady_Historia> Historia
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Historia>(nameof(Historia)); }
        }

        /// <summary>
        /// Constructor XPO uses when it creates or loads a report in a given Session; the lookups
        /// and the new child rows in this class all use that same Session.
        /// </summary>
        public BDO_Sprawozdanie_Odpady(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Parameterless constructor; XPO binds an object created this way to its default session.
        /// </summary>
        public BDO_Sprawozdanie_Odpady()
        {
        }

        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for ones loaded from the
        /// database, so defaults for a new report belong here; none are set.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Example: Numer "SO/1" with Rok 2023 gives "Sprawozdanie SO/1, rok sprawozdawczy 2023",
        /// while a null or empty number gives the new-report text whatever the year.
        /// </summary>
        public override string ToString()
        {
            if (string.IsNullOrEmpty(Numer))
                return "Nowe sprawozdanie";
            else
                return $"Sprawozdanie {Numer}, rok sprawozdawczy {Rok}";
        }

        #region BDO - API

        /// <summary>
        /// Asks the register for the report's status and access token. On success Status is always
        /// replaced. The token and its expiry are stored only when the status is Confirmed (przyjęte);
        /// otherwise the previously stored token stays as it was. An empty Blad_ViewModel means
        /// success.
        /// </summary>
        public Allemex.Dodatki.ViewModel.Blad_ViewModel Sprawozdanie_PobierzToken()
        {
            // The request uses Numer and Wojewodztwo only, so it does not depend on UUID being
            // set.
            var odp = Allemex.Dodatki.BDO.BDO_API.Sprawozdanie_PobierzToken(this.Numer, this.Wojewodztwo);

            // On error the API result is handed back unchanged and no property of the report is
            // touched.
            if (odp.IsError == true)
                return odp;

            // Status is written before the Confirmed check, so every successful request updates
            // it, even when no token follows.
            this.Status = odp.Value.Status.Symbol;

            if (odp.Value.Status.Symbol == Allemex.Dodatki.BDO.ViewModel.Sprawozdanie_Status_ViewModel.Confirmed)
            {
                this.TokenDostepowy = odp.Value.TokenDostepuPublicznego;
                this.TokenDostepowy_DataWaznosci = odp.Value.TokenDostepuPublicznego_DataWygasniecia;
            }

            // A report that is not Confirmed still yields success here, so the Wyslij_Dzial_*
            // methods carry on with whatever token was stored before, possibly an empty one.
            return new Allemex.Dodatki.ViewModel.Blad_ViewModel();
        }

        /// <summary>
        /// Collects the installation data of every section that has installations and returns each
        /// UUID once. The Dzial XIII sections are added first, then VI, IX, III and finally I.
        /// GroupBy keeps groups in order of first appearance and First() takes the earliest entry,
        /// so when one installation UUID appears both in a Dzial XIII section and in Dzial I, the
        /// Dzial XIII object is returned.
        /// </summary>
        public List<BDO_Sprawozdanie_Odpady_MPD_Instalacja> PobierzInstalacje()
        {
            var inst = this.Dzial_XIII_Instalacje_Recykling
                .SelectMany(p => p.Instalacje)
                .Select(p => p.DaneInstalacji)
                .ToList();

            inst.AddRange(this.Dzial_XIII_Instalacje_Odzysk.SelectMany(p => p.Instalacje).Select(p => p.DaneInstalacji));
            inst.AddRange(this.Dzial_XIII_Instalacja_Unieszkodliwianie.SelectMany(p => p.Instalacje).Select(p => p.DaneInstalacji));
            inst.AddRange(this.Dzial_XIII_StanMagazynu.SelectMany(p => p.Instalacje).Select(p => p.DaneInstalacji));
            inst.AddRange(this.Dzial_XIII_OsobyFizyczne.SelectMany(p => p.Instalacje).Select(p => p.DaneInstalacji));
            inst.AddRange(this.Dzial_XIII_PonowneUzycie.SelectMany(p => p.Instalacje).Select(p => p.DaneInstalacji));

            // Dzial_VI rows hold DaneInstalacji themselves, so no SelectMany is needed for this
            // section.
            inst.AddRange(this.Dzial_VI.Select(p => p.DaneInstalacji));
            inst.AddRange(this.Dzial_IX_Zbieranie.SelectMany(p => p.Instalacje).Select(p => p.DaneInstalacji));
            inst.AddRange(this.Dzial_IX_Przetwarzanie.SelectMany(p => p.Instalacje).Select(p => p.DaneInstalacji));

            inst.AddRange(this.Dzial_III.SelectMany(p => p.Instalacje).Select(p => p.DaneInstalacji));
            inst.AddRange(this.Dzial_I.SelectMany(p => p.Instalacje).Select(p => p.DaneInstalacji));

            // Every collected entry needs a non-null DaneInstalacji, since the key selector reads
            // its UUID; entries whose UUID is null fall into one group and only the first of them
            // survives. Example: UUIDs A, B, A give the first A object, then B.
            var distinctInstalacje = inst.GroupBy(p => p.UUID).Select(p => p.First()).ToList();

            return distinctInstalacje;
        }

        /// <summary>
        /// Detaches the report from the register: it blanks UUID and the token, removes every row
        /// from all sixteen section collections and saves the report, leaving Historia as it is.
        /// Each removal loop walks a ToList copy, because removing items from an XPCollection while
        /// enumerating that same collection would change it under the enumerator.
        /// </summary>
        public Allemex.Dodatki.ViewModel.Blad_ViewModel UsunIdentyfikatory()
        {
            //Wyzeruj UUID i datę wygaśnięcia tokena
            this.UUID = "";
            this.TokenDostepowy = "";
            // The expiry becomes the current moment, the same value the send methods write when
            // they clear a token.
            this.TokenDostepowy_DataWaznosci = DateTime.Now;


            //Usuń wszystkie pozycje MPD z danymi
            foreach (var mpd in this.Dzial_I.Where(p => true).ToList())
                this.Dzial_I.Remove(mpd);

            foreach (var mpd in this.Dzial_II_Eksport.Where(p => true).ToList())
                this.Dzial_II_Eksport.Remove(mpd);

            foreach (var mpd in this.Dzial_II_Import.Where(p => true).ToList())
                this.Dzial_II_Import.Remove(mpd);


            foreach (var mpd in this.Dzial_III.Where(p => true).ToList())
                this.Dzial_III.Remove(mpd);

            foreach (var mpd in this.Dzial_VI.Where(p => true).ToList())
                this.Dzial_VI.Remove(mpd);


            foreach (var mpd in this.Dzial_VIII_SDP.Where(p => true).ToList())
                this.Dzial_VIII_SDP.Remove(mpd);


            foreach (var mpd in this.Dzial_IX_Zbieranie.Where(p => true).ToList())
                this.Dzial_IX_Zbieranie.Remove(mpd);

            foreach (var mpd in this.Dzial_IX_Przetwarzanie.Where(p => true).ToList())
                this.Dzial_IX_Przetwarzanie.Remove(mpd);


            foreach (var mpd in this.Dzial_XI.Where(p => true).ToList())
                this.Dzial_XI.Remove(mpd);

            foreach (var mpd in this.Dzial_XII.Where(p => true).ToList())
                this.Dzial_XII.Remove(mpd);


            foreach (var mpd in this.Dzial_XIII_Instalacje_Recykling.Where(p => true).ToList())
                this.Dzial_XIII_Instalacje_Recykling.Remove(mpd);

            foreach (var mpd in this.Dzial_XIII_Instalacje_Odzysk.Where(p => true).ToList())
                this.Dzial_XIII_Instalacje_Odzysk.Remove(mpd);

            foreach (var mpd in this.Dzial_XIII_Instalacja_Unieszkodliwianie.Where(p => true).ToList())
                this.Dzial_XIII_Instalacja_Unieszkodliwianie.Remove(mpd);

            foreach (var mpd in this.Dzial_XIII_StanMagazynu.Where(p => true).ToList())
                this.Dzial_XIII_StanMagazynu.Remove(mpd);

            foreach (var mpd in this.Dzial_XIII_OsobyFizyczne.Where(p => true).ToList())
                this.Dzial_XIII_OsobyFizyczne.Remove(mpd);

            foreach (var mpd in this.Dzial_XIII_PonowneUzycie.Where(p => true).ToList())
                this.Dzial_XIII_PonowneUzycie.Remove(mpd);



            // Saved once, after all sixteen collections have been emptied; the method always
            // returns an empty Blad_ViewModel and has no error path of its own.
            Session.Save(this);

            return new Allemex.Dodatki.ViewModel.Blad_ViewModel();
        }

        /// <summary>
        /// Sends no section data. It only asks the register for the report and copies the status
        /// into Status; unlike Sprawozdanie_PobierzToken it never stores the token, even for a
        /// Confirmed report.
        /// </summary>
        public Allemex.Dodatki.ViewModel.Blad_ViewModel Wyslij_BDO()
        {
            var odp = Allemex.Dodatki.BDO.BDO_API.Sprawozdanie_PobierzToken(this.Numer, this.Wojewodztwo);

            if (odp.IsError == true)
                return odp;

            this.Status = odp.Value.Status.Symbol;

            return new Allemex.Dodatki.ViewModel.Blad_ViewModel();
        }

        /// <summary>
        /// Wysyłanie działu II - przywiezione
        /// </summary>
        /// <returns></returns>
        public Allemex.Dodatki.ViewModel.Blad_ViewModel Wyslij_Dzial_II()
        {
            //Pobierz token przez API
            var token = Sprawozdanie_PobierzToken();
            // Only a failed token request stops here. A report that is not Confirmed passes, and
            // the send below then uses the token stored earlier, which is empty if a previous send
            // already cleared it.
            if (token.IsError == true)
                return token;


            //Wysyłanie działu II
            if (this.Ustawienia_BDO_Wyslij == true)
            {
                //Pobierz dane z tabeli pośredniczącej
                var dane_do_wyslania = this.Dzial_II_Import.Where(p => p.Zatwierdzony == true).ToList();

                //Wyślij za pomocą API
                var odp = Allemex.Dodatki.BDO.BDO_API.Sprawozdanie_Dzial_II_Wyslij(this.UUID, this.TokenDostepowy, dane_do_wyslania.Select(p => p.ToBDO()).ToList());
                // On an API error the rows keep Zatwierdzony true and the token stays stored, so a
                // later call sends the same rows again. Rows created by Importuj_Dzial_II_Import
                // start approved, so right after that import every row of Dzial_II_Import goes
                // out.
                if (odp.IsError == true)
                    return odp;


                //Po wysłaniu danych, w imporcie ustaw flagę Zatwierdzony na false
                foreach (var dzial_iii in dane_do_wyslania)
                    dzial_iii.Zatwierdzony = false;


                //Usuń pobrany token
                TokenDostepowy = "";
                // Clearing the token after a successful send means the next send requests a new
                // one, and imports run before a new request find no token.
                TokenDostepowy_DataWaznosci = DateTime.Now;
            }

            // Also reached when Ustawienia_BDO_Wyslij is false: the status and possibly the token
            // were refreshed, but nothing was sent.
            return new Allemex.Dodatki.ViewModel.Blad_ViewModel();
        }

        /// <summary>
        /// Wysyłanie działu III - wytworzone i przetworzone odpady
        /// </summary>
        /// <returns></returns>
        public Allemex.Dodatki.ViewModel.Blad_ViewModel Wyslij_Dzial_III()
        {
            //Pobierz token przez API
            var token = Sprawozdanie_PobierzToken();
            // The same token step as in Wyslij_Dzial_II; a failed request returns its error before
            // any row is read.
            if (token.IsError == true)
                return token;


            //Wysyłanie działu III
            if (this.Ustawienia_BDO_Wyslij == true)
            {
                //Pobierz dane z tabeli pośredniczącej
                var dane_do_wyslania = this.Dzial_III.Where(p => p.Zatwierdzony == true).ToList();

                //Wyślij za pomocą API
                var odp = Allemex.Dodatki.BDO.BDO_API.Sprawozdanie_Dzial_III_Wyslij(this.UUID, this.TokenDostepowy, dane_do_wyslania.Select(p => p.ToBDO()).ToList());
                // Only Dzial_III rows with Zatwierdzony true were sent. Importuj_Dzial_III sets it
                // on its first-pass rows (those linked through Przetwarzane), while its
                // second-pass rows are left with the default the row class gives them. On error no
                // flag changes.
                if (odp.IsError == true)
                    return odp;


                //Po wysłaniu danych, w tabeli MPD ustaw flagę Zatwierdzony na false
                foreach (var mpd in dane_do_wyslania)
                    mpd.Zatwierdzony = false;


                //Usuń pobrany token
                TokenDostepowy = "";
                // Cleared only after the API accepted the data and the sent rows were reset.
                TokenDostepowy_DataWaznosci = DateTime.Now;
            }

            return new Allemex.Dodatki.ViewModel.Blad_ViewModel();
        }

        /// <summary>
        /// Wysyłanie działu VI
        /// </summary>
        /// <returns></returns>
        public Allemex.Dodatki.ViewModel.Blad_ViewModel Wyslij_Dzial_VI()
        {
            //Pobierz token przez API
            var token = Sprawozdanie_PobierzToken();
            // Besides the send flag, the block below needs at least one Dzial_VI row; with none,
            // only the token refresh happens and success is returned.
            if (token.IsError == true)
                return token;


            //Wysyłanie działu VI
            if (this.Ustawienia_BDO_Wyslij == true && this.Dzial_VI.Count > 0)
            {
                //Pobierz dane z tabeli pośredniczącej
                var dane_do_wyslania = this.Dzial_VI.Where(p => p.Zatwierdzony == true).ToList();

                //Wyślij za pomocą API
                var odp = Allemex.Dodatki.BDO.BDO_API.Sprawozdanie_Dzial_VI_Wyslij(this.UUID, this.TokenDostepowy, dane_do_wyslania.Select(p => p.DaneInstalacji.UUID).ToList(), dane_do_wyslania.SelectMany(p => p.Przetworzone.Where(r => r.MasaOdpadow > 0).Select(r => r.ToBDO())).ToList());
                // The request above carries two lists: the installation UUIDs of the approved
                // rows, and their processed-waste items with MasaOdpadow above zero. Example:
                // items of 0 and 1.2 Mg send only the 1.2 Mg item, while the row's installation
                // UUID is sent either way. Every approved row needs DaneInstalacji set.
                if (odp.IsError == true)
                    return odp;


                //Po wysłaniu danych, ustaw flagę Zatwierdzony na false
                foreach (var mpd in dane_do_wyslania)
                    mpd.Zatwierdzony = false;


                //Usuń pobrany token
                TokenDostepowy = "";
                // Token cleared only after the rows were reset, as in the other section sends.
                TokenDostepowy_DataWaznosci = DateTime.Now;
            }

            return new Allemex.Dodatki.ViewModel.Blad_ViewModel();
        }

        /// <summary>
        /// Wysyłanie działu IX
        /// </summary>
        /// <returns></returns>
        public Allemex.Dodatki.ViewModel.Blad_ViewModel Wyslij_Dzial_IX()
        {
            //Pobierz token przez API
            var token = Sprawozdanie_PobierzToken();
            // A failed token request ends the method before either part of Dzial IX is read.
            if (token.IsError == true)
                return token;


            //Wysyłanie działu IX
            if (this.Ustawienia_BDO_Wyslij == true)
            {
                //Pobierz dane z tabeli pośredniczącej
                var dane_do_wyslania = this.Dzial_IX_Zbieranie.Where(p => p.Zatwierdzony == true).ToList();

                //Wyślij za pomocą API
                var odp_zbieranie = Allemex.Dodatki.BDO.BDO_API.Sprawozdanie_Dzial_IX_Wyslij(this.UUID, this.TokenDostepowy, dane_do_wyslania.Select(p => p.ToBDO()).ToList());
                // Zbieranie and Przetwarzanie rows go out in two separate requests through the
                // same API method, each with its own approved rows.
                if (odp_zbieranie.IsError == true)
                    return odp_zbieranie;


                //Po wysłaniu danych, w tabeli MPD ustaw flagę Zatwierdzony na false
                foreach (var mpd in dane_do_wyslania)
                    mpd.Zatwierdzony = false;


                //Pobierz dane z tabeli pośredniczącej
                var dane_przetwarzanie_do_wyslania = this.Dzial_IX_Przetwarzanie.Where(p => p.Zatwierdzony == true).ToList();

                //Wyślij za pomocą API
                var odp_przetwarzanie = Allemex.Dodatki.BDO.BDO_API.Sprawozdanie_Dzial_IX_Wyslij(this.UUID, this.TokenDostepowy, dane_przetwarzanie_do_wyslania.Select(p => p.ToBDO()).ToList());
                // If this second request fails, the Zbieranie rows have already been reset to
                // false and the token is still stored, so a retry sends only the Przetwarzanie
                // rows that are still approved.
                if (odp_przetwarzanie.IsError == true)
                    return odp_przetwarzanie;


                //Po wysłaniu danych, w tabeli MPD ustaw flagę Zatwierdzony na false
                foreach (var mpd in dane_przetwarzanie_do_wyslania)
                    mpd.Zatwierdzony = false;


                //Usuń pobrany token
                TokenDostepowy = "";
                // The token is cleared only once both requests have succeeded.
                TokenDostepowy_DataWaznosci = DateTime.Now;
            }

            return new Allemex.Dodatki.ViewModel.Blad_ViewModel();
        }

        /// <summary>
        /// Wysyłanie działu zbieranie
        /// </summary>
        /// <returns></returns>
        public Allemex.Dodatki.ViewModel.Blad_ViewModel Wyslij_Dzial_XII()
        {
            //Pobierz token przez API
            var token = Sprawozdanie_PobierzToken();
            // A failed token request returns before Ustawienia_Dzial_XII_EwidencjaOdpadow is even
            // checked.
            if (token.IsError == true)
                return token;


            //Wysyłanie działu XII
            if (this.Ustawienia_Dzial_XII_EwidencjaOdpadow == true)
            {
                //Pobierz dane z tabeli pośredniczącej
                var dane_do_wyslania = this.Dzial_XII.Where(p => p.Zatwierdzony == true).ToList();

                //Wyślij za pomocą API
                var odp_zbieranie = Allemex.Dodatki.BDO.BDO_API.Sprawozdanie_Dzial_XII_Wyslij(this.UUID, this.TokenDostepowy, dane_do_wyslania.Select(p => p.ToBDO()).ToList());
                // On error the selected rows keep Zatwierdzony true and can be sent again later.
                if (odp_zbieranie.IsError == true)
                    return odp_zbieranie;


                //Po wysłaniu danych, w tabeli MPD ustaw flagę Zatwierdzony na false
                foreach (var mpd in dane_do_wyslania)
                    mpd.Zatwierdzony = false;


                //Usuń pobrany token
                TokenDostepowy = "";
                // Reached only when the flag was set and the request succeeded; with the flag off
                // the stored token is left as the token request set it.
                TokenDostepowy_DataWaznosci = DateTime.Now;
            }

            return new Allemex.Dodatki.ViewModel.Blad_ViewModel();
        }

        /// <summary>
        /// Dział XIII - zbiorcze zestawienie informacji o odpadach wytworzonych, przyjętych i odebranych
        /// </summary>
        /// <returns></returns>
        public Allemex.Dodatki.ViewModel.Blad_ViewModel Wyslij_Dzial_XIII()
        {
            //Pobierz token przez API
            var token = Sprawozdanie_PobierzToken();
            // The token is requested before the Ustawienia_Dzial_XIII_7_KEO check, so even a
            // disabled send refreshes Status and possibly the token.
            if (token.IsError == true)
                return token;


            //Sprawdź, czy jest ustawiona flaga, czy to 7kEO_XIII w przeciwnym razie nie wyślij
            if (this.Ustawienia_Dzial_XIII_7_KEO == false)
                return new Allemex.Dodatki.ViewModel.Blad_ViewModel();

            //Odpady wytworzone w wyniku ponownego przetwarzania, składowania lub spalenia odpadów wykorzystujących odpady lub mogących
            //wykorzystywać komponenty odpadów do produkcji nowych składników
            var dane_Dzial_XIII_PonowneUzycie = this.Dzial_XIII_PonowneUzycie.SelectMany(m => m.Instalacje.Select(p => p.WytworzonyPonowneUzycie)).Where(p => Allemex.Dodatki.BDO.BDO_Exe.Statusy_Wysylany.Contains(p.Zatwierdzony)).ToList();

            //Dane dotyczące odpadów poddanych w instalacji recyklingowi
            var dane_Dzial_XIII_Recykling = this.Dzial_XIII_Instalacje_Recykling.SelectMany(m => m.Instalacje.Select(p => p.WytworzonyRecykling)).Where(p => Allemex.Dodatki.BDO.BDO_Exe.Statusy_Wysylany.Contains(p.Zatwierdzony)).ToList();

            //Dane dotyczące odpadów poddanych w instalacji odzyskowi
            var dane_Dzial_XIII_Odzysk = this.Dzial_XIII_Instalacje_Odzysk.SelectMany(m => m.Instalacje.Select(p => p.WytworzonyOdzysk)).Where(p => Allemex.Dodatki.BDO.BDO_Exe.Statusy_Wysylany.Contains(p.Zatwierdzony)).ToList();

            //Odpady składowane/ unieszkodliwiane przez składowanie lub spalanie w instalacji
            var dane_Dzial_XIII_Unieszkodliwianie = this.Dzial_XIII_Instalacja_Unieszkodliwianie.SelectMany(m => m.Instalacje.Select(p => p.WytworzonyUnieszkodliwianie)).Where(p => Allemex.Dodatki.BDO.BDO_Exe.Statusy_Wysylany.Contains(p.Zatwierdzony)).ToList();

            //Ogólne zestawienie informacji na temat odpadów wytworzonych w związku z prowadzonym przez osoby fizyczne nieobjęte rejestrem BDO
            var dane_Dzial_XIII_OsobyFizyczne = this.Dzial_XIII_OsobyFizyczne.SelectMany(m => m.Instalacje.Select(p => p.Wytworzony)).Where(p => Allemex.Dodatki.BDO.BDO_Exe.Statusy_Wysylany.Contains(p.Zatwierdzony)).ToList();

            //Ogólne zestawienie informacji na temat odpadów znajdujących się w magazynie posiadacza odpadu na koniec roku kalendarzowego
            var dane_Dzial_XIII_StanMagazynu = this.Dzial_XIII_StanMagazynu.SelectMany(m => m.Instalacje.Select(p => p.Wytworzony)).Where(p => Allemex.Dodatki.BDO.BDO_Exe.Statusy_Wysylany.Contains(p.Zatwierdzony)).ToList();



            //Wyślij za pomocą API
            var odp = Allemex.Dodatki.BDO.BDO_API.Sprawozdanie_Dzial_XIII_Wyslij(this.UUID, this.TokenDostepowy, dane_Dzial_XIII_PonowneUzycie, dane_Dzial_XIII_Recykling, dane_Dzial_XIII_Odzysk, dane_Dzial_XIII_Unieszkodliwianie, dane_Dzial_XIII_OsobyFizyczne, dane_Dzial_XIII_StanMagazynu);
            // The six lists above hold, for each installation entry, its single produced-waste row
            // whose Zatwierdzony value is found in BDO_Exe.Statusy_Wysylany. They go out in one
            // request, so an error leaves all six lists with their flags unchanged.
            if (odp.IsError == true)
                return odp;


            //Po wysłaniu danych, w tabeli MPD ustaw flagę Zatwierdzony na false
            foreach (var mpd in dane_Dzial_XIII_PonowneUzycie)
                mpd.Zatwierdzony = false;
            // The resets run only after that single request succeeded, and each of the six lists
            // is reset the same way.
            foreach (var mpd in dane_Dzial_XIII_Recykling)
                mpd.Zatwierdzony = false;
            foreach (var mpd in dane_Dzial_XIII_Odzysk)
                mpd.Zatwierdzony = false;
            foreach (var mpd in dane_Dzial_XIII_Unieszkodliwianie)
                mpd.Zatwierdzony = false;
            foreach (var mpd in dane_Dzial_XIII_OsobyFizyczne)
                mpd.Zatwierdzony = false;
            foreach (var mpd in dane_Dzial_XIII_StanMagazynu)
                mpd.Zatwierdzony = false;


            //Usuń pobrany token
            TokenDostepowy = "";
            // The token is cleared last, after all six lists were reset.
            TokenDostepowy_DataWaznosci = DateTime.Now;

            //Zwróć wartość
            return new Allemex.Dodatki.ViewModel.Blad_ViewModel();
        }

        #endregion

        #region Importowanie z BDO

        /// <summary>
        /// Importowanie z BDO wszystkich MPD z Działu I
        /// </summary>
        /// <returns></returns>
        public Allemex.Dodatki.ViewModel.Blad_ViewModel Importuj_BDO()
        {
            // Any exception from the API calls, lookups or saves ends in the catch below, which
            // returns the exception message as the error. The other import methods in this class
            // have no such catch.
            try
            {
                //Jeżeli nie ma UUID, to trzeba pobrać
                if (string.IsNullOrEmpty(this.UUID))
                {
                    // A token is requested only while UUID is empty; with a UUID set, the stored
                    // TokenDostepowy is used as it is. UUID itself is not filled in by this
                    // method.
                    var odp = Allemex.Dodatki.BDO.BDO_API.Sprawozdanie_PobierzToken(this.Numer, this.Wojewodztwo);

                    if (odp.IsError == true)
                        return odp;

                    this.Status = odp.Value.Status.Symbol;

                    if (odp.Value.Status.Symbol == Allemex.Dodatki.BDO.ViewModel.Sprawozdanie_Status_ViewModel.Confirmed)
                    {
                        this.TokenDostepowy = odp.Value.TokenDostepuPublicznego;
                        this.TokenDostepowy_DataWaznosci = odp.Value.TokenDostepuPublicznego_DataWygasniecia;
                    }
                    else
                    {
                        // Any status other than Confirmed stops the import with the
                        // BDO_API.Komunikat_Pobierz_020_NaliczonyKod message, whereas
                        // Sprawozdanie_PobierzToken reports success in that case.
                        return new Allemex.Dodatki.ViewModel.Blad_ViewModel(Allemex.Dodatki.BDO.BDO_API.Komunikat_Pobierz_020_NaliczonyKod);
                    }
                }



                //Pobierz dane odnośnie MPD
                var dane_mpd = Allemex.Dodatki.BDO.BDO_API.Sprawozdanie_Dzial_I(this.Wojewodztwo, this.TokenDostepowy);
                if (dane_mpd == null)
                    return new Allemex.Dodatki.ViewModel.Blad_ViewModel();

                //Wyczyść dotychczasowe dane dla MPD
                this.Dzial_I.Clear();
                this.Dzial_I.Save();

                //Pobierz dane o wszystkich zdefiniowanych/dostępnych MPD
                var programy_ochrony = dane_mpd.ProgramyOchrony.Select(p => new Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe.SprawozdanieOdpadow_Dzial_I_DaneMPD(p)).ToList();

                //Dla każdego programu ochrony wykonaj zapisanie danych
                foreach (var mpd in programy_ochrony)
                {
                    //Tworzenie obiektu programu ochrony
                    var vDaneMPD = mpd;
                    // Stacja is looked up by the company UUID from the register and is null when
                    // no station record has that UUID; the row's own UUID comes from the waste
                    // storage identifier.
                    var daneMPD = new BDO_Sprawozdanie_Odpady_MPD(this.Session)
                    {
                        Stacja = this.Session.FindObject<BDO_StacjaDemontazu_Stacja>(p => p.UUID == vDaneMPD.DaneMPD.UuidFirmyBdo),
                        UUID = mpd.DaneMPD.UuidMagazynuOdpadowBdo
                    };

                    //Pobierz PKD
                    foreach (var pkd in mpd.PKD_Sekcja_Magazyny)
                    {
                        //Tworzenie obiektu programu ochrony
                        var vPKD = pkd;
                        // PKD entries are matched by code; an unknown code leaves PKD null on the
                        // new child, which Importuj_Dzial_VIII later reads through PKD.Kod.
                        var daneMPD_PKD = new BDO_Sprawozdanie_Odpady_MPD_PKD(this.Session)
                        {
                            PKD = this.Session.FindObject<BDO_Slownik_PKD>(p => p.Kod == vPKD.PKD.Kod)
                        };

                        daneMPD.PKD.Add(daneMPD_PKD);
                    }

                    //Pobierz listę instalacji
                    foreach (var inst in mpd.Instalacje)
                    {
                        //Tworzenie obiektu programu ochrony
                        var vInstalacja = inst;
                        // Installations are matched by the storage-place UUID; no match leaves
                        // Instalacja null on the new child.
                        var daneInstalacja = new BDO_Sprawozdanie_Odpady_MPD_Instalacja(this.Session)
                        {
                            Instalacja = this.Session.FindObject<BDO_Instalacja>(p => p.UUID == vInstalacja.DaneInstalacji.UuidMiejscaMagazynowaniaOdpadowBdo)
                        };

                        daneMPD.Instalacje.Add(daneInstalacja);
                    }

                    //Zapisz w bazie dodane obiekty
                    this.Dzial_I.Add(daneMPD);
                    // Saving after each place means places processed before a failure stay stored.
                    this.Dzial_I.Save();
                }

                //Zwróć wartość OK
                return new Allemex.Dodatki.ViewModel.Blad_ViewModel();
            }
            catch (Exception ex)
            {
                // Only the message reaches the caller; the exception type and stack are not kept.
                return new Allemex.Dodatki.ViewModel.Blad_ViewModel(ex.Message);
            }
        }

        /// <summary>
        /// Dział II - przywiezione
        /// </summary>
        /// <returns></returns>
        public Allemex.Dodatki.ViewModel.Blad_ViewModel Importuj_Dzial_II_Import()
        {
            //Pobierz dane odnośnie MPD
            var odp_wytworzone = Allemex.Dodatki.BDO.BDO_API.Sprawozdanie_Dzial_II_Import(this.Wojewodztwo, this.UUID, this.TokenDostepowy);
            // Uses the stored UUID and token without requesting a new one, so it needs a token
            // obtained since the last send.
            if (odp_wytworzone.IsError == true)
                return odp_wytworzone;

            //Pobierz dane o wszystkich zdefiniowanych/dostępnych MPD
            var wytworzone = odp_wytworzone.Value.Import.Odpady.Select(p => new Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe.SprawozdanieOdpadowe_Dzial_II_Przywiezione_Odpad(p)).ToList();
            // The register data were mapped before the old rows are cleared, so a failure while
            // mapping leaves the previous rows in place.
            this.Dzial_II_Import.Clear();
            this.Dzial_II_Import.Save();

            //Dla każdego programu ochrony wykonaj zapisanie danych
            foreach (var odpad in wytworzone)
            {
                //Tworzenie obiektu programu ochrony
                var vDzial_II_Odpad = odpad;
                // Each row takes the waste found by the exported item's identifier, null when no
                // record matches, and the quantity in Mg, and starts approved so that the next
                // Wyslij_Dzial_II sends it.
                var pozycja = new BDO_Sprawozdanie_Odpady_Dzial_II_Import(this.Session)
                {
                    Odpad = this.Session.FindObject<BDO_Odpad>(p => p.UUID == vDzial_II_Odpad.Wywieziony.IdentyfikatorOdpadu),
                    Ilosc = vDzial_II_Odpad.Wywieziony.ilosc_w_Mg,
                    Zatwierdzony = true
                };

                this.Dzial_II_Import.Add(pozycja);
                // Saved row by row, so rows added before a failure stay stored.
                this.Dzial_II_Import.Save();
            }


            //Zwróć wartość
            return new Allemex.Dodatki.ViewModel.Blad_ViewModel();
        }

        /// <summary>
        /// Dział III
        /// </summary>
        /// <returns></returns>
        public Allemex.Dodatki.ViewModel.Blad_ViewModel Importuj_Dzial_III()
        {
            //Pobierz dane odnośnie MPD
            var odp_przetworzony = Allemex.Dodatki.BDO.BDO_API.Sprawozdanie_Dzial_III_Przetworzony(this.Wojewodztwo, this.UUID, this.TokenDostepowy);
            // Fetches Dzial III with the stored voivodeship, UUID and token; an error returns
            // before the old rows are touched.
            if (odp_przetworzony.IsError == true)
                return odp_przetworzony;

            //Pobierz dane o wszystkich zdefiniowanych/dostępnych MPD
            var przetworzone = odp_przetworzony.Value.DaneInstalacji.Select(p => new Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe.SprawozdanieOdpadowe_Dzial_III_Instalacja(p)).ToList();
            // Cleared only after the response was mapped, as in the Dzial II import.
            this.Dzial_III.Clear();
            this.Dzial_III.Save();

            //Dla każdego programu ochrony wykonaj zapisanie danych
            foreach (var mpd in przetworzone)
            {
                //Tworzenie obiektu programu ochrony
                var vDaneInstalacji = mpd;
                // First pass: one row per installation for processed waste, linked through
                // Przetwarzane to the BDO_Sprawozdanie_Odpady_Instalacja whose DaneInstalacji has
                // the same UUID. FindObject searches all such records, not only this report's, and
                // the row starts approved.
                var daneMPD = new BDO_Sprawozdanie_Odpady_Dzial_III(this.Session)
                {
                    Przetwarzane = this.Session.FindObject<BDO_Sprawozdanie_Odpady_Instalacja>(p => p.DaneInstalacji.UUID == vDaneInstalacji.DaneInstalacji.UUID),
                    Zatwierdzony = true
                };

                //Pobierz odpady
                foreach (var odpad in mpd.Odpady)
                {
                    //Tworzenie obiektu programu ochrony
                    var vOdpad = odpad.Przetworzony;
                    // Each processed item becomes a child holding the matched BDO_Odpad, null when
                    // unknown, and its quantity; every item must carry its Przetworzony part.
                    var daneOdpadu = new BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane(this.Session)
                    {
                        Odpad = this.Session.FindObject<BDO_Odpad>(p => p.UUID == vOdpad.OdpadId.UUID),
                        Ilosc = vOdpad.Ilosc
                    };

                    daneMPD.Przetwarzane_GospodarkaOdpadami.Add(daneOdpadu);
                }

                this.Dzial_III.Add(daneMPD);
                // Each first-pass row is saved before the next one is built.
                this.Dzial_III.Save();
            }

            //Pobierz dane o wszystkich zdefiniowanych/dostępnych MPD
            var wytworzone = odp_przetworzony.Value.DaneInstalacji.Select(p => new Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe.SprawozdanieOdpadowe_Dzial_III_Instalacja(p)).ToList();

            //Dla każdego MPD wykonaj zapisanie danych
            foreach (var mpd in wytworzone)
            {
                //Tworzenie obiektu programu ochrony
                var vDaneMPDInstalacji = mpd;
                // Second pass over the same register data: a separate row per installation, linked
                // through Wytwarzane, for produced waste, so N installations yield 2N rows in
                // Dzial_III. These rows do not set Zatwierdzony.
                var daneMPD = new BDO_Sprawozdanie_Odpady_Dzial_III(this.Session)
                {
                    Wytwarzane = this.Session.FindObject<BDO_Sprawozdanie_Odpady_Instalacja>(p => p.DaneInstalacji.UUID == vDaneMPDInstalacji.DaneInstalacji.UUID)
                };

                //Pobierz odpady
                foreach (var odpad in mpd.Odpady)
                {
                    //Tworzenie obiektu programu ochrony
                    var vOdpad = odpad.Wytworzony;
                    // Produced items keep the register's waste UUID and code as plain values
                    // instead of a reference to a BDO_Odpad record.
                    var daneOdpadu = new BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone(this.Session)
                    {
                        UUID = vOdpad.OdpadId.UUID,
                        Kod = vOdpad.OdpadId.Kod,
                        Ilosc = vOdpad.Ilosc
                    };

                    daneMPD.Przetwarzane_Wytworzone.Add(daneOdpadu);
                }

                this.Dzial_III.Add(daneMPD);
                // Saved per row, like the first pass; the method returns success once both passes
                // are done.
                this.Dzial_III.Save();
            }

            //Zwróć wartość
            return new Allemex.Dodatki.ViewModel.Blad_ViewModel();
        }

        /// <summary>
        /// The first installation of section I whose BDO installation has the UUID of the given
        /// place of business; null when there is none or the place is null.
        /// </summary>
        private BDO_Sprawozdanie_Odpady_MPD_Instalacja InstalacjaDzialuI(BDO_Sprawozdanie_Odpady_MPD mpd)
        {
            return this.Dzial_I.SelectMany(p => p.Instalacje).Where(p => p.Instalacja != null && mpd != null && p.Instalacja.UUID == mpd.UUID).FirstOrDefault();
        }

        /// <summary>
        /// Dział VIII
        /// </summary>
        /// <returns></returns>
        public Allemex.Dodatki.ViewModel.Blad_ViewModel Importuj_Dzial_VIII()
        {
            //Pobierz dane odnośnie MPD
            var dane_mpd = Allemex.Dodatki.BDO.BDO_API.Sprawozdanie_Dzial_VIII(this.UUID, this.TokenDostepowy);
            if (dane_mpd.IsError == true)
                return dane_mpd;

            //Pobierz dane o wszystkich zdefiniowanych/dostępnych MPD
            var programy_ochrony = dane_mpd.Value.Stacja.Select(p => new Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe.SprawozdanieOdpadowe_Dzial_VIII_StacjeDemontazu_Element(p)).ToList();
            // Cleared only after the stations were mapped; nothing new is saved until a whole
            // station has been built.
            this.Dzial_VIII_SDP.Clear();
            this.Dzial_VIII_SDP.Save();

            //Dla każdego programu ochrony wykonaj zapisanie danych
            foreach (var mpd in programy_ochrony)
            {
                //Tworzenie obiektu programu ochrony
                var vStacja = mpd;
                // One row per station, linked by the station's AccountGuid; the link is null when
                // no station record has that GUID.
                var daneMPD = new BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP(this.Session)
                {
                    Stacja = this.Session.FindObject<BDO_StacjaDemontazu_Stacja>(p => p.UUID == vStacja.Stacja.AccountGuid),
                };

                //Pobierz listę pojazdów
                foreach (var pojazd in mpd.Pojazdy)
                {
                    //Sprawdź, czy MPD pasuje do stacji demontażu
                    var mpd_pasuje = this.Dzial_I
                        .SelectMany(p => p.Instalacje)
                        .Where(p => p.DaneInstalacji.StacjaDemontazu != null)
                        .Any(p => p.DaneInstalacji.StacjaDemontazu.UUID == vStacja.Stacja.AccountGuid);

                    //Jeżeli nie ma MPD, to pomiń dodawanie pozycji
                    if (mpd_pasuje == false)
                        continue;

                    //Filtr MPD
                    Func<BDO_Sprawozdanie_Odpady_MPD, bool> filtr_MPD = p => true;
                    if (this.Ustawienia_StacjaDemontazu_OdliczajPaliwo == true)
                        filtr_MPD = p => p.Instalacje.Any(r => r.DaneInstalacji.StacjaDemontazu != null && r.DaneInstalacji.StacjaDemontazu.UUID == vStacja.Stacja.AccountGuid);

                    //Pobierz i sprawdź MPD
                    var wybrany_MPD = daneMPD.Pojazdy_MPD
                        .Cast<BDO_Sprawozdanie_Odpady_MPD>()
                        .Where(filtr_MPD)
                        .Where(p => !daneMPD.Pojazdy_SDP.Any(r => r.StanKoncowy.Any(m => true)))
                        .Where(p => DateTime.Parse($"{p.OsobaDecyzyjnaRok}-{p.OsobaDecyzyjnaMiesiac:D2}-01") < DateTime.Now)
                        .OrderByDescending(p => p.OsobaDecyzyjnaRok)
                        .ThenByDescending(p => p.OsobaDecyzyjnaMiesiac)
                        .FirstOrDefault();


                    // Candidates whose decision year and month start before now are ordered newest
                    // first. Example: OsobaDecyzyjnaRok 2024 with month 3 is tested as 2024-03-01;
                    // a month outside 1 to 12 makes DateTime.Parse throw, which ends the whole
                    // import. If nothing qualifies, an ascending query runs, and after that the
                    // place whose UUID is the literal "MPDaktualna" is used.
                    if (wybrany_MPD == null)
                        wybrany_MPD = daneMPD.Pojazdy_MPD
                            .Cast<BDO_Sprawozdanie_Odpady_MPD>()
                            .Where(filtr_MPD)
                            .Where(p => !daneMPD.Pojazdy_SDP.Any(r => r.StanKoncowy.Any(m => true)))
                            .Where(p => DateTime.Parse($"{p.OsobaDecyzyjnaRok}-{p.OsobaDecyzyjnaMiesiac:D2}-01") < DateTime.Now)
                            .OrderBy(p => p.OsobaDecyzyjnaRok)
                            .ThenBy(p => p.OsobaDecyzyjnaMiesiac)
                            .FirstOrDefault();


                    //Ozanczenie właściwego MPD
                    if (wybrany_MPD == null)
                        wybrany_MPD = this.Session.FindObject<BDO_Sprawozdanie_Odpady_MPD>(p => p.UUID == "MPDaktualna");


                    //Tworzenie obiektu programu ochrony
                    var vPojazd = pojazd;
                    // A vehicle row stores the register UUID and the BDO_Pojazd with that UUID,
                    // which is null when no such vehicle exists.
                    var daneStacji = new BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd(this.Session)
                    {
                        UUID = vPojazd.Uuid,
                        Pojazd = this.Session.FindObject<BDO_Pojazd>(p => p.UUID == vPojazd.Uuid),
                        MPD = wybrany_MPD
                    };

                    //Znajdź pierwszą wartość z działu I pasującą do filtrów
                    var instalacjaDane = InstalacjaDzialuI(daneStacji.MPD);
                    if (instalacjaDane != null)
                    {
                        // PKD choice: the first PKD whose code contains a dot; when none contains
                        // one, the chain ends at the installation's full PKD list and takes its
                        // first entry. An installation without PKD entries leaves MPD_PKD unset,
                        // and every entry must reference a PKD record, since its Kod is read.
                        var filtr = instalacjaDane.PKD.Where(p => p.PKD.Kod.Contains("."));

                        if (filtr.Any() == false)
                            filtr = filtr
                                .Where(p => p.PKD.Kod.Length >= 3);

                        if (filtr.Any() == false)
                            filtr = instalacjaDane.PKD;

                        var pkd = filtr.FirstOrDefault()?.PKD;
                        if (pkd != null)
                            daneStacji.MPD_PKD = pkd;
                    }


                    //Pobierz stan początkowy
                    var masa_poczatkowy = String.IsNullOrEmpty(vPojazd.Mp) ? 0 : decimal.Parse(vPojazd.Mp);
                    // Initial state: one entry for a fixed waste code found among BDO_Odpad
                    // records (null if absent) with mass Mp, where an empty or null Mp counts as
                    // 0. decimal.Parse follows the current culture's separators, so the same text
                    // can be read differently or rejected on machines with other settings.
                    var daneStacji_Stan = new BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane_SDP(this.Session)
                    {
                        Odpad = this.Session.FindObject<BDO_Odpad>(p => p.Kod == "16 01 04*"),
                        Masa = masa_poczatkowy
                    };

                    daneStacji.StanPoczatkowy.Add(daneStacji_Stan);


                    //Pobierz stan końcowy - szkody
                    var masa_Mz = String.IsNullOrEmpty(vPojazd.Mz) ? 0 : decimal.Parse(vPojazd.Mz);
                    // The final state gets three entries with fixed codes for Mz, Me and Mg,
                    // stored as code strings rather than waste references. Example: Mz "", Me
                    // "0.3", Mg "0.9" under a culture with a dot separator give 0, 0.3 and 0.9;
                    // the zero entry is still added.
                    var daneStacji_Stan_Mz = new BDO_Sprawozdanie_Odpady_Dzial_III_Przetworzone_SDP(this.Session)
                    {
                        Kod = "16 01 04*",
                        Masa = masa_Mz
                    };

                    daneStacji.StanKoncowy.Add(daneStacji_Stan_Mz);

                    //Pobierz stan końcowy - Me
                    var masa_Me = String.IsNullOrEmpty(vPojazd.Me) ? 0 : decimal.Parse(vPojazd.Me);
                    var daneStacji_Stan_Me = new BDO_Sprawozdanie_Odpady_Dzial_III_Przetworzone_SDP(this.Session)
                    {
                        Kod = "16 01 19",
                        Masa = masa_Me
                    };

                    daneStacji.StanKoncowy.Add(daneStacji_Stan_Me);

                    //Pobierz stan końcowy - Mg
                    var masa_Mg = String.IsNullOrEmpty(vPojazd.Mg) ? 0 : decimal.Parse(vPojazd.Mg);
                    var daneStacji_Stan_Mg = new BDO_Sprawozdanie_Odpady_Dzial_III_Przetworzone_SDP(this.Session)
                    {
                        Kod = "16 01 08*",
                        Masa = masa_Mg
                    };

                    daneStacji.StanKoncowy.Add(daneStacji_Stan_Mg);


                    // The vehicle row is added even when its Pojazd or MPD lookup returned null.
                    daneMPD.Pojazdy_SDP.Add(daneStacji);
                }

                //Pobierz listę części
                foreach (var pojazd in mpd.Czesci)
                {
                    //Sprawdź, czy MPD pasuje do stacji demontażu
                    var mpd_pasuje = this.Dzial_I
                        .SelectMany(p => p.Instalacje)
                        .Where(p => p.DaneInstalacji.StacjaDemontazu != null)
                        .Any(p => p.DaneInstalacji.StacjaDemontazu.UUID == vStacja.Stacja.AccountGuid);

                    //Jeżeli nie ma MPD, to pomiń dodawanie pozycji
                    if (mpd_pasuje == false)
                        continue;


                    //Filtr MPD
                    Func<BDO_Sprawozdanie_Odpady_MPD, bool> filtr_MPD = p => true;
                    // Parts go through the same station check and optional station filter as
                    // vehicles; the first candidate query reads Czesci_MPD.
                    if (this.Ustawienia_StacjaDemontazu_OdliczajPaliwo == true)
                        filtr_MPD = p => p.Instalacje.Any(r => r.DaneInstalacji.StacjaDemontazu != null && r.DaneInstalacji.StacjaDemontazu.UUID == vStacja.Stacja.AccountGuid);

                    //Pobierz i sprawdź MPD
                    var wybrany_MPD = daneMPD.Czesci_MPD
                        .Cast<BDO_Sprawozdanie_Odpady_MPD>()
                        .Where(filtr_MPD)
                        .Where(p => !daneMPD.Pojazdy_SDP.Any(r => r.StanKoncowy.Any(m => true)))
                        .Where(p => DateTime.Parse($"{p.OsobaDecyzyjnaRok}-{p.OsobaDecyzyjnaMiesiac:D2}-01") < DateTime.Now)
                        .OrderByDescending(p => p.OsobaDecyzyjnaRok)
                        .ThenByDescending(p => p.OsobaDecyzyjnaMiesiac)
                        .FirstOrDefault();
                    
                    if (wybrany_MPD == null)
                        wybrany_MPD = daneMPD.Pojazdy_MPD
                            .Cast<BDO_Sprawozdanie_Odpady_MPD>()
                            .Where(filtr_MPD)
                            .Where(p => !daneMPD.Pojazdy_SDP.Any(r => r.StanKoncowy.Any(m => true)))
                            .Where(p => DateTime.Parse($"{p.OsobaDecyzyjnaRok}-{p.OsobaDecyzyjnaMiesiac:D2}-01") < DateTime.Now)
                            .OrderBy(p => p.OsobaDecyzyjnaRok)
                            .ThenBy(p => p.OsobaDecyzyjnaMiesiac)
                            .FirstOrDefault();
                                       

                    //Ozanczenie właściwego MPD
                    if (wybrany_MPD == null)
                        wybrany_MPD = this.Session.FindObject<BDO_Sprawozdanie_Odpady_MPD>(p => p.UUID == "MPDaktualna");


                    //Tworzenie obiektu programu ochrony
                    var vPojazd = pojazd;
                    var daneStacji = new BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd(this.Session)
                    {
                        UUID = vPojazd.Uuid,
                        Pojazd = this.Session.FindObject<BDO_Pojazd>(p => p.UUID == vPojazd.Uuid),
                        MPD = wybrany_MPD
                    };

                    //Znajdź pierwszą wartość z działu I pasującą do filtrów
                    var instalacjaDane = InstalacjaDzialuI(daneStacji.MPD);

                    if (instalacjaDane != null)
                    {
                        // Same PKD choice as for vehicles.
                        var filtr = instalacjaDane.PKD.Where(p => p.PKD.Kod.Contains("."));

                        if (filtr.Any() == false)
                            filtr = filtr
                                .Where(p => p.PKD.Kod.Length >= 3);

                        if (filtr.Any() == false)
                            filtr = instalacjaDane.PKD;

                        var pkd = filtr.FirstOrDefault()?.PKD;
                        if (pkd != null)
                            daneStacji.MPD_PKD = pkd;
                    }


                    //Pobierz stan początkowy części
                    var masa_czesci = String.IsNullOrEmpty(vPojazd.Masa) ? 0 : decimal.Parse(vPojazd.Masa);
                    // The initial-state waste is searched by the part's code among BDO_Odpad
                    // records whose mass is at least Mp, equals 1, or whose code is the fixed
                    // literal. The mass closest to the part's wins and ties are broken by
                    // Guid.NewGuid(), so the pick is not fixed. Example: Mp "2", part mass 2.5 and
                    // candidates of 2.0, 3.0 and 1 give distances 0.5, 0.5 and 1.5, so 2.0 or 3.0
                    // is chosen. A non-null Mp must be numeric.
                    var daneStacji_Stan = this.Session
                        .Query<BDO_Odpad>()
                        .Where(p => p.Kod == vPojazd.Kod)
                        .Where(p => (vPojazd.Mp != null && p.Masa >= decimal.Parse(vPojazd.Mp)) || p.Masa == 1 || p.Kod == "16 01 21")
                        .OrderBy(p => Math.Abs(p.Masa - masa_czesci))
                        .ThenBy(p => Guid.NewGuid())
                        .FirstOrDefault();

                    // With no matching waste the part row gets neither initial nor final entries,
                    // yet it is still added to Czesci_SDP below.
                    if (daneStacji_Stan != null)
                    {
                        // A match whose mass is exactly 1 adds no initial entry; the final entries
                        // below are still built.
                        if(daneStacji_Stan.Masa != 1)
                            daneStacji.StanPoczatkowyCzesci.Add(new BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane_SDP(this.Session)
                            {
                                Odpad = daneStacji_Stan,
                                Masa = masa_czesci
                            });

                        // Empty or null mass texts count as 0, which keeps the matching final
                        // entry out below.
                        decimal masa_Mz = String.IsNullOrEmpty(vPojazd.Mz) ? 0 : decimal.Parse(vPojazd.Mz);
                        decimal masa_Me = String.IsNullOrEmpty(vPojazd.Me) ? 0 : decimal.Parse(vPojazd.Me);
                        decimal masa_Mg = String.IsNullOrEmpty(vPojazd.Mg) ? 0 : decimal.Parse(vPojazd.Mg);

                        // Final entries are added only for masses above zero that come with a
                        // code; e.g. Mz 0.4 with Kod_Mz null adds nothing for Mz.
                        if (masa_Mz > 0 && vPojazd.Kod_Mz != null)
                        {
                            daneStacji.StanKoncowy.Add(new BDO_Sprawozdanie_Odpady_Dzial_III_Przetworzone_SDP(this.Session)
                            {
                                Kod = vPojazd.Kod_Mz,
                                Masa = masa_Mz
                            });
                        }

                        if (masa_Me > 0 && vPojazd.Kod_Me != null)
                        {
                            daneStacji.StanKoncowy.Add(new BDO_Sprawozdanie_Odpady_Dzial_III_Przetworzone_SDP(this.Session)
                            {
                                Kod = vPojazd.Kod_Me,
                                Masa = masa_Me
                            });
                        }

                        if (masa_Mg > 0 && vPojazd.Kod_Mg != null)
                        {
                            daneStacji.StanKoncowy.Add(new BDO_Sprawozdanie_Odpady_Dzial_III_Przetworzone_SDP(this.Session)
                            {
                                Kod = vPojazd.Kod_Mg,
                                Masa = masa_Mg
                            });
                        }
                    }


                    // Added whatever the waste lookup found, so a part row can have no state
                    // entries at all.
                    daneMPD.Czesci_SDP.Add(daneStacji);
                }

                //Pobierz listę przedsiębiorców
                foreach (var pojazd in mpd.Przedsiebiorcy)
                {
                    //Sprawdź, czy MPD pasuje do stacji demontażu
                    var mpd_pasuje = this.Dzial_I
                        .SelectMany(p => p.Instalacje)
                        .Where(p => p.DaneInstalacji.StacjaDemontazu != null)
                        .Any(p => p.DaneInstalacji.StacjaDemontazu.UUID == vStacja.Stacja.AccountGuid);

                    //Jeżeli nie ma MPD, to pomiń dodawanie pozycji
                    if (mpd_pasuje == false)
                        continue;


                    //Filtr MPD
                    Func<BDO_Sprawozdanie_Odpady_MPD, bool> filtr_MPD = p => true;
                    // Entrepreneur entries use the same station check and optional filter; their
                    // first candidate query reads Przedsiebiorcy_MPD.
                    if (this.Ustawienia_StacjaDemontazu_OdliczajPaliwo == true)
                        filtr_MPD = p => p.Instalacje.Any(r => r.DaneInstalacji.StacjaDemontazu != null && r.DaneInstalacji.StacjaDemontazu.UUID == vStacja.Stacja.AccountGuid);

                    //Pobierz i sprawdź MPD
                    var wybrany_MPD = daneMPD.Przedsiebiorcy_MPD
                        .Cast<BDO_Sprawozdanie_Odpady_MPD>()
                        .Where(filtr_MPD)
                        .Where(p => !daneMPD.Pojazdy_SDP.Any(r => r.StanKoncowy.Any(m => true)))
                        .Where(p => DateTime.Parse($"{p.OsobaDecyzyjnaRok}-{p.OsobaDecyzyjnaMiesiac:D2}-01") < DateTime.Now)
                        .OrderByDescending(p => p.OsobaDecyzyjnaRok)
                        .ThenByDescending(p => p.OsobaDecyzyjnaMiesiac)
                        .FirstOrDefault();

                    if (wybrany_MPD == null)
                        wybrany_MPD = daneMPD.Pojazdy_MPD
                            .Cast<BDO_Sprawozdanie_Odpady_MPD>()
                            .Where(filtr_MPD)
                            .Where(p => !daneMPD.Pojazdy_SDP.Any(r => r.StanKoncowy.Any(m => true)))
                            .Where(p => DateTime.Parse($"{p.OsobaDecyzyjnaRok}-{p.OsobaDecyzyjnaMiesiac:D2}-01") < DateTime.Now)
                            .OrderBy(p => p.OsobaDecyzyjnaRok)
                            .ThenBy(p => p.OsobaDecyzyjnaMiesiac)
                            .FirstOrDefault();


                    //Ozanczenie właściwego MPD
                    if (wybrany_MPD == null)
                        wybrany_MPD = this.Session.FindObject<BDO_Sprawozdanie_Odpady_MPD>(p => p.UUID == "MPDaktualna");


                    //Tworzenie obiektu programu ochrony
                    var vPojazd = pojazd;
                    var daneStacji = new BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd(this.Session)
                    {
                        UUID = vPojazd.Uuid,
                        Pojazd = this.Session.FindObject<BDO_Pojazd>(p => p.UUID == vPojazd.Uuid),
                        MPD = wybrany_MPD
                    };

                    //Znajdź pierwszą wartość z działu I pasującą do filtrów
                    var instalacjaDane = InstalacjaDzialuI(daneStacji.MPD);
                    if (instalacjaDane != null)
                    {
                        // Same PKD choice as for vehicles.
                        var filtr = instalacjaDane.PKD.Where(p => p.PKD.Kod.Contains("."));

                        if (filtr.Any() == false)
                            filtr = filtr
                                .Where(p => p.PKD.Kod.Length >= 3);

                        if (filtr.Any() == false)
                            filtr = instalacjaDane.PKD;

                        var pkd = filtr.FirstOrDefault()?.PKD;
                        if (pkd != null)
                            daneStacji.MPD_PKD = pkd;
                    }


                    //Pobierz stan końcowy - szkody (Mz)
                    var daneStacji_Stan_Mz = new BDO_Sprawozdanie_Odpady_Dzial_III_Przetworzone_SDP(this.Session)
                    {
                        Kod = vPojazd.Kod_Mz,
                        Masa = String.IsNullOrEmpty(vPojazd.Masa) ? 0 : decimal.Parse(vPojazd.Masa)
                    };

                    // A single final entry with Kod_Mz and the entry's Masa, 0 when empty; unlike
                    // parts, it is added even when the mass is 0 or the code is null.
                    daneStacji.StanKoncowy.Add(daneStacji_Stan_Mz);

                    // Entrepreneur rows are kept in Przedsiebiorcy_SDP, apart from the vehicle and
                    // part lists.
                    daneMPD.Przedsiebiorcy_SDP.Add(daneStacji);
                }

                //Pobierz listę recyklera
                foreach (var pojazd in mpd.Recykler)
                {
                    // Recycler entries go through the same station check, which again reads only
                    // station data, not the entry itself.
                    var mpd_pasuje = this.Dzial_I
                        .SelectMany(p => p.Instalacje)
                        .Where(p => p.DaneInstalacji.StacjaDemontazu != null)
                        .Any(p => p.DaneInstalacji.StacjaDemontazu.UUID == vStacja.Stacja.AccountGuid);

                    //Jeżeli nie ma MPD, to pomiń dodawanie pozycji
                    if (mpd_pasuje == false)
                        continue;


                    //Filtr MPD
                    Func<BDO_Sprawozdanie_Odpady_MPD, bool> filtr_MPD = p => true;
                    // The optional station filter is built the same way as for vehicles;
                    // candidates come first from Recykling_MPD.
                    if (this.Ustawienia_StacjaDemontazu_OdliczajPaliwo == true)
                        filtr_MPD = p => p.Instalacje.Any(r => r.DaneInstalacji.StacjaDemontazu != null && r.DaneInstalacji.StacjaDemontazu.UUID == vStacja.Stacja.AccountGuid);

                    //Pobierz i sprawdź MPD
                    var wybrany_MPD = daneMPD.Recykling_MPD
                        .Cast<BDO_Sprawozdanie_Odpady_MPD>()
                        .Where(filtr_MPD)
                        .Where(p => !daneMPD.Pojazdy_SDP.Any(r => r.StanKoncowy.Any(m => true)))
                        .Where(p => DateTime.Parse($"{p.OsobaDecyzyjnaRok}-{p.OsobaDecyzyjnaMiesiac:D2}-01") < DateTime.Now)
                        .OrderByDescending(p => p.OsobaDecyzyjnaRok)
                        .ThenByDescending(p => p.OsobaDecyzyjnaMiesiac)
                        .FirstOrDefault();

                    if (wybrany_MPD == null)
                        wybrany_MPD = daneMPD.Pojazdy_MPD
                            .Cast<BDO_Sprawozdanie_Odpady_MPD>()
                            .Where(filtr_MPD)
                            .Where(p => !daneMPD.Pojazdy_SDP.Any(r => r.StanKoncowy.Any(m => true)))
                            .Where(p => DateTime.Parse($"{p.OsobaDecyzyjnaRok}-{p.OsobaDecyzyjnaMiesiac:D2}-01") < DateTime.Now)
                            .OrderBy(p => p.OsobaDecyzyjnaRok)
                            .ThenBy(p => p.OsobaDecyzyjnaMiesiac)
                            .FirstOrDefault();


                    //Ozanczenie właściwego MPD
                    if (wybrany_MPD == null)
                        wybrany_MPD = this.Session.FindObject<BDO_Sprawozdanie_Odpady_MPD>(p => p.UUID == "MPDaktualna");


                    //Tworzenie obiektu programu ochrony
                    var vPojazd = pojazd;
                    // Recycler entries have no vehicle reference. An empty Masa counts as 0.
                    var daneStacji = new BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Recykling(this.Session)
                    {
                        UUID = vPojazd.Uuid,
                        MPD = wybrany_MPD
                    };

                    //Znajdź pierwszą wartość z działu I pasującą do filtrów
                    var instalacjaDane = InstalacjaDzialuI(daneStacji.MPD);
                    if (instalacjaDane != null)
                    {
                        // Same PKD choice as for vehicles.
                        var filtr = instalacjaDane.PKD.Where(p => p.PKD.Kod.Contains("."));

                        if (filtr.Any() == false)
                            filtr = filtr
                                .Where(p => p.PKD.Kod.Length >= 3);

                        if (filtr.Any() == false)
                            filtr = instalacjaDane.PKD;

                        var pkd = filtr.FirstOrDefault()?.PKD;
                        if (pkd != null)
                            daneStacji.MPD_PKD = pkd;
                    }


                    //Pobierz stan końcowy - recykling szkód
                    var daneStacji_Stan = new BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone_SDP(this.Session)
                    {
                        Kod = vPojazd.Kod_Mz,
                        Ilosc = String.IsNullOrEmpty(vPojazd.Masa) ? 0 : decimal.Parse(vPojazd.Masa)
                    };

                    daneStacji.StanPoczatkowy.Add(daneStacji_Stan);
                    // Recycler rows are kept in the station's Recykling list.
                    daneMPD.Recykling.Add(daneStacji);
                }

                //Pobierz listę poziomów
                foreach (var pojazd in mpd.Poziomy)
                {
                    //Sprawdź, czy MPD pasuje do stacji demontażu
                    var mpd_pasuje = this.Dzial_I
                        .SelectMany(p => p.Instalacje)
                        .Where(p => p.DaneInstalacji.StacjaDemontazu != null)
                        .Any(p => p.DaneInstalacji.StacjaDemontazu.UUID == vStacja.Stacja.AccountGuid);

                    //Jeżeli nie ma MPD, to pomiń dodawanie pozycji
                    if (mpd_pasuje == false)
                        continue;


                    //Filtr MPD
                    Func<BDO_Sprawozdanie_Odpady_MPD, bool> filtr_MPD = p => true;
                    // Level entries use the same station check and optional filter; candidates
                    // come first from Poziomy_MPD.
                    if (this.Ustawienia_StacjaDemontazu_OdliczajPaliwo == true)
                        filtr_MPD = p => p.Instalacje.Any(r => r.DaneInstalacji.StacjaDemontazu != null && r.DaneInstalacji.StacjaDemontazu.UUID == vStacja.Stacja.AccountGuid);

                    //Pobierz i sprawdź MPD
                    var wybrany_MPD = daneMPD.Poziomy_MPD
                        .Cast<BDO_Sprawozdanie_Odpady_MPD>()
                        .Where(filtr_MPD)
                        .Where(p => !daneMPD.Pojazdy_SDP.Any(r => r.StanKoncowy.Any(m => true)))
                        .Where(p => DateTime.Parse($"{p.OsobaDecyzyjnaRok}-{p.OsobaDecyzyjnaMiesiac:D2}-01") < DateTime.Now)
                        .OrderByDescending(p => p.OsobaDecyzyjnaRok)
                        .ThenByDescending(p => p.OsobaDecyzyjnaMiesiac)
                        .FirstOrDefault();

                    if (wybrany_MPD == null)
                        wybrany_MPD = daneMPD.Pojazdy_MPD
                            .Cast<BDO_Sprawozdanie_Odpady_MPD>()
                            .Where(filtr_MPD)
                            .Where(p => !daneMPD.Pojazdy_SDP.Any(r => r.StanKoncowy.Any(m => true)))
                            .Where(p => DateTime.Parse($"{p.OsobaDecyzyjnaRok}-{p.OsobaDecyzyjnaMiesiac:D2}-01") < DateTime.Now)
                            .OrderBy(p => p.OsobaDecyzyjnaRok)
                            .ThenBy(p => p.OsobaDecyzyjnaMiesiac)
                            .FirstOrDefault();


                    //Ozanczenie właściwego MPD
                    if (wybrany_MPD == null)
                        wybrany_MPD = this.Session.FindObject<BDO_Sprawozdanie_Odpady_MPD>(p => p.UUID == "MPDaktualna");


                    //Tworzenie obiektu programu ochrony
                    var vPojazd = pojazd;
                    // Same rule as for recyclers: an empty Masa counts as 0.
                    var daneStacji = new BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Przejmujacy(this.Session)
                    {
                        UUID = vPojazd.Uuid,
                        MPD = wybrany_MPD
                    };

                    //Znajdź pierwszą wartość z działu I pasującą do filtrów
                    var instalacjaDane = InstalacjaDzialuI(daneStacji.MPD);
                    if (instalacjaDane != null)
                    {
                        // Same PKD choice as for vehicles.
                        var filtr = instalacjaDane.PKD.Where(p => p.PKD.Kod.Contains("."));

                        if (filtr.Any() == false)
                            filtr = filtr
                                .Where(p => p.PKD.Kod.Length >= 3);

                        if (filtr.Any() == false)
                            filtr = instalacjaDane.PKD;

                        var pkd = filtr.FirstOrDefault()?.PKD;
                        if (pkd != null)
                            daneStacji.MPD_PKD = pkd;
                    }
                    

                    //Pobierz stan końcowy - recykling szkód
                    var daneStacji_Stan = new BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone_SDP(this.Session)
                    {
                        Kod = vPojazd.Kod_Mz,
                        Ilosc = String.IsNullOrEmpty(vPojazd.Masa) ? 0 : decimal.Parse(vPojazd.Masa)
                    };

                    daneStacji.StanPoczatkowy.Add(daneStacji_Stan);

                    // Level rows are kept in the station's Przejmujacy list.
                    daneMPD.Przejmujacy.Add(daneStacji);
                }


                //Pobierz listę przekazań krajowych
                var rok_sprawozdania = DateTime.Parse($"{this.Rok}-01-01");

                // rok_sprawozdania is 1 January of Rok, and each domestic transfer date is raised
                // to it when earlier. Example: with Rok 2023, 2022-11-15 becomes 2023-01-01 while
                // 2023-03-10 stays.
                foreach (var przekazanie in vStacja.OdpadyPrzekazane_Kraj)
                {
                    //Tworzenie obiektu programu ochrony
                    var vPrzekazanie = przekazanie;
                    // The transfer row keeps the place given in the register data as it is; no
                    // lookup is made for it.
                    var daneStacji = new BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieKrajowe(this.Session)
                    {
                        MPD = vPrzekazanie.MPD,
                        DataPrzekazania = vPrzekazanie.DataPrzekazania > rok_sprawozdania ? vPrzekazanie.DataPrzekazania : rok_sprawozdania
                    };

                    //Przekazanie strzepiarki
                    if (daneStacji.DataPrzekazania < rok_sprawozdania)
                    {
                        daneStacji.DataPrzekazania = rok_sprawozdania;
                    }
                    else if (vPrzekazanie.OdpadPrzekazany.Kod == "AA 55 44")
                    {
                        // A transfer whose waste code equals the literal "AA 55 44" gets the
                        // report-year date and a layout of PrzekazanieStrzepiarka entries: an
                        // initial entry with the summed mass, a zero final entry for the same
                        // literal code, and one final entry per transferred item.
                        daneStacji.DataPrzekazania = rok_sprawozdania;

                        //Stan końcowy po szrocie
                        var daneStacji_Stan_Srot = new BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_PrzekazanieStrzepiarka(this.Session)
                        {
                            Kod = "EE 44 55",
                            Ilosc = vPrzekazanie.OdpadyPrzekazane.Sum(p => p.Wywieziony?.ilosc_w_Mg ?? 0)
                        };

                        // The sum guards against items without Wywieziony: items of 1.5, none and
                        // 2.0 Mg give 3.5.
                        daneStacji.StanPoczatkowy.Add(daneStacji_Stan_Srot);


                        //Stan końcowy po szrocie
                        var daneStacji_Stan_Srot2 = new BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_PrzekazanieStrzepiarka(this.Session)
                        {
                            Kod = "EE 44 55",
                            Ilosc = 0
                        };

                        daneStacji.StanKoncowy.Add(daneStacji_Stan_Srot2);


                        //Stan końcowy nadawa
                        foreach (var pojazd in vPrzekazanie.OdpadyPrzekazane)
                        {
                            // Each item's Nadawa is the first entry of this station's
                            // PrzekazaneOdpady_Nadawa with the item's code, or null; here every
                            // item must have Wywieziony set, because its Kod is read without a
                            // guard.
                            var daneStacji_Stan_Nadawa = new BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_PrzekazanieStrzepiarka(this.Session)
                            {
                                Nadawa = daneMPD.PrzekazaneOdpady_Nadawa.FirstOrDefault(p => p.Kod == pojazd.Wywieziony.Kod),
                                Ilosc = pojazd.Wywieziony?.ilosc_w_Mg ?? 0
                            };

                            daneStacji.StanKoncowy.Add(daneStacji_Stan_Nadawa);
                        }

                        daneMPD.PrzekazaneOdpady_Kraj.Add(daneStacji);
                    }
                    else
                    {
                        //Stan końcowy
                        var daneStacji_Stan = new BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieKrajowe(this.Session)
                        {
                            Ilosc = vPrzekazanie.OdpadyPrzekazane.Sum(p => p.Wywieziony.ilosc_w_Mg),
                            Kod = vPrzekazanie.Kod_Wywieziony,
                            Odbiorca = this.Session.FindObject<BDO_DaneFirmy>(p => p.UUID == vPrzekazanie.OdbiorcaDane.UUID)
                        };

                        // Other transfers get one final entry with the summed mass, the exported
                        // code and the receiving company found by UUID. Every item needs
                        // Wywieziony and the transfer needs OdbiorcaDane, since both are read
                        // without a null guard.
                        daneStacji.StanKoncowy.Add(daneStacji_Stan);

                        daneMPD.PrzekazaneOdpady_Kraj.Add(daneStacji);
                    }
                }

                //Pobierz listę przekazań zagranicznych
                foreach (var przekazanie in vStacja.OdpadyPrzekazane_Zagranica)
                {
                    //Tworzenie obiektu programu ochrony
                    var vPrzekazanie = przekazanie;
                    // Foreign transfers get the same raised date, the mass summed over their
                    // items, and country, CN code and receiving company; the same non-null rules
                    // apply.
                    var daneStacji = new BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieZagranica(this.Session)
                    {
                        MPD = vPrzekazanie.MPD,
                        DataPrzekazania = vPrzekazanie.DataPrzekazania > rok_sprawozdania ? vPrzekazanie.DataPrzekazania : rok_sprawozdania,

                        //Stan końcowy
                        Ilosc = vPrzekazanie.OdpadyPrzekazane.Sum(p => p.Wywieziony.ilosc_w_Mg),
                        Kraj = vPrzekazanie.Kraj,
                        KodCN = vPrzekazanie.Kod_Wywieziony,
                        Odbiorca = this.Session.FindObject<BDO_DaneFirmy>(p => p.UUID == vPrzekazanie.OdbiorcaDane.UUID)
                    };

                    daneStacji.StanKoncowy.Add(daneStacji);
                    daneMPD.PrzekazaneOdpady_Zagranica.Add(daneStacji);
                }


                //Zapisz w bazie dodane obiekty
                this.Dzial_VIII_SDP.Add(daneMPD);
                // Each station is saved as soon as it is complete, so stations finished before an
                // exception stay stored.
                this.Dzial_VIII_SDP.Save();
            }

            return new Allemex.Dodatki.ViewModel.Blad_ViewModel();
        }

        /// <summary>
        /// Dział IX - zbieranie
        /// </summary>
        /// <returns></returns>
        public Allemex.Dodatki.ViewModel.Blad_ViewModel Importuj_Dzial_IX_Zbieranie()
        {
            //Pobierz dane odnośnie MPD
            var odp_przetworzony = Allemex.Dodatki.BDO.BDO_API.Sprawozdanie_Dzial_IX_Przetworzony(this.UUID, this.TokenDostepowy);
            // Fetches the Dzial IX data with the stored UUID and token; only Dzial_IX_Zbieranie is
            // rebuilt, and Dzial_IX_Przetwarzanie is left as it was.
            if (odp_przetworzony.IsError == true)
                return odp_przetworzony;

            //Wyczyść dotychczasowe dane dla MPD
            this.Dzial_IX_Zbieranie.Clear();
            this.Dzial_IX_Zbieranie.Save();


            //Pobierz dane o wszystkich zdefiniowanych/dostępnych MPD
            var przetworzone = odp_przetworzony.Value.DaneMPD.Select(p => new Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe.SprawozdanieOdpadowe_Dzial_IX_Zbieranie_MPD(p)).ToList();

            //Dla każdego programu ochrony wykonaj zapisanie danych
            foreach (var mpd in przetworzone)
            {
                //Tworzenie obiektu programu ochrony
                var vDaneInstalacji = mpd.DaneMPD;
                // The place is searched among all BDO_Sprawozdanie_Odpady_MPD records by station
                // UUID, not only among this report's Dzial I, and is null when none matches.
                var daneMPD = new BDO_Sprawozdanie_Odpady_Dzial_IX_Zbieranie_MPD(this.Session)
                {
                    MPD = this.Session.FindObject<BDO_Sprawozdanie_Odpady_MPD>(p => p.Stacja.UUID == vDaneInstalacji.Uuid)
                };

                foreach (var odpad in mpd.Wytworzone)
                {
                    // The entry kind and the storage stage are dictionary records looked up by ID;
                    // unknown IDs leave them null, as does an unknown waste UUID.
                    var pozycja = new BDO_Sprawozdanie_Odpady_Dzial_IX_Zbieranie(this.Session)
                    {
                        Odpad = this.Session.FindObject<BDO_Odpad>(p => p.UUID == odpad.OdpadId.UUID),
                        Ilosc = odpad.Ilosc,
                        Rodzaj = this.Session.FindObject<SprawozdanieOdpadowe_Dzial_IX_RodzajWpisu>(p => p.ID == odpad.Rodzaj),
                        Magazynowanie = this.Session.FindObject<SprawozdanieOdpadowe_Dzial_IX_EtapMagazynowania>(p => p.ID == odpad.Magazynowanie)
                    };

                    daneMPD.Odpady.Add(pozycja);
                }

                // The place row is saved before it is linked to the report and the collection is
                // saved.
                daneMPD.Save();
                this.Dzial_IX_Zbieranie.Add(daneMPD);
                this.Dzial_IX_Zbieranie.Save();
            }

            return new Allemex.Dodatki.ViewModel.Blad_ViewModel();
        }

        /// <summary>
        /// Dział XI
        /// </summary>
        /// <returns></returns>
        public Allemex.Dodatki.ViewModel.Blad_ViewModel Importuj_Dzial_XI()
        {
            //Pobierz dane odnośnie MPD
            var odp_wytworzone = Allemex.Dodatki.BDO.BDO_API.Sprawozdanie_Dzial_XI(this.UUID, this.TokenDostepowy);
            // Uses the stored UUID and token; an error returns before the old Dzial XI rows are
            // touched.
            if (odp_wytworzone.IsError == true)
                return odp_wytworzone;

            //Wyczyść dotychczasowe dane dla MPD
            this.Dzial_XI.Clear();
            this.Dzial_XI.Save();


            //Pobierz dane o wszystkich zdefiniowanych/dostępnych MPD
            var programy_ochrony = odp_wytworzone.Value.ProgramyOchrony.Select(p => new Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe.SprawozdanieOdpadowe_Dzial_XI(p)).ToList();

            //Dla każdego programu ochrony wykonaj zapisanie danych
            foreach (var mpd in programy_ochrony)
            {
                //Tworzenie obiektu programu ochrony
                var vDzial_XI_Sekcja = mpd;
                // Both the place and the station are found by the register's station UUID,
                // searched over all records of each class.
                var daneMPD = new BDO_Sprawozdanie_Odpady_Dzial_XI(this.Session)
                {
                    MPD = this.Session.FindObject<BDO_Sprawozdanie_Odpady_MPD>(p => p.Stacja.UUID == vDzial_XI_Sekcja.Stacja.Uuid),
                    Stacja = this.Session.FindObject<BDO_StacjaDemontazu_Stacja>(p => p.UUID == vDzial_XI_Sekcja.Stacja.Uuid)
                };

                // Saved and added before its items, so each item can point back to it through
                // Dzial_XI.
                daneMPD.Save();
                this.Dzial_XI.Add(daneMPD);


                foreach (var odpad in mpd.OdpadyPozaInstalacjami)
                {
                    //Tworzenie obiektu programu ochrony
                    var vOdpad = odpad;
                    // Items outside installations copy the quantity and its minimum and maximum as
                    // given by the register.
                    var pozycja = new BDO_Sprawozdanie_Odpady_Dzial_XI_PozaInstalacjami(this.Session)
                    {
                        Dzial_XI = daneMPD,
                        Odpad = this.Session.FindObject<BDO_Odpad>(p => p.UUID == vOdpad.Odpad.UUID),
                        Ilosc = vOdpad.Ilosc,
                        IloscMinimalna = vOdpad.IloscMinimalna,
                        IloscMaksymalna = vOdpad.IloscMaksymalna

                    };

                    // Each item is saved before it is added to the place's list.
                    pozycja.Save();
                    daneMPD.WytworzonyPozaInstalacjami.Add(pozycja);
                }


                foreach (var odpad in mpd.OdpadyWInstalacjach)
                {
                    //Tworzenie obiektu programu ochrony
                    var vOdpad = odpad;
                    // Items in installations also point to the Dzial_VI installation row whose
                    // DaneInstalacji has the register's installation UUID; that link is null when
                    // no such row exists.
                    var pozycja = new BDO_Sprawozdanie_Odpady_Dzial_XI_Instalacja(this.Session)
                    {
                        Dzial_XI = daneMPD,
                        Odpad = this.Session.FindObject<BDO_Odpad>(p => p.UUID == vOdpad.Odpad.UUID),
                        Ilosc = vOdpad.Ilosc,
                        IloscMinimalna = vOdpad.IloscMinimalna,
                        IloscMaksymalna = vOdpad.IloscMaksymalna,
                        Instalacja = this.Session.FindObject<BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja>(p => p.DaneInstalacji.UUID == vOdpad.Instalacja.Uuid)
                    };

                    pozycja.Save();
                    daneMPD.WytworzonyWInstalacjach.Add(pozycja);
                }


                // Saved again once all its items are attached.
                daneMPD.Save();
                this.Dzial_XI.Add(daneMPD);
                this.Dzial_XI.Save();
            }



            return new Allemex.Dodatki.ViewModel.Blad_ViewModel();
        }

        /// <summary>
        /// Dział XII
        /// </summary>
        /// <returns></returns>
        public Allemex.Dodatki.ViewModel.Blad_ViewModel Importuj_Dzial_XII()
        {
            //Pobierz dane odnośnie MPD
            var odp_wytworzone = Allemex.Dodatki.BDO.BDO_API.Sprawozdanie_Dzial_XII(this.UUID, this.TokenDostepowy);
            // Uses the stored UUID and token; an error returns before the old Dzial XII rows are
            // touched.
            if (odp_wytworzone.IsError == true)
                return odp_wytworzone;

            //Wyczyść dotychczasowe dane dla MPD
            this.Dzial_XII.Clear();
            this.Dzial_XII.Save();


            //Pobierz dane o wszystkich zdefiniowanych/dostępnych MPD
            var programy_ochrony = odp_wytworzone.Value.ProgramyOchrony.Select(p => new Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe.SprawozdanieOdpadowe_Dzial_XII_MPD_Info(p)).ToList();

            //Dla każdego programu ochrony wykonaj zapisanie danych
            foreach (var mpd in programy_ochrony)
            {
                //Tworzenie obiektu programu ochrony
                var vDzial_XII_Sekcja = mpd;
                // Place and station are found by the register's station UUID, as in the Dzial XI
                // import.
                var daneMPD = new BDO_Sprawozdanie_Odpady_Dzial_XII(this.Session)
                {
                    MPD = this.Session.FindObject<BDO_Sprawozdanie_Odpady_MPD>(p => p.Stacja.UUID == vDzial_XII_Sekcja.Stacja.Uuid),
                    Stacja = this.Session.FindObject<BDO_StacjaDemontazu_Stacja>(p => p.UUID == vDzial_XII_Sekcja.Stacja.Uuid)
                };

                daneMPD.Save();
                this.Dzial_XII.Add(daneMPD);


                foreach (var odpad in mpd.OdpadyPozaMagazynem)
                {
                    //Tworzenie obiektu programu ochrony
                    var vOdpad = odpad;
                    // On this item class the back-reference property is named Dzial_XIII; here it
                    // points to the Dzial_XII row just created.
                    var pozycja = new BDO_Sprawozdanie_Odpady_Dzial_XII_Odpad(this.Session)
                    {
                        Dzial_XIII = daneMPD,
                        Odpad = this.Session.FindObject<BDO_Odpad>(p => p.UUID == vOdpad.Odpad.UUID),
                        Ilosc = vOdpad.Ilosc,
                        IloscMinimalna = vOdpad.IloscMinimalna,
                        IloscMaksymalna = vOdpad.IloscMaksymalna
                    };

                    // Each item is saved before it joins the row's Odpady list.
                    pozycja.Save();
                    daneMPD.Odpady.Add(pozycja);
                }

                daneMPD.Save();
                this.Dzial_XII.Add(daneMPD);
                this.Dzial_XII.Save();
            }

            return new Allemex.Dodatki.ViewModel.Blad_ViewModel();
        }

        /// <summary>
        /// Dział XIII - Odpady wytworzone w wyniku ponownego przetwarzania, składowania lub spalenia odpadów wykorzystujących
        /// odpady lub mogących wykorzystywać komponenty odpadów do produkcji nowych składników
        /// </summary>
        /// <returns></returns>
        public Allemex.Dodatki.ViewModel.Blad_ViewModel Importuj_Dzial_XIII_PonowneUzycie()
        {
            //Pobierz dane odnośnie MPD
            var dane_mpd = Allemex.Dodatki.BDO.BDO_API.Sprawozdanie_Dzial_XIII_PonowneUzycie(this.UUID, this.TokenDostepowy);
            // Uses the stored UUID and token; an error returns before the old rows are touched.
            if (dane_mpd.IsError == true)
                return dane_mpd;

            //Wyczyść dotychczasowe dane dla MPD
            this.Dzial_XIII_PonowneUzycie.Clear();
            this.Dzial_XIII_PonowneUzycie.Save();


            //Pobierz dane o wszystkich zdefiniowanych/dostępnych MPD
            var programy_ochrony = dane_mpd.Value.ProgramyOchrony.Select(p => new Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe.SprawozdanieOdpadowe_Dzial_XIII_Instalacje_Recykling_MPD(p)).ToList();

            //Dla każdego programu ochrony wykonaj zapisanie danych
            foreach (var mpd in programy_ochrony)
            {
                //Tworzenie obiektu programu ochrony
                var vMPD = mpd;
                // Place and station are both found by the register place's UUID.
                var daneMPD = new BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD(this.Session)
                {
                    MPD = this.Session.FindObject<BDO_Sprawozdanie_Odpady_MPD>(p => p.Stacja.UUID == vMPD.MPD.Uuid),
                    Stacja = this.Session.FindObject<BDO_StacjaDemontazu_Stacja>(p => p.UUID == vMPD.MPD.Uuid)
                };


                foreach (var odpad in mpd.Instalacje)
                {
                    //Tworzenie obiektu programu ochrony
                    var vMPD2 = odpad;
                    // The middle level links to the Dzial_VI installation row whose DaneInstalacji
                    // has the register's installation UUID, or null.
                    var daneInstalacji = new BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD_Instalacja(this.Session)
                    {
                        MPD = daneMPD,
                        Instalacja = this.Session.FindObject<BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja>(p => p.DaneInstalacji.UUID == vMPD2.DaneInstalacji.Instalacja.Uuid)
                    };


                    foreach (var odpady in odpad.Odpady)
                    {
                        var vMPD3 = odpady.Wytworzony;
                        // Each produced item records the waste, the free-text other waste, and the
                        // masses Masa, Masa_WZUZ, Masa_Deklaracji and Masa_Zaraportowana as given
                        // by the register.
                        var wytworzony = new BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie(this.Session)
                        {
                            MPD = daneInstalacji,
                            Odpad = this.Session.FindObject<BDO_Odpad>(p => p.UUID == vMPD3.OdpadId.UUID),
                            OdpadInny = vMPD3.Wytworzony_Inny,
                            Masa = vMPD3.IloscMg,
                            Masa_WZUZ = vMPD3.IloscMg_Wzuz,
                            Masa_Deklaracji = vMPD3.IloscMg_DeklaracjaWzuz,
                            Masa_Zaraportowana = vMPD3.IloscMg_Raportowana
                        };

                        // Items, then installations, then the place are saved bottom-up before
                        // each is attached to its parent.
                        wytworzony.Save();
                        daneInstalacji.Wytworzony.Add(wytworzony);
                    }

                    daneInstalacji.Save();
                    daneMPD.Instalacje.Add(daneInstalacji);
                }


                daneMPD.Save();
                this.Dzial_XIII_PonowneUzycie.Add(daneMPD);
                this.Dzial_XIII_PonowneUzycie.Save();
            }

            return new Allemex.Dodatki.ViewModel.Blad_ViewModel();
        }

        /// <summary>
        /// Dział XIII - Stan magazynu na koniec sprawozdaniowego roku kalendarzowego
        /// </summary>
        /// <returns></returns>
        public Allemex.Dodatki.ViewModel.Blad_ViewModel Importuj_Dzial_XIII_StanMagazynu()
        {
            //Pobierz dane odnośnie MPD
            var dane_mpd = Allemex.Dodatki.BDO.BDO_API.Sprawozdanie_Dzial_XIII_StanMagazynu(this.UUID, this.TokenDostepowy);
            // Uses the stored UUID and token; an error returns before the old rows are touched.
            if (dane_mpd.IsError == true)
                return dane_mpd;

            //Wyczyść dotychczasowe dane dla MPD
            this.Dzial_XIII_StanMagazynu.Clear();
            this.Dzial_XIII_StanMagazynu.Save();


            //Pobierz dane o wszystkich zdefiniowanych/dostępnych MPD
            var programy_ochrony = dane_mpd.Value.ProgramyOchrony.Select(p => new Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe.SprawozdanieOdpadowe_Dzial_XIII_StanMagazynu_MPD(p)).ToList();

            //Dla każdego programu ochrony wykonaj zapisanie danych
            foreach (var mpd in programy_ochrony)
            {
                //Tworzenie obiektu programu ochrony
                var vMPD = mpd;
                // Place and station are found by IdentyfikatorFunkcjonowaniaBdo rather than by an
                // installation UUID.
                var daneMPD = new BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD(this.Session)
                {
                    MPD = this.Session.FindObject<BDO_Sprawozdanie_Odpady_MPD>(p => p.Stacja.UUID == vMPD.IdentyfikatorFunkcjonowaniaBdo),
                    Stacja = this.Session.FindObject<BDO_StacjaDemontazu_Stacja>(p => p.UUID == vMPD.IdentyfikatorFunkcjonowaniaBdo)
                };


                foreach (var odpad in mpd.InformacjeZWszystkichPkd)
                {
                    //Tworzenie obiektu programu ochrony
                    var vMPD2 = odpad;
                    // The middle level here is keyed by PKD code, not by installation; an unknown
                    // code leaves PKD null.
                    var daneInstalacji = new BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD_Instalacja(this.Session)
                    {
                        MPD = daneMPD,
                        PKD = this.Session.FindObject<BDO_Slownik_PKD>(p => p.Kod == vMPD2.Pkd)
                    };


                    foreach (var odpady in odpad.Odpady)
                    {
                        var vMPD3 = odpady.Wytworzony;
                        // The storage kind is a BDO_RodzajMagazynowania record looked up by ID;
                        // unknown IDs leave it null.
                        var wytworzony = new BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_Odpad(this.Session)
                        {
                            MPD = daneInstalacji,
                            Odpad = this.Session.FindObject<BDO_Odpad>(p => p.UUID == vMPD3.UUID),
                            OdpadInny = vMPD3.Wytworzony_Inny,
                            Masa = vMPD3.Masa,
                            Masa_WZUZ = vMPD3.Masa_WZUZ,
                            Masa_Deklaracji = vMPD3.Masa_Deklaracji,
                            Masa_Zaraportowana = vMPD3.Masa_Zraportowana,
                            Magazynowanie = this.Session.FindObject<BDO_RodzajMagazynowania>(p => p.ID == vMPD3.Magazynowanie)
                        };

                        daneInstalacji.Odpady.Add(wytworzony);
                    }

                    daneMPD.Instalacje.Add(daneInstalacji);
                }

                // No object of this section is saved on its own; only the collection's Save is
                // called per place.
                this.Dzial_XIII_StanMagazynu.Add(daneMPD);
                this.Dzial_XIII_StanMagazynu.Save();
            }

            return new Allemex.Dodatki.ViewModel.Blad_ViewModel();
        }

        /// <summary>
        /// Dział XIII - Odpady składowane/unieszkodliwiane przez składowanie lub spalanie w instalacji
        /// </summary>
        /// <returns></returns>
        public Allemex.Dodatki.ViewModel.Blad_ViewModel Importuj_Dzial_XIII_Instalacje_Unieszkodliwianie()
        {
            //Pobierz dane odnośnie MPD
            var dane_mpd = Allemex.Dodatki.BDO.BDO_API.Sprawozdanie_Dzial_XIII_Unieszkodliwianie(this.UUID, this.TokenDostepowy);
            // Uses the stored UUID and token; an error returns before the old rows are touched.
            if (dane_mpd.IsError == true)
                return dane_mpd;

            //Wyczyść dotychczasowe dane dla MPD
            this.Dzial_XIII_Instalacja_Unieszkodliwianie.Clear();
            this.Dzial_XIII_Instalacja_Unieszkodliwianie.Save();


            //Pobierz dane o wszystkich zdefiniowanych/dostępnych MPD
            var programy_ochrony = dane_mpd.Value.ProgramyOchrony.Select(p => new Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe.SprawozdanieOdpadowe_Dzial_XIII_Unieszkodliwianie_MPD(p)).ToList();

            //Dla każdego programu ochrony wykonaj zapisanie danych
            foreach (var mpd in programy_ochrony)
            {
                //Tworzenie obiektu programu ochrony
                var vMPD = mpd;
                // Place and station are found by the register's StacjaUUID.
                var daneMPD = new BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD(this.Session)
                {
                    MPD = this.Session.FindObject<BDO_Sprawozdanie_Odpady_MPD>(p => p.Stacja.UUID == vMPD.MPD.StacjaUUID),
                    Stacja = this.Session.FindObject<BDO_StacjaDemontazu_Stacja>(p => p.UUID == vMPD.MPD.StacjaUUID)
                };


                foreach (var odpad in mpd.Instalacje)
                {
                    //Tworzenie obiektu programu ochrony
                    var vMPD2 = odpad;
                    var daneInstalacji = new BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD_Instalacja(this.Session)
                    {
                        MPD = daneMPD,
                        Instalacja = this.Session.FindObject<BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja>(p => p.DaneInstalacji.UUID == vMPD2.DaneInstalacji.Instalacja.Uuid)
                    };


                    foreach (var odpady in odpad.Odpady)
                    {
                        var vMPD3 = odpady.Odpad;
                        // Besides the masses, each item records Masa_WMiejscu and the disposal
                        // action, a BDO_RodzajeDzialaniaUnieszkodliwianie record whose ID equals
                        // the action symbol.
                        var wytworzony = new BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_Odpad(this.Session)
                        {
                            MPD = daneInstalacji,
                            Odpad = this.Session.FindObject<BDO_Odpad>(p => p.UUID == vMPD3.OdpadId.UUID),
                            OdpadInny = vMPD3.UnieszkodliwianieOdpadPrzyjecieInne,
                            Masa = vMPD3.Masa,
                            Masa_WMiejscu = vMPD3.MasaWMiejscuExport,
                            Masa_WZUZ = vMPD3.WzuzMasa,
                            Masa_Deklaracji = vMPD3.MasaDeklaracjiWzuz,
                            Masa_Zaraportowana = vMPD3.MasaZaraportowano,
                            Dzialanie = this.Session.FindObject<BDO_RodzajeDzialaniaUnieszkodliwianie>(p => p.ID == vMPD3.DzialanieId.KodSymbolDzialaniaIUnieszkodliwiania)
                        };

                        daneInstalacji.Odpady.Add(wytworzony);
                    }

                    daneMPD.Instalacje.Add(daneInstalacji);
                }

                // As in the storage import, only the collection's Save is called per place.
                this.Dzial_XIII_Instalacja_Unieszkodliwianie.Add(daneMPD);
                this.Dzial_XIII_Instalacja_Unieszkodliwianie.Save();
            }

            return new Allemex.Dodatki.ViewModel.Blad_ViewModel();
        }

        /// <summary>
        /// Dział XIII - Ogólne zestawienie informacji o osobach fizycznych
        /// </summary>
        /// <returns></returns>
        public Allemex.Dodatki.ViewModel.Blad_ViewModel Importuj_Dzial_XIII_PrzekazanieFizycznym()
        {
            //Pobierz dane odnośnie MPD
            var dane_mpd = Allemex.Dodatki.BDO.BDO_API.Sprawozdanie_Dzial_XIII_Osoby(this.UUID, this.TokenDostepowy);
            // Uses the stored UUID and token; an error returns before the old rows are touched.
            if (dane_mpd.IsError == true)
                return dane_mpd;

            //Wyczyść dotychczasowe dane dla MPD
            this.Dzial_XIII_OsobyFizyczne.Clear();
            this.Dzial_XIII_OsobyFizyczne.Save();


            //Pobierz dane o wszystkich zdefiniowanych/dostępnych MPD
            var programy_ochrony = dane_mpd.Value.ProgramyOchrony.Select(p => new Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe.SprawozdanieOdpadowe_Dzial_XIII_OsobyFizyczne_MPD(p)).ToList();

            //Dla każdego programu ochrony wykonaj zapisanie danych
            foreach (var mpd in programy_ochrony)
            {
                //Tworzenie obiektu programu ochrony
                var vMPD = mpd;
                // Place and station are found by the register place's AccountGuid.
                var daneMPD = new BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD(this.Session)
                {
                    MPD = this.Session.FindObject<BDO_Sprawozdanie_Odpady_MPD>(p => p.Stacja.UUID == vMPD.MPD.AccountGuid),
                    Stacja = this.Session.FindObject<BDO_StacjaDemontazu_Stacja>(p => p.UUID == vMPD.MPD.AccountGuid)
                };


                foreach (var odpad in mpd.Instalacje)
                {
                    //Tworzenie obiektu programu ochrony
                    var vMPD2 = odpad;
                    // The installation is matched through DaneInstalacji.Uuid directly, one level
                    // shallower than in the Ponowne Uzycie and disposal imports.
                    var daneInstalacji = new BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD_Instalacja(this.Session)
                    {
                        MPD = daneMPD,
                        Instalacja = this.Session.FindObject<BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja>(p => p.DaneInstalacji.UUID == vMPD2.DaneInstalacji.Uuid)
                    };


                    foreach (var odpady in odpad.Odpady)
                    {
                        //Tworzenie obiektu programu ochrony
                        var vMPD3 = odpady;
                        // The other-waste text comes from Client_Inny; the masses are copied
                        // unchanged.
                        var wytworzony = new BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_Odpad(this.Session)
                        {
                            MPD = daneInstalacji,
                            Odpad = this.Session.FindObject<BDO_Odpad>(p => p.UUID == vMPD3.OdpadId.UUID),
                            OdpadInny = vMPD3.Client_Inny,
                            Masa = vMPD3.Masa,
                            Masa_WZUZ = vMPD3.Masa_WZUZ,
                            Masa_Deklaracji = vMPD3.Masa_Deklaracji,
                            Masa_Zaraportowana = vMPD3.Masa_Zraportowana
                        };

                        daneInstalacji.Odpady.Add(wytworzony);
                    }

                    daneMPD.Instalacje.Add(daneInstalacji);
                }

                this.Dzial_XIII_OsobyFizyczne.Add(daneMPD);
                this.Dzial_XIII_OsobyFizyczne.Save();
            }

            return new Allemex.Dodatki.ViewModel.Blad_ViewModel();
        }

        #endregion

        /// <summary>
        /// Backing field of a free-text value limited to 255 characters by the Size attribute.
        /// </summary>
        private string fStrumienOdpadow;
        /// <summary>
        /// Strumień odpadów, który podają wiersze importu (Dzial_II_Import.StrumienOdpadow)
        /// </summary>
        [DisplayName("StrumienOdpadow")]
        [Size(255)]
        public string StrumienOdpadow
        {
            get { return fStrumienOdpadow; }
            set { SetPropertyValue<string>(nameof(StrumienOdpadow), ref fStrumienOdpadow, value); }
        }
    }
}
