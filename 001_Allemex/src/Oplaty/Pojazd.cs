/*
 * A vehicle record persisted by XPO, holding its name, registration, engine and fuel kinds and
 * whether CNG was fitted at the factory. Every stored property writes through SetPropertyValue, so
 * the session sees each change and saves it on commit. IloscPaliwa is kept only in memory. The
 * static Wybierz finds a vehicle object among a combo's items by reference, and ToString gives the
 * text those combos display.
 */
namespace Allemex.Oplaty
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.XtraEditors;
    using System.Diagnostics;
    using DevExpress.XtraEditors.Controls;
    using System.Reflection.Emit;
    using System.Security.Cryptography.X509Certificates;


    [OptimisticLocking(true)]
    public class Pojazd : XPLiteObject
    {
        public Pojazd() { }

        public Pojazd(Session session) : base(session) { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        int fOId;
        /// <summary>
        /// Persistent maps the key to the column OID, and Key(true) lets XPO generate its value
        /// when the record is first saved.
        /// </summary>
        [Persistent("OID")]
        [Key(true)]
        public int Id
        {
            get { return fOId; }
            set { SetPropertyValue("OID", ref fOId, value); }
        }

        string fNazwa;
        /// <summary>
        /// Size limits the database column to 255 characters.
        /// </summary>
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }

        DateTime fDataRejestracji;
        public DateTime DataRejestracji
        {
            get { return fDataRejestracji; }
            set { SetPropertyValue("DataRejestracji", ref fDataRejestracji, value); }
        }

        string fNumerRejestracyjny;
        /// <summary>
        /// Size limits this column to 100 characters.
        /// </summary>
        [Size(100)]
        public string NumerRejestracyjny
        {
            get { return fNumerRejestracyjny; }
            set { SetPropertyValue("NumerRejestracyjny", ref fNumerRejestracyjny, value); }
        }

        string fKomentarz;
        [Size(255)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue("Komentarz", ref fKomentarz, value); }
        }

        bool fCNG_Fabryczny;
        public bool CNG_Fabryczny
        {
            get { return fCNG_Fabryczny; }
            set { SetPropertyValue("CNG_Fabryczny", ref fCNG_Fabryczny, value); }
        }

        RodzajSilnika fRodzajSilnika;
        public RodzajSilnika RodzajSilnika
        {
            get { return fRodzajSilnika; }
            set { SetPropertyValue("RodzajSilnika", ref fRodzajSilnika, value); }
        }

        RodzajPaliwa fRodzajPaliwa;
        public RodzajPaliwa RodzajPaliwa
        {
            get { return fRodzajPaliwa; }
            set { SetPropertyValue("RodzajPaliwa", ref fRodzajPaliwa, value); }
        }

        /// <summary>
        /// Never hides the backing field from the debugger, so only the property shows there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal fIloscPaliwa;
        /// <summary>
        /// NonPersistent keeps the value out of the database; it lasts only as long as this object
        /// instance, though SetPropertyValue still raises change notification.
        /// </summary>
        [NonPersistent]
        public decimal IloscPaliwa { get => fIloscPaliwa; set => SetPropertyValue("IloscPaliwa", ref fIloscPaliwa, value); }

        public decimal ObliczOplate(DateTime DataOd, DateTime DataDo)
        {
            return 0.0M;    
        }

        public decimal ObliczOplate_I_Polrocze(int Rok, RodzajOkresu Okres)
        {
            return 0.0M;    
        }

        public static decimal ObliczSpalanie(int RodzajSilnika, string RodzajPaliwa, bool CNG_Fabryczny, int Rok, RodzajOkresu Okres)
        { 
            return 0.0M;
        }

        /// <summary>
        /// The association name must be identical on the Pojazd_Spalanie side for XPO to pair the
        /// two ends.
        /// </summary>
        [DevExpress.Xpo.Association("Pojazd-Pojazd_Spalanie"), DevExpress.Xpo.Aggregated]
        public XPCollection<Pojazd_Spalanie> Spalanie
        {
            get
            {
                return null;
            }
        }

        public static void Importuj_Shell(string Sciezka)
        {
            
        }

        public static void Importuj_Orlen(string Sciezka)
        {

        }

        public static void Importuj_Orlen_2(string Sciezka)
        {

        }

        public static void Importuj_Shell2(string Sciezka)
        {
            
        }

        public static void Importuj_LUKOIL(string Sciezka)
        {
            
        }

        /// <summary>Selects the vehicle among the combo's items (the same object, as Urzadzenie.Wybierz); none clears the choice.</summary>
        public static void Wybierz(ComboBoxEdit Lista, Pojazd Pojazd)
        {
            // Cast throws if any item is not a Pojazd. When the vehicle is absent or null,
            // FindIndex gives -1. For example, with items [A, B] and B passed in, the index is 1;
            // a null Lista does nothing.
            if (Lista != null)
                Lista.SelectedIndex = Lista.Properties.Items.Cast<Pojazd>().ToList().FindIndex(p => p == Pojazd);
        }

        /// <summary>The vehicle as lists and combos show it: its name and registration number.</summary>
        public override string ToString()
        {
            // For example, Nazwa "Bus" with NumerRejestracyjny "ABC 123" gives "Bus ABC 123". An
            // empty or null number gives just "Bus".
            return string.IsNullOrEmpty(NumerRejestracyjny) ? Nazwa : Nazwa + " " + NumerRejestracyjny;
        }
    }
}
