/*
 * Defines two plain row classes for a certificate, one for equipment entries with their masses and
 * processes and one holding only identifiers, and an XPO-persisted dictionary of waste origin
 * sources. The dictionary class maps to the table zrodla_pochodzenia_odpadow and has static
 * helpers that load its rows and turn each into a "Kod source" string. Those strings come from
 * ToString and are what the lookup, list and name helpers return.
 */
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>
    /// In-memory equipment row, not an XPO object: IdZaswiadczenia links it to a certificate, and
    /// every setter stores its value unchecked, including the decimal masses.
    /// </summary>
    public class ZaswiadczenieSprzet_PozycjaSprzet
    {
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private int id_zaswiadczenia;

        public int IdZaswiadczenia
        {
            get { return id_zaswiadczenia; }
            set { id_zaswiadczenia = value; }
        }
        private string numer_grupy;

        public string NumerGrupy
        {
            get { return numer_grupy; }
            set { numer_grupy = value; }
        }
        private string nazwa_grupy;

        public string NazwaGrupy
        {
            get { return nazwa_grupy; }
            set { nazwa_grupy = value; }
        }
        private string numer_rodzaju;

        public string NumerRodzaju
        {
            get { return numer_rodzaju; }
            set { numer_rodzaju = value; }
        }
        private string nazwa_rodzaju;

        public string NazwaRodzaju
        {
            get { return nazwa_rodzaju; }
            set { nazwa_rodzaju = value; }
        }
        private string proces_recyklingu;

        public string ProcesRecyklingu
        {
            get { return proces_recyklingu; }
            set { proces_recyklingu = value; }
        }

        private string proces_odzysku;
        public string ProcesOdzysku
        {
            get { return proces_odzysku; }
            set { proces_odzysku = value; }
        }
        private string proces_unieszkodliwiania;
        public string ProcesUnieszkodliwiania
        {
            get { return proces_unieszkodliwiania; }
            set { proces_unieszkodliwiania = value; }
        }
        private decimal masa_przyjetego_sprzetu;
        public decimal MasaPrzyjetegoSprzetu
        {
            get { return masa_przyjetego_sprzetu; }
            set { masa_przyjetego_sprzetu = value; }
        }
        private decimal masa_przetworzonego_sprzetu;
        public decimal MasaPrzetworzonegoSprzetu
        {
            get { return masa_przetworzonego_sprzetu; }
            set { masa_przetworzonego_sprzetu = value; }
        }
        private decimal masa_sprzetu_do_ponownego_uzycia;

        public decimal MasaSprzetuDoPonownegoUzycia
        {
            get { return masa_sprzetu_do_ponownego_uzycia; }
            set { masa_sprzetu_do_ponownego_uzycia = value; }
        }
        private decimal masa_czesci_do_ponownego_uzycia;

        public decimal MasaCzesciDoPonownegoUzycia
        {
            get { return masa_czesci_do_ponownego_uzycia; }
            set { masa_czesci_do_ponownego_uzycia = value; }
        }
    }
    /// <summary>
    /// Holds only its own Id and the certificate Id it belongs to.
    /// </summary>
    public class ZaswiadczenieSprzet_PozycjaOdpady
    {
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private int id_zaswiadczenia;

        public int IdZaswiadczenia
        {
            get { return id_zaswiadczenia; }
            set { id_zaswiadczenia = value; }
        }
    }
    /// <summary>
    /// Klasa reprezentująca słownik do wyboru źródła powstawania odpadów.
    /// </summary>
    [OptimisticLocking(true),Persistent("zrodla_pochodzenia_odpadow")]
    public class ZrodloPochodzeniaOdpadu : XPLiteObject
    {
        /// <summary>
        /// Backing field for the key, written by XPO when it assigns the generated value.
        /// </summary>
        int fId;

        /// <summary>
        /// Binds the object to Session.DefaultSession, whereas the other constructor takes a
        /// caller-chosen session.
        /// </summary>
        public ZrodloPochodzeniaOdpadu()
            : base(Session.DefaultSession)
        { }

        public ZrodloPochodzeniaOdpadu(Session session) : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Key(true) lets XPO generate the Id on save, so new objects need not set it.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { fId = value; }

        }

        string fZrodloPochodzenia;

        /// <summary>
        /// Maps this property to the column zrodlo_pochodzenia, while the other persisted
        /// properties keep XPO's default column mapping.
        /// </summary>
        [Persistent("zrodlo_pochodzenia")]
        [Size(255)]
        public string ZrodloPochodzenia
        {
            get { return fZrodloPochodzenia; }
            set { fZrodloPochodzenia = value; }
        }

        string fKod;

        [Size(255)]
        public string Kod
        {
            get { return fKod; }
            set { fKod = value; }
        }

        /// <summary>
        /// Marks the entry ZnajdzDomyslne looks for.
        /// </summary>
        bool fDomyslne;

        public bool Domyslne
        {
            get { return fDomyslne; }
            set { fDomyslne = value; }
        }

        int fNumer;
        /// <summary>The source's number (1: waste of the KTRPP, 3: of small processors).</summary>
        public int Numer
        {
            get { return fNumer; }
            set { fNumer = value; }
        }
        /// <summary>
        /// Returns the ToString text of the entry flagged Domyslne, or null when none is flagged.
        /// When several are flagged, the loop overwrites result each time, so the last one loaded
        /// wins: rows A then B flagged gives B's text.
        /// </summary>
        public static string ZnajdzDomyslne()
        {
            string result = null;

            // Opens its own session on XpoDefault.DataLayer, so that data layer must be set up
            // before this is called. The session is disposed here, and only a string leaves it.
            using (var sesja = new Session(XpoDefault.DataLayer))
            {
                using (var kolekcja = new XPCollection(sesja, typeof(ZrodloPochodzeniaOdpadu), new BinaryOperator("Domyslne", true, BinaryOperatorType.Equal)))
                {

                    foreach (ZrodloPochodzeniaOdpadu zrodlo in kolekcja)
                    {
                        result = zrodlo.ToString();
                    }
                }
            }



            return result;
        }

        /// <summary>
        /// Loads every entry through the caller's session, which it does not dispose, and returns
        /// their texts in load order. An empty table gives an empty list, not null.
        /// </summary>
        public static List<string> GenerujListe(Session sesja)
        {
            List<string> lista = new List<string>();

            using (var kolekcja = new XPCollection(sesja, typeof(ZrodloPochodzeniaOdpadu)))
            {
                foreach (ZrodloPochodzeniaOdpadu z in kolekcja)
                {
                    lista.Add(z.ToString());

                }

            }

            return lista;
        }

        /// <summary>
        /// Concatenation turns a null field into empty text: Kod "01" and source "Produkcja" give
        /// "01 Produkcja", and both null give a single space.
        /// </summary>
        public override string ToString()
        {
            return fKod + " " + fZrodloPochodzenia;
        }

        /// <summary>
        /// The name (Kod and source) of the source with this Id, empty when there is none.
        /// </summary>
        public static string PobierzNazwe(Session sesja, int id)
        {
            // GetObjectByKey yields null for an unknown id, so ?. skips ToString and ?? turns the
            // null into "".
            return sesja.GetObjectByKey<ZrodloPochodzeniaOdpadu>(id)?.ToString() ?? "";
        }

    }
}
