/*
 * Maps a usage place, a named postal address with its administrative units and contact numbers, to
 * a database table through XPO, and also offers a plain view-model copy of it. The persistent
 * class keeps each column in a backing field written through SetPropertyValue, so XPO tracks
 * changes, and adds computed read-only members for display and fee lookups. Static helpers load
 * all rows for a session and select a place's entry in a combo box by its Id. The view model
 * copies the twelve text properties, trimming them and turning null into an empty string, so its
 * Adres never meets null.
 */
using DevExpress.Xpo;
using System;

namespace Allemex.Oplaty
{
    /// <summary>
    /// OptimisticLocking makes XPO check a lock field on save, so a row changed by another session
    /// since it was loaded fails to save instead of being overwritten.
    /// </summary>
    [OptimisticLocking(true)]
    public class MiejsceKorzystania : XPLiteObject
    {
        private int fId;
        private string fNazwa;
        private string fUlica;
        private string fNumerDomu;
        private string fNumerLokalu;
        private string fKodPocztowy;
        private string fMiejscowosc;
        private string fGmina;
        private string fPowiat;
        private string fWojewodztwo;
        private string fTelefon;
        private string fFaks;
        private string fEmail;

        public MiejsceKorzystania()
        {
        }

        public MiejsceKorzystania(Session session) : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Key(true) lets the database generate the Id when a new object is first saved; until then
        /// it stays at the int default of 0.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        /// <summary>
        /// Each text column is limited to 255 characters in the schema XPO builds; SetPropertyValue
        /// stores the value, marks the object as changed and raises the change notification.
        /// </summary>
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        [Size(255)]
        public string Ulica
        {
            get { return fUlica; }
            set { SetPropertyValue<string>("Ulica", ref fUlica, value); }
        }

        [Size(255)]
        public string NumerDomu
        {
            get { return fNumerDomu; }
            set { SetPropertyValue<string>("NumerDomu", ref fNumerDomu, value); }
        }

        [Size(255)]
        public string NumerLokalu
        {
            get { return fNumerLokalu; }
            set { SetPropertyValue<string>("NumerLokalu", ref fNumerLokalu, value); }
        }

        [Size(255)]
        public string KodPocztowy
        {
            get { return fKodPocztowy; }
            set { SetPropertyValue<string>("KodPocztowy", ref fKodPocztowy, value); }
        }

        [Size(255)]
        public string Miejscowosc
        {
            get { return fMiejscowosc; }
            set { SetPropertyValue<string>("Miejscowosc", ref fMiejscowosc, value); }
        }

        [Size(255)]
        public string Gmina
        {
            get { return fGmina; }
            set { SetPropertyValue<string>("Gmina", ref fGmina, value); }
        }

        [Size(255)]
        public string Powiat
        {
            get { return fPowiat; }
            set { SetPropertyValue<string>("Powiat", ref fPowiat, value); }
        }

        [Size(255)]
        public string Wojewodztwo
        {
            get { return fWojewodztwo; }
            set { SetPropertyValue<string>("Wojewodztwo", ref fWojewodztwo, value); }
        }

        [Size(255)]
        public string Telefon
        {
            get { return fTelefon; }
            set { SetPropertyValue<string>("Telefon", ref fTelefon, value); }
        }

        [Size(255)]
        public string Faks
        {
            get { return fFaks; }
            set { SetPropertyValue<string>("Faks", ref fFaks, value); }
        }

        [Size(255)]
        public string Email
        {
            get { return fEmail; }
            set { SetPropertyValue<string>("Email", ref fEmail, value); }
        }

        /// <summary>
        /// The municipality of the address as a table row (its Nazwa); null when none is set.
        /// </summary>
        [NonPersistent]
        public Tabela_A_Gmina Ulica_Gmina => string.IsNullOrWhiteSpace(Gmina) ? null : new Tabela_A_Gmina(Gmina.Trim());

        /// <summary>
        /// Each read builds a new StawkaOplat on this object's session, so state set on one
        /// instance is not kept for the next read.
        /// </summary>
        [NonPersistent]
        public StawkaOplat StawkaOplat => new StawkaOplat(Session);

        /// <summary>
        /// Returns the raw Nazwa, untrimmed and null when no name is set.
        /// </summary>
        public override string ToString()
        {
            return this.fNazwa;
        }

        /// <summary>
        /// Joins name, street, postal code and town, giving "N; U; K M" for Nazwa N, Ulica U,
        /// KodPocztowy K and Miejscowosc M. House and flat numbers are left out, and a null part
        /// concatenates as an empty string, so no exception is thrown.
        /// </summary>
        [NonPersistent]
        public string Adres { 
            get {
              return this.Nazwa + "; " +this.Ulica+ "; "+ this.KodPocztowy + " "+this.Miejscowosc;
            }
            
        }

