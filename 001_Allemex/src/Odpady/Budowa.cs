/*
 * Maps a construction site to the "Budowa" table through XPO, with an address, contact details,
 * start and end dates, an active flag and references to a branch, a KEO document series and a
 * settings object. Every property setter goes through SetPropertyValue, so XPO records each change
 * and raises the change notification the session and bound editors rely on. Reference properties
 * are stored as foreign key columns whose names are given explicitly. The static helpers and
 * non-persistent properties in the last region return fixed values and touch no data.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    #region Definicje obiektów bazy danych
    /// <summary>
    /// With optimistic locking on, XPO keeps a version field and rejects a save when the row was
    /// changed by another session after this object was loaded, so concurrent edits surface as an
    /// exception on commit rather than silently overwriting.
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("Budowa")]
    public class Budowa : XPLiteObject
    {
        #region Pola bazy danych
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        string fKodBudowy;
        /// <summary>
        /// Size sets the column width; most text columns here use 255, while the house and flat
        /// numbers use 20.
        /// </summary>
        [Size(255)]
        public string KodBudowy
        {
            get { return fKodBudowy; }
            set { SetPropertyValue<string>(nameof(KodBudowy), ref fKodBudowy, value); }
        }

        string fNazwaBudowy;
        [Size(255)]
        public string NazwaBudowy
        {
            get { return fNazwaBudowy; }
            set { SetPropertyValue<string>(nameof(NazwaBudowy), ref fNazwaBudowy, value); }
        }

        string fUlica;
        [Size(255)]
        public string Ulica
        {
            get { return fUlica; }
            set { SetPropertyValue<string>(nameof(Ulica), ref fUlica, value); }
        }

        string fNrDomu;
        [Size(20)]
        public string NrDomu
        {
            get { return fNrDomu; }
            set { SetPropertyValue<string>(nameof(NrDomu), ref fNrDomu, value); }
        }

        string fNrLokalu;
        [Size(20)]
        public string NrLokalu
        {
            get { return fNrLokalu; }
            set { SetPropertyValue<string>(nameof(NrLokalu), ref fNrLokalu, value); }
        }

        string fKodPocztowy;
        [Size(255)]
        public string KodPocztowy
        {
            get { return fKodPocztowy; }
            set { SetPropertyValue<string>(nameof(KodPocztowy), ref fKodPocztowy, value); }
        }

        string fMiasto;
        [Size(255)]
        public string Miasto
        {
            get { return fMiasto; }
            set { SetPropertyValue<string>(nameof(Miasto), ref fMiasto, value); }
        }

        string fGmina;
        [Size(255)]
        public string Gmina
        {
            get { return fGmina; }
            set { SetPropertyValue<string>(nameof(Gmina), ref fGmina, value); }
        }

        string fPowiat;
        [Size(255)]
        public string Powiat
        {
            get { return fPowiat; }
            set { SetPropertyValue<string>(nameof(Powiat), ref fPowiat, value); }
        }

        string fWojewodztwo;
        [Size(255)]
        public string Wojewodztwo
        {
            get { return fWojewodztwo; }
            set { SetPropertyValue<string>(nameof(Wojewodztwo), ref fWojewodztwo, value); }
        }

        string fKontakt_Nazwa;
        [Size(255)]
        public string Kontakt_Nazwa
        {
            get { return fKontakt_Nazwa; }
            set { SetPropertyValue<string>(nameof(Kontakt_Nazwa), ref fKontakt_Nazwa, value); }
        }

        string fKontakt_Telefon;
        [Size(255)]
        public string Kontakt_Telefon
        {
            get { return fKontakt_Telefon; }
            set { SetPropertyValue<string>(nameof(Kontakt_Telefon), ref fKontakt_Telefon, value); }
        }

        string fKontakt_Fax;
        [Size(255)]
        public string Kontakt_Fax
        {
            get { return fKontakt_Fax; }
            set { SetPropertyValue<string>(nameof(Kontakt_Fax), ref fKontakt_Fax, value); }
        }

        string fKontakt_Email;
        [Size(255)]
        public string Kontakt_Email
        {
            get { return fKontakt_Email; }
            set { SetPropertyValue<string>(nameof(Kontakt_Email), ref fKontakt_Email, value); }
        }

        string fNotatka;
        /// <summary>
        /// Unlimited size maps the note to a text column with no length limit.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Notatka
        {
            get { return fNotatka; }
            set { SetPropertyValue<string>(nameof(Notatka), ref fNotatka, value); }
        }

        /// <summary>
        /// DateTime is not nullable, so a site with no date set stores DateTime.MinValue rather
        /// than an empty value.
        /// </summary>
        DateTime fDataRozpoczecia;
        public DateTime DataRozpoczecia
		{
            get { return fDataRozpoczecia; }
            set { SetPropertyValue<DateTime>(nameof(DataRozpoczecia), ref fDataRozpoczecia, value); }
		}

        DateTime fDataZakonczenia;
		public DateTime DataZakonczenia
        {
            get { return fDataZakonczenia; }
            set { SetPropertyValue<DateTime>(nameof(DataZakonczenia), ref fDataZakonczenia, value); }
        }

        bool fAktywna;
        public bool Aktywna
        {
            get { return fAktywna; }
            set { SetPropertyValue<bool>(nameof(Aktywna), ref fAktywna, value); }
        }

        DefinicjaOddzialu fOddzial;
        /// <summary>
        /// The reference is stored as the referenced branch's key in column IdOddzialu; a null
        /// reference is stored as null.
        /// </summary>
        [Persistent("IdOddzialu")]
        public DefinicjaOddzialu Oddzial
        {
            get { return fOddzial; }
            set { SetPropertyValue<DefinicjaOddzialu>(nameof(Oddzial), ref fOddzial, value); }
        }

        xKEO_SeriaDokumentow fKEO_SeriaNumeracji;
        [Persistent("IdSerii_KEO")]
        public xKEO_SeriaDokumentow KEO_SeriaNumeracji
        {
            get { return fKEO_SeriaNumeracji; }
            set { SetPropertyValue<xKEO_SeriaDokumentow>(nameof(KEO_SeriaNumeracji), ref fKEO_SeriaNumeracji, value); }
        }

        /// <summary>
        /// Unlike KEO_SeriaNumeracji, the KPO series is kept as a bare integer id, so XPO does not
        /// load or validate the series object and an unset value is 0.
        /// </summary>
        int fIdSerii_KPO;
        public int IdSerii_KPO
        {
            get { return fIdSerii_KPO; }
            set { SetPropertyValue<int>(nameof(IdSerii_KPO), ref fIdSerii_KPO, value); }
        }

        Budowa_Ustawienia fUstawienia;
        /// <summary>
        /// The site's own settings, attached when the site is added from the list.
        /// </summary>
        [Persistent("IdUstawien")]
        public Budowa_Ustawienia Ustawienia
        {
            get { return fUstawienia; }
            set { SetPropertyValue<Budowa_Ustawienia>(nameof(Ustawienia), ref fUstawienia, value); }
        }

        /// <summary>
        /// State flag of the list the site was opened from, set when that list is confirmed.
        /// </summary>
        [NonPersistent]
        public bool AJ;
        #endregion

        #region Konstruktory
        /// <summary>
        /// The parameterless constructor binds the object to XPO's default session; the Session
        /// overload should be used when the object must share a unit of work with others.
        /// </summary>
        public Budowa() : base() { }
        public Budowa(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        #endregion

        #region Metody własne
        /// <summary>
        /// Joins code and name with " - "; a null part becomes an empty string, so code "B01" and
        /// name "Hala" give "B01 - Hala" and two nulls give " - ".
        /// </summary>
        public override string ToString()
        {
            return this.KodBudowy + " - " + this.NazwaBudowy;
        }
        #endregion

        #region ToDelete

        /// <summary>
        /// Returns null for any session, so every caller has to handle a missing list.
        /// </summary>
        public static XPCollection<Budowa> GenerujListe(Session Sesja)
		{
            return null;
		}

        [NonPersistent]
		public string Dane
        {
			// Always returns null.
			get
			{
                return null;
			}
		}

        /// <summary>
        /// Leaves both the combo box and the site unchanged.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, Budowa Budowa)
        {
        }

        [NonPersistent]
        public string Aktywna_Opis
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// A plain non-persistent auto-property; it is not derived from Oddzial and holds only what
        /// a caller assigns.
        /// </summary>
        [NonPersistent]
		public string NazwaOddzialu { get; set; }

		/// <summary>
		/// Returns true for every id, without looking up the site or anything that refers to it.
		/// </summary>
		public static bool CzyMoznaUsunac(int IdBudowy)
		{
            return true;
        }

        public static void Popraw()
		{
            // The session is created only to feed GenerujListe.
            Session Sesja = new Session();
            // GenerujListe may return null, in which case there is nothing to enumerate.
            XPCollection<Budowa> Lista = GenerujListe(Sesja);
            // The loop body is empty, so even a non-null list is only enumerated and no site is
            // changed.
            if (Lista != null)
            foreach (Budowa Budowa in Lista)
			{
            }
        }
		#endregion
	}
    #endregion
}
