/*
 * Holds an Allegro seller account as one XPO row: login credentials and API key, address and
 * contact data, bank accounts, default listing settings and a price for each delivery method.
 * GenerujListe loads all accounts and turns null passwords into empty strings before returning
 * them. Wybierz selects the combo box item with the same Id as a given account, and ToString
 * returns the login so combo items show it. SzyfrujHasla is a static flag shared by the whole
 * process, not a stored column.
 */
using DevExpress.Xpo;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Allegro
{
    /// <summary>
    /// Optimistic locking makes XPO refuse to save an account row that another session modified
    /// after it was loaded, instead of overwriting it.
    /// </summary>
    [OptimisticLocking(true)]
    public class KontoAllegro : XPLiteObject
    {
        private int fId;
        /// <summary>
        /// Key(true) lets XPO assign Id on insert. Wybierz relies on this Id to match accounts
        /// across different object instances.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        private string fLogin;
        /// <summary>
        /// Size(100) sets the column length XPO maps for the login, and the password and API key
        /// below use the same limit. The address and contact fields use 255.
        /// </summary>
        [Size(100)]
        public string Login
        {
            get { return fLogin; }
            set { SetPropertyValue<string>("Login", ref fLogin, value); }
        }

        private string fHaslo;
        [Size(100)]
        public string Haslo
        {
            get { return fHaslo; }
            set { SetPropertyValue<string>("Haslo", ref fHaslo, value); }
        }

        private string fKluczWebApi;
        [Size(100)]
        public string KluczWebApi
        {
            get { return fKluczWebApi; }
            set { SetPropertyValue<string>("KluczWebApi", ref fKluczWebApi, value); }
        }

        private int fNumerKraju;
        public int NumerKraju
        {
            get { return fNumerKraju; }
            set { SetPropertyValue<int>("NumerKraju", ref fNumerKraju, value); }
        }

        private WarunkiPoSprzedazy fWarunkiPoSprzedazy;
        public WarunkiPoSprzedazy WarunkiPoSprzedazy
        {
            get { return fWarunkiPoSprzedazy; }
            set { SetPropertyValue<WarunkiPoSprzedazy>("WarunkiPoSprzedazy", ref fWarunkiPoSprzedazy, value); }
        }

        private bool fDomyslne;
        /// <summary>
        /// This flag marks an account as the default, but nothing in this class keeps it unique
        /// across accounts.
        /// </summary>
        public bool Domyslne
        {
            get { return fDomyslne; }
            set { SetPropertyValue<bool>("Domyslne", ref fDomyslne, value); }
        }

        private string fMiejscowosc;
        [Size(255)]
        public string Miejscowosc
        {
            get { return fMiejscowosc; }
            set { SetPropertyValue<string>("Miejscowosc", ref fMiejscowosc, value); }
        }

        private string fKodPocztowy;
        [Size(255)]
        public string KodPocztowy
        {
            get { return fKodPocztowy; }
            set { SetPropertyValue<string>("KodPocztowy", ref fKodPocztowy, value); }
        }

        private string fKontoBankowe;
        [Size(255)]
        public string KontoBankowe
        {
            get { return fKontoBankowe; }
            set { SetPropertyValue<string>("KontoBankowe", ref fKontoBankowe, value); }
        }

        private string fDrugieKontoBankowe;
        /// <summary>
        /// The DisplayName only repeats the property name, so captions show it unchanged.
        /// </summary>
        [Size(255), DisplayName("DrugieKontoBankowe")]
        public string DrugieKontoBankowe
        {
            get { return fDrugieKontoBankowe; }
            set { SetPropertyValue<string>("DrugieKontoBankowe", ref fDrugieKontoBankowe, value); }
        }

        private string fTelefonKontaktowy;
        [Size(255)]
        public string TelefonKontaktowy
        {
            get { return fTelefonKontaktowy; }
            set { SetPropertyValue<string>("TelefonKontaktowy", ref fTelefonKontaktowy, value); }
        }

        private string fAdresEmail;
        [Size(255)]
        public string AdresEmail
        {
            get { return fAdresEmail; }
            set { SetPropertyValue<string>("AdresEmail", ref fAdresEmail, value); }
        }

        private bool fFakturaVAT;
        public bool FakturaVAT
        {
            get { return fFakturaVAT; }
            set { SetPropertyValue<bool>("FakturaVAT", ref fFakturaVAT, value); }
        }

        private bool fSklep;
        public bool Sklep
        {
            get { return fSklep; }
            set { SetPropertyValue<bool>("Sklep", ref fSklep, value); }
        }

        private string fWojewodztwo;
        /// <summary>
        /// Wojewodztwo stores the province name and Wojewodztwo_Identyfikator its number. Setting
        /// one does not update the other, so callers must keep them in step.
        /// </summary>
        [Size(255)]
        public string Wojewodztwo
        {
            get { return fWojewodztwo; }
            set { SetPropertyValue<string>("Wojewodztwo", ref fWojewodztwo, value); }
        }

        private int fWojewodztwo_Identyfikator;
        [DisplayName("Wojewodztwo_Identyfikator")]
        public int Wojewodztwo_Identyfikator
        {
            get { return fWojewodztwo_Identyfikator; }
            set { SetPropertyValue<int>("Wojewodztwo_Identyfikator", ref fWojewodztwo_Identyfikator, value); }
        }

        private string fMiasto;
        [Size(255)]
        public string Miasto
        {
            get { return fMiasto; }
            set { SetPropertyValue<string>("Miasto", ref fMiasto, value); }
        }

        private int fCzasTrwania;
        /// <summary>
        /// This is a plain number, not a reference to a CzasTrwaniaAukcji row.
        /// </summary>
        public int CzasTrwania
        {
            get { return fCzasTrwania; }
            set { SetPropertyValue<int>("CzasTrwania", ref fCzasTrwania, value); }
        }

        /// <summary>
        /// This property has no backing field because it is delayed: XPO loads the template, up to
        /// 512 characters, only on first read. Writes go through SetDelayedPropertyValue so the
        /// change is still tracked.
        /// </summary>
        [Size(512), Delayed]
        public string SzablonTytulu
        {
            get { return GetDelayedPropertyValue<string>("SzablonTytulu"); }
            set { SetDelayedPropertyValue<string>("SzablonTytulu", value); }
        }

        /// <summary>
        /// Each decimal from here on holds the price for one delivery method, and a new account
        /// starts with 0 in all of them.
        /// </summary>
        private decimal fPaczkaPocztowaEkonomiczna;
        public decimal PaczkaPocztowaEkonomiczna
        {
            get { return fPaczkaPocztowaEkonomiczna; }
            set { SetPropertyValue<decimal>("PaczkaPocztowaEkonomiczna", ref fPaczkaPocztowaEkonomiczna, value); }
        }

        private decimal fListEkonomiczny;
        public decimal ListEkonomiczny
        {
            get { return fListEkonomiczny; }
            set { SetPropertyValue<decimal>("ListEkonomiczny", ref fListEkonomiczny, value); }
        }

        private decimal fPaczkaPocztowaPriorytetowa;
        public decimal PaczkaPocztowaPriorytetowa
        {
            get { return fPaczkaPocztowaPriorytetowa; }
            set { SetPropertyValue<decimal>("PaczkaPocztowaPriorytetowa", ref fPaczkaPocztowaPriorytetowa, value); }
        }

        private decimal fListPriorytetowy;
        public decimal ListPriorytetowy
        {
            get { return fListPriorytetowy; }
            set { SetPropertyValue<decimal>("ListPriorytetowy", ref fListPriorytetowy, value); }
        }

        private decimal fPrzesylkaPobraniowa;
        public decimal PrzesylkaPobraniowa
        {
            get { return fPrzesylkaPobraniowa; }
            set { SetPropertyValue<decimal>("PrzesylkaPobraniowa", ref fPrzesylkaPobraniowa, value); }
        }

        private decimal fListPoleconyEkonomiczny;
        public decimal ListPoleconyEkonomiczny
        {
            get { return fListPoleconyEkonomiczny; }
            set { SetPropertyValue<decimal>("ListPoleconyEkonomiczny", ref fListPoleconyEkonomiczny, value); }
        }

        private decimal fPrzesylkaPobraniowaEkonomiczna;
        public decimal PrzesylkaPobraniowaEkonomiczna
        {
            get { return fPrzesylkaPobraniowaEkonomiczna; }
            set { SetPropertyValue<decimal>("PrzesylkaPobraniowaEkonomiczna", ref fPrzesylkaPobraniowaEkonomiczna, value); }
        }

        private decimal fListPoleconyPriorytetowy;
        public decimal ListPoleconyPriorytetowy
        {
            get { return fListPoleconyPriorytetowy; }
            set { SetPropertyValue<decimal>("ListPoleconyPriorytetowy", ref fListPoleconyPriorytetowy, value); }
        }

        private decimal fPrzesylkaKurierska;
        public decimal PrzesylkaKurierska
        {
            get { return fPrzesylkaKurierska; }
            set { SetPropertyValue<decimal>("PrzesylkaKurierska", ref fPrzesylkaKurierska, value); }
        }

        private decimal fPrzesylkaKurierskaPobraniowa;
        public decimal PrzesylkaKurierskaPobraniowa
        {
            get { return fPrzesylkaKurierskaPobraniowa; }
            set { SetPropertyValue<decimal>("PrzesylkaKurierskaPobraniowa", ref fPrzesylkaKurierskaPobraniowa, value); }
        }

        private decimal fAllegroPaczkomatyInPost;
        public decimal AllegroPaczkomatyInPost
        {
            get { return fAllegroPaczkomatyInPost; }
            set { SetPropertyValue<decimal>("AllegroPaczkomatyInPost", ref fAllegroPaczkomatyInPost, value); }
        }

        private decimal fAllegroKurierInPost;
        public decimal AllegroKurierInPost
        {
            get { return fAllegroKurierInPost; }
            set { SetPropertyValue<decimal>("AllegroKurierInPost", ref fAllegroKurierInPost, value); }
        }

        private decimal fAllegroKurierInPost_Pobranie;
        public decimal AllegroKurierInPost_Pobranie
        {
            get { return fAllegroKurierInPost_Pobranie; }
            set { SetPropertyValue<decimal>("AllegroKurierInPost_Pobranie", ref fAllegroKurierInPost_Pobranie, value); }
        }

        /// <summary>
        /// The Session overload binds the new account to that session, while the parameterless one
        /// falls back to XPO's default session.
        /// </summary>
        public KontoAllegro(Session session) : base(session) { }
        public KontoAllegro() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        public override string ToString()
        {
            return Login;
        }

        /// <summary>
        /// Because it is static, this is one process-wide setting shared by all accounts and not
        /// stored in the database. It starts as true.
        /// </summary>
        public static bool SzyfrujHasla { get; set; } = true;


        public static XPCollection<KontoAllegro> GenerujListe(Session Sesja)
        {
            // The collection covers all KontoAllegro rows in the session and is loaded on first
            // enumeration, which the loop below triggers.
            var Elementy = new XPCollection<KontoAllegro>(Sesja);
            foreach (KontoAllegro element in Elementy)
            {
                // Null passwords become empty strings so later string handling need not test for
                // null. Assigning through the property marks those objects as changed in the
                // session, though nothing here saves them. An existing empty string is reassigned
                // the same value, which changes nothing.
                if (element.Haslo == null || element.Haslo == "")
                {
                    element.Haslo = "";
                }
            }

            return Elementy;
        }


        public static void Wybierz(ComboBoxEdit Lista, KontoAllegro xModel)
        {
            // Items are compared by Id rather than by reference, so an account loaded elsewhere
            // still finds its entry in the list.
            foreach (KontoAllegro element in Lista.Properties.Items)
            {

                // A null xModel never matches, so the loop runs through and the selection stays
                // unchanged, just as when no Id matches.
                if (xModel != null && element.Id == xModel.Id)
                {

                    // The matching list element is assigned, so the selected object is the
                    // instance held in Items.
                    Lista.SelectedItem = element;
                    break;
                }
            }
        }
    }
}