        /// <summary>
        /// Returns an XPCollection of every MiejsceKorzystania in the given session with no sort
        /// order, so rows come in the order the data store returns them; XPO loads the collection
        /// on first access.
        /// </summary>
        public static XPCollection<MiejsceKorzystania> GenerujListe(Session Sesja)
        {
            XPCollection<MiejsceKorzystania> Dane = new XPCollection<MiejsceKorzystania>(Sesja);
            Dane.Sorting.Clear();
            return Dane;
        }

       /// <summary>
       /// Selects in the combo box the item whose text equals "* - Id - *" for the given place,
       /// e.g. "* - 7 - *" for Id 7. EditValue is cleared first, so when no item matches nothing
       /// stays selected. The loop does not stop at a match, so with duplicates the last one wins.
       /// Miejsce must not be null.
       /// </summary>
       public static void Wybierz (DevExpress.XtraEditors.ComboBoxEdit Lista,MiejsceKorzystania Miejsce)
        {
            String IDSzukane = Miejsce.Id.ToString();
            String Szukane = "* - " + IDSzukane + " - *";


            Lista.EditValue = null;
                int i = 0;
                int IloscElementow = Lista.Properties.Items.Count;
                while (i < IloscElementow)
                {
                    String Element = Lista.Properties.Items[i].ToString();
                    if (Element == Szukane)
                    {
                    Lista.SelectedIndex = i;
                    }
                    i++;
                }
        }

    }

    /// <summary>
    /// Detached copy of a place's text fields for display; it holds no session and does no change
    /// tracking.
    /// </summary>
    public class MiejsceKorzystania_ViewModel
    {
        /// <summary>
        /// Starts every field as an empty string so that Adres and bindings never get null.
        /// </summary>
        public MiejsceKorzystania_ViewModel() {
            this.Nazwa = "";
            this.Ulica = "";
            this.NumerDomu = "";
            this.NumerLokalu = "";
            this.KodPocztowy = "";
            this.Miejscowosc = "";
            this.Gmina = "";
            this.Powiat = "";
            this.Wojewodztwo = "";
            this.Telefon = "";
            this.Faks = "";
            this.Email = "";
        }

        public MiejsceKorzystania_ViewModel(MiejsceKorzystania Model)
        {
            this.SetData(Model);
        }

        /// <summary>
        /// Copies each model field trimmed and turns null into an empty string; e.g. Nazwa "  Hala
        /// " becomes "Hala". Model must not be null. Every field is overwritten, so calling it
        /// again fully replaces earlier data.
        /// </summary>
        public void SetData(MiejsceKorzystania Model)
        {

            if (Model.Nazwa != null) { this.Nazwa = Model.Nazwa.Trim(); } else { this.Nazwa = ""; }
            if (Model.Ulica != null) { this.Ulica = Model.Ulica.Trim(); } else { this.Ulica = ""; }
            if (Model.NumerDomu != null) { this.NumerDomu = Model.NumerDomu.Trim(); } else { this.NumerDomu = ""; }
            if (Model.NumerLokalu != null) { this.NumerLokalu = Model.NumerLokalu.Trim(); } else { this.NumerLokalu = ""; }
            if (Model.KodPocztowy != null) { this.KodPocztowy = Model.KodPocztowy.Trim(); } else { this.KodPocztowy = ""; }
            if (Model.Miejscowosc != null) { this.Miejscowosc = Model.Miejscowosc.Trim(); } else { this.Miejscowosc = ""; }
            if (Model.Gmina != null) { this.Gmina = Model.Gmina.Trim(); } else { this.Gmina = ""; }
            if (Model.Powiat != null) { this.Powiat = Model.Powiat.Trim(); } else { this.Powiat = ""; }
            if (Model.Wojewodztwo != null) { this.Wojewodztwo = Model.Wojewodztwo.Trim(); } else { this.Wojewodztwo = ""; }
            if (Model.Telefon != null) { this.Telefon = Model.Telefon.Trim(); } else { this.Telefon = ""; }
            if (Model.Faks != null) { this.Faks = Model.Faks.Trim(); } else { this.Faks = ""; }
            if (Model.Email != null) { this.Email = Model.Email.Trim(); } else { this.Email = ""; }

        }


        public String Nazwa { get; set; }
        public String Ulica { get; set; }
        public String NumerDomu { get; set; }
        public String NumerLokalu { get; set; }
        public String KodPocztowy { get; set; }
        public String Miejscowosc { get; set; }
        public String Gmina { get; set; }
        public String Powiat { get; set; }
        public String Wojewodztwo { get; set; }
        public String Telefon { get; set; }
        public String Faks { get; set; }
        public String Email { get; set; }

        /// <summary>
        /// Same format as the model's Adres but built from trimmed values, e.g. "Hala; ; K M" when
        /// Ulica was null on the model.
        /// </summary>
        public String Adres { get {
                return this.Nazwa + "; " + this.Ulica + "; " + this.KodPocztowy + " " + this.Miejscowosc;
            } }

    }
}
