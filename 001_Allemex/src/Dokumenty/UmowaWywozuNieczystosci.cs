/*
 * Maps a contract with its contractor's details, net price, VAT rate and number of persons to XPO
 * objects, together with its invoice items, its dated annexes and a numbering-series table. The
 * gross value the contract invoices goes through AktualnyAneks: the latest annex dated up to today
 * replaces the contract's price and persons, and the contract and each annex both compute gross
 * through the shared Brutto rounding. Arrears are never stored: static helpers read VAT invoices
 * from the default session, while Zaleglosc and LiczbaZaleglychFaktur only hold what was last
 * assigned. Items and annexes are aggregated, so XPO deletes them with their contract.
 */
using System;
using System.Collections;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Dokumenty
{
    [Persistent("dokumenty_uwn")]
    public partial class UmowaWywozuNieczystosci : XPBaseObject
    {
        /// <summary>
        /// These dates stay DateTime.MinValue until set, and Status reads a MinValue end date as
        /// "no end date".
        /// </summary>
        DateTime data_wystawienia, data_zakonczenia;
        /// <summary>
        /// Backing fields for Zaleglosc, StawkaVAT and CenaNetto; only StawkaVAT and CenaNetto are
        /// mapped to columns.
        /// </summary>
        decimal zaleglosc, stawka_vat, cena_netto;

        /// <summary>
        /// Creates the contract in XPO's default session.
        /// </summary>
        public UmowaWywozuNieczystosci()
        {
		}
		
        /// <summary>
        /// The constructor XPO uses when it loads or creates the contract in a given session.
        /// </summary>
        public UmowaWywozuNieczystosci(Session session) : base(session)
        {
		}
		
        public override void AfterConstruction()
        {
		}
		
		public static void SprawdzStruktureSQL()
		{
		}
		
		public static void SprawdzSerie()
		{
		}
		
		/// <summary>
		/// The database generates the key on save, so it stays 0 on a contract that has not been
		/// saved.
		/// </summary>
		[Persistent("id"), Key(true)]
		public int Id
		{
		    get { return fId; }
		    set { SetPropertyValue(nameof(Id), ref fId, value); }
		}
		private int fId;
		
		[Persistent("komentarz"), Size(1500)]
		public string Komentarz
		{
		    get { return fKomentarz; }
		    set { SetPropertyValue(nameof(Komentarz), ref fKomentarz, value); }
		}
		private string fKomentarz;
		
		/// <summary>
		/// The contractor is kept as a plain id, and its name and address are copied into the
		/// contract's own columns rather than read through a reference.
		/// </summary>
		[Persistent("kontrahent_id")]
		public int IdKontrahenta
		{
		    get { return fIdKontrahenta; }
		    set { SetPropertyValue(nameof(IdKontrahenta), ref fIdKontrahenta, value); }
		}
		private int fIdKontrahenta;
		
		[Persistent("kontrahent_nazwa"), Size(255)]
		public string NazwaKontrahenta
		{
		    get { return fNazwaKontrahenta; }
		    set { SetPropertyValue(nameof(NazwaKontrahenta), ref fNazwaKontrahenta, value); }
		}
		private string fNazwaKontrahenta;
		
		[Persistent("kontrahent_ulica"), Size(255)]
		public string Ulica
		{
		    get { return fUlica; }
		    set { SetPropertyValue(nameof(Ulica), ref fUlica, value); }
		}
		private string fUlica;
		
		[Persistent("kontrahent_miasto"), Size(255)]
		public string Miasto
		{
		    get { return fMiasto; }
		    set { SetPropertyValue(nameof(Miasto), ref fMiasto, value); }
		}
		private string fMiasto;

		[Persistent("kontrahent_kod_pocztowy"), Size(255)]
		public string KodPocztowy
		{
		    get { return fKodPocztowy; }
		    set { SetPropertyValue(nameof(KodPocztowy), ref fKodPocztowy, value); }
		}
		private string fKodPocztowy;
		
		[Persistent("kontrahent_numer_domu"), Size(255)]
		public string NumerDomu
		{
		    get { return fNumerDomu; }
		    set { SetPropertyValue(nameof(NumerDomu), ref fNumerDomu, value); }
		}
		private string fNumerDomu;		
		
		
		
		/// <summary>
		/// A plain integer with no association, so XPO does not check that the series exists.
		/// </summary>
		[Persistent("id_serii")]
		public int IdSerii
		{
		    get { return fIdSerii; }
		    set { SetPropertyValue(nameof(IdSerii), ref fIdSerii, value); }
		}
		private int fIdSerii;		
		
		
		
		[Persistent("data_wystawienia")]
		public DateTime DataWystawienia
		{
		    get { return data_wystawienia; }
		    set { SetPropertyValue(nameof(DataWystawienia), ref data_wystawienia, value); }
		}
		

		/// <summary>
		/// An end date of today still counts as active in Status, because that comparison is
		/// strict.
		/// </summary>
		[Persistent("data_zakonczenia")]
		public DateTime DataZakonczenia
		{
		    get { return data_zakonczenia; }
		    set { SetPropertyValue(nameof(DataZakonczenia), ref data_zakonczenia, value); }
		}
		
    
		/// <summary>The contractor's unpaid balance over its VAT invoices (gross less settled).</summary>
		public static decimal WyliczZaleglosc(int id_kontrahenta)
		{
			// Always works in the default session, whatever session the caller's objects belong
			// to.
			return Allemex.Faktury.FakturaVAT.WyliczZaleglosc(Session.DefaultSession, id_kontrahenta);
		}		
					

		/// <summary>
		/// The items of the contractor's arrears: its VAT invoices not settled in full, oldest
		/// first (a new list, empty when there are none).
		/// </summary>
		public static ArrayList GenerujPozycjeZaleglosci(int id_kontrahenta)
		{
			// XPCollection<T> is enumerated, so every VAT invoice in the default session is loaded
			// and filtered in memory. An invoice with no buyer is skipped; gross 123.00 with
			// 100.00 settled is included, while 123.00 with 123.00 settled is not. Invoices with
			// equal dates keep their load order, because OrderBy is stable.
			return new ArrayList(new XPCollection<Allemex.Faktury.FakturaVAT>(Session.DefaultSession).Where(f => f.Nabywca != null && f.Nabywca.Id == id_kontrahenta && f.RazemBrutto > f.KwotaRozliczona).OrderBy(f => f.DataWystawienia).ToList());
		}

		/// <summary>The number of the contractor's VAT invoices not settled in full.</summary>
		public static int PrzeliczZalegleFaktury(int id_kontrahenta)
		{
			// Builds the whole arrears list just to count it, so it costs as much as
			// GenerujPozycjeZaleglosci.
			return GenerujPozycjeZaleglosci(id_kontrahenta).Count;
		}
		
		/// <summary>
		/// Not stored and not computed here: it keeps only the value last assigned, and that value
		/// is lost when the object is reloaded.
		/// </summary>
		[NonPersistent]
		public decimal Zaleglosc
		{
		    get { return zaleglosc; }
		    set { SetPropertyValue(nameof(Zaleglosc), ref zaleglosc, value); }
		}

		
		/// <summary>
		/// Like Zaleglosc, it holds only an assigned count and is never read from the database.
		/// </summary>
		[NonPersistent]
		public int LiczbaZaleglychFaktur
		{
		    get { return fLiczbaZaleglychFaktur; }
		    set { SetPropertyValue(nameof(LiczbaZaleglychFaktur), ref fLiczbaZaleglychFaktur, value); }
		}
		private int fLiczbaZaleglychFaktur;				
	
		[Persistent("numer"), Size(255)]
		public string Numer
		{
		    get { return fNumer; }
		    set { SetPropertyValue(nameof(Numer), ref fNumer, value); }
		}
		private string fNumer;
		
		[Persistent("nazwa_uslugi"), Size(255)]
		public string NazwaUslugi
		{
		    get { return fNazwaUslugi; }
		    set { SetPropertyValue(nameof(NazwaUslugi), ref fNazwaUslugi, value); }
		}
		private string fNazwaUslugi;	
	
		[Persistent("pkwiu"), Size(50)]
		public string PKWIU
		{
		    get { return fPKWIU; }
		    set { SetPropertyValue(nameof(PKWIU), ref fPKWIU, value); }
		}
		private string fPKWIU;	

		
		/// <summary>
		/// In Brutto a value of 0 or less counts as one person.
		/// </summary>
		[Persistent("LiczbaOsob")]
		public int LiczbaOsob
		{
		    get { return fLiczbaOsob; }
		    set { SetPropertyValue(nameof(LiczbaOsob), ref fLiczbaOsob, value); }
		}
		private int fLiczbaOsob;	
		
		
		
		/// <summary>
		/// With no attribute, XPO maps this public read-write property to a column of the same
		/// name. The rate is a percentage, because Brutto divides it by 100, so 23 means 23%.
		/// </summary>
		public decimal StawkaVAT
		{
		    get { return stawka_vat; }
		    set { SetPropertyValue(nameof(StawkaVAT), ref stawka_vat, value); }
		}
		
		
		
		/// <summary>
		/// Price per person; Brutto multiplies it by the number of persons. Also mapped by name,
		/// without an attribute.
		/// </summary>
		public decimal CenaNetto
		{
		    get { return cena_netto; }
		    set { SetPropertyValue(nameof(CenaNetto), ref cena_netto, value); }
		}			
		
		/// <summary>
		/// The gross value the contract invoices now (as its Wystaw FVAT): the price and number of
		/// persons of the annex in force, else its own, at its VAT rate. Never saved.
		/// </summary>
		[NonPersistent]
		public decimal WartoscBrutto
		{ 
			get
			{ 
				UWNAneks aneks = AktualnyAneks;
				// The ?? operator falls back only when there is no annex, so an annex's zero price
				// or persons are used as they are. Example with no annex: 12.50 net, 3 persons, 8%
				// gives 37.50 + 3.00 = 40.50.
				return Brutto(aneks?.NowaCena ?? CenaNetto, aneks?.NowaLiczbaOsob ?? LiczbaOsob, StawkaVAT);
			}
		}			

		/// <summary>
		/// The gross of a service at the net price for the persons (none: one service) and rate,
		/// each value rounded to the grosz as an invoice line's.
		/// </summary>
		internal static decimal Brutto(decimal cena, int osoby, decimal stawka)
		{
			// Rounds half away from zero, so 2.345 becomes 2.35 (banker's rounding would give
			// 2.34). Example: 0.333 for 3 persons gives 0.999, which rounds to 1.00.
			decimal netto = Math.Round(cena * (osoby > 0 ? osoby : 1), 2, MidpointRounding.AwayFromZero);
			// VAT is taken from the rounded net and rounded on its own, e.g. 1.00 at 23% gives
			// 1.00 + 0.23 = 1.23.
			return netto + Math.Round(netto * stawka / 100m, 2, MidpointRounding.AwayFromZero);
		}

		/// <summary>The contract's state: terminated (Rozwiazana), ended (past its end date) or in force.</summary>
		[NonPersistent]
		public string Status
		{ 
			get
			{
				// Any non-zero value means terminated, and it wins over any end date.
				if (Rozwiazana != 0) return "Rozwiązana";
				return DataZakonczenia != DateTime.MinValue && DataZakonczenia < DateTime.Today ? "Zakończona" : "Aktywna";
			}
		}			


		[Persistent("rozwiazana")]
		public int Rozwiazana
		{
		    get { return fRozwiazana; }
		    set { SetPropertyValue(nameof(Rozwiazana), ref fRozwiazana, value); }
		}
		private int fRozwiazana;			
		
		
		/// <summary>
		/// Stores the annex as this contract's (numbered by the count of its annexes when it has no
		/// number); true when stored.
		/// </summary>
		public bool ZapiszNowyAneks(UWNAneks nowy_aneks)
		{
			// Setting the association reference ties the annex to this contract's Aneksy.
			nowy_aneks.Umowa = this;
			// Only a null or empty number is replaced; a number the caller set is kept.
			if (string.IsNullOrEmpty(nowy_aneks.Numer)) nowy_aneks.Numer = Convert.ToString(Aneksy.Count);
			// Saves only the annex, not the contract; inside a unit of work it is written on
			// commit.
			nowy_aneks.Save();
			// Always returns true; a failure in Save reaches the caller as an exception.
			return true;
		}
		
		
		/// <summary>
		/// Mapped by name like StawkaVAT.
		/// </summary>
		public int Flaga
		{
		    get { return fFlaga; }
		    set { SetPropertyValue(nameof(Flaga), ref fFlaga, value); }
		}
		private int fFlaga;
		
		[NonPersistent]
		public string Flaga_Opis
		{
			get
			{ 
				return null;
			}
			
		}
		
		
		/// <summary>The annex in force today: the latest one dated no later than today (none: null).</summary>
		[NonPersistent]
		public UWNAneks AktualnyAneks
		{
			get
			{ 
				// Loads every annex. With annexes dated 1 March, 1 June and 1 September and today
				// being 15 July, it picks 1 June. DateTime.Today is midnight, so an annex dated
				// today with a later time of day is not yet in force.
				return Aneksy.Cast<UWNAneks>().Where(a => a.DataAneksu <= DateTime.Today).OrderBy(a => a.DataAneksu).LastOrDefault();
			}
		}

		
		[NonPersistent]
		public int LiczbaAneksow
		{
			get
			{ 
				// Reading Count loads the annex collection.
				return Aneksy.Count;
			}
		}

		
		/// <summary>
		/// The association name must match the one on UmowaWywozuNieczystosciPozycja.Umowa, or XPO
		/// cannot pair the two ends.
		/// </summary>
		[Aggregated, Association("UWN-Pozycje", typeof(UmowaWywozuNieczystosciPozycja))]
		public XPCollection Pozycje
		{ 
			get 
			{ 
				return GetCollection(nameof(Pozycje));
			}
		}		
		
		
		
		
		/// <summary>
		/// Pairs with UWNAneks.Umowa under the same association name.
		/// </summary>
		[Aggregated, Association("UWN-Aneksy", typeof(UWNAneks))]
		public XPCollection Aneksy
		{ 
			get 
			{
				return GetCollection(nameof(Aneksy));
			}
		}		
	}
	
	
	
	
	[Persistent("pozycje_uwz")]
	public partial class UmowaWywozuNieczystosciPozycja : XPBaseObject
	{
		DateTime data_wystawienia, termin_platnosci;

		/// <summary>
		/// Creates the item in XPO's default session.
		/// </summary>
		public UmowaWywozuNieczystosciPozycja() { }
		public UmowaWywozuNieczystosciPozycja(Session session) : base(session) { }
		
		[Persistent("id"), Key(true)]
		public int Id
		{
		    get { return fId; }
		    set { SetPropertyValue(nameof(Id), ref fId, value); }
		}
		private int fId;	

		/// <summary>The contract the invoice was issued for.</summary>
		[Persistent("umowa_id"), Association("UWN-Pozycje")]
		public UmowaWywozuNieczystosci Umowa
		{
		    get { return fUmowa; }
		    set { SetPropertyValue(nameof(Umowa), ref fUmowa, value); }
		}
		private UmowaWywozuNieczystosci fUmowa;

		/// <summary>
		/// The invoice is kept as a plain id plus its copied number, with no reference to the
		/// invoice object.
		/// </summary>
		[Persistent("id_fvat")]
		public int IdFVAT
		{
		    get { return fIdFVAT; }
		    set { SetPropertyValue(nameof(IdFVAT), ref fIdFVAT, value); }
		}
		private int fIdFVAT;	

		[Persistent("numer_fvat"), Size(255)]
		public string NumerFVAT 
		{
		    get { return fNumerFVAT; }
		    set { SetPropertyValue(nameof(NumerFVAT), ref fNumerFVAT, value); }
		}
		private string fNumerFVAT;			
		
		
		[Persistent("data_wystawienia")]
		public DateTime DataWystawienia 
		{
		    get { return data_wystawienia; }
		    set { SetPropertyValue(nameof(DataWystawienia), ref data_wystawienia, value); }
		}	
		
		
		[Persistent("termin_platnosci")]
		public DateTime TerminPlatnosci 
		{
		    get { return termin_platnosci; }
		    set { SetPropertyValue(nameof(TerminPlatnosci), ref termin_platnosci, value); }
		}	
		
		
		[Persistent("forma_platnosci"), Size(255)]
		public string FormaPlatnosci
		{
		    get { return fFormaPlatnosci; }
		    set { SetPropertyValue(nameof(FormaPlatnosci), ref fFormaPlatnosci, value); }
		}
		private string fFormaPlatnosci;			
		
		
		[Persistent("liczba_dni")]
		public int LiczbaDni
		{
		    get { return fLiczbaDni; }
		    set { SetPropertyValue(nameof(LiczbaDni), ref fLiczbaDni, value); }
		}
		private int fLiczbaDni;		
		
		[Persistent("kontrahent_id")]
		public int IdKontrahenta
		{
		    get { return fIdKontrahenta; }
		    set { SetPropertyValue(nameof(IdKontrahenta), ref fIdKontrahenta, value); }
		}
		private int fIdKontrahenta;		
		
		[Persistent("kontrahent_nazwa"), Size(255)]
		public string NazwaKontrahenta 
		{
		    get { return fNazwaKontrahenta; }
		    set { SetPropertyValue(nameof(NazwaKontrahenta), ref fNazwaKontrahenta, value); }
		}
		private string fNazwaKontrahenta;				
		
	}	
	
	
	
	
	/// <summary>
	/// One dated change of a contract's price and number of persons, linked to its contract through
	/// Umowa.
	/// </summary>
	[Persistent("dokumenty_uwn_aneksy")]
	public class UWNAneks : XPBaseObject
	{
		public UWNAneks() { }
		public UWNAneks(Session session) : base(session) { }

		[Persistent("id"), Key(true)]
		public int Id
		{
		    get { return fId; }
		    set { SetPropertyValue(nameof(Id), ref fId, value); }
		}
		private int fId;

		/// <summary>The contract the annex changes.</summary>
		[Persistent("umowa_id"), Association("UWN-Aneksy")]
		public UmowaWywozuNieczystosci Umowa
		{
		    get { return fUmowa; }
		    set { SetPropertyValue(nameof(Umowa), ref fUmowa, value); }
		}
		private UmowaWywozuNieczystosci fUmowa;

		[Persistent("numer"), Size(255)]
		public string Numer
		{
		    get { return fNumer; }
		    set { SetPropertyValue(nameof(Numer), ref fNumer, value); }
		}
		private string fNumer;

		[Persistent("data_aneksu")]
		public DateTime DataAneksu
		{
		    get { return fDataAneksu; }
		    set { SetPropertyValue(nameof(DataAneksu), ref fDataAneksu, value); }
		}
		private DateTime fDataAneksu;

		/// <summary>The contract's net price from the annex's date.</summary>
		[Persistent("nowa_cena")]
		public decimal NowaCena
		{
		    get { return fNowaCena; }
		    set { SetPropertyValue(nameof(NowaCena), ref fNowaCena, value); }
		}
		private decimal fNowaCena;

		/// <summary>The contract's number of persons from the annex's date.</summary>
		[Persistent("nowa_liczba_osob")]
		public int NowaLiczbaOsob
		{
		    get { return fNowaLiczbaOsob; }
		    set { SetPropertyValue(nameof(NowaLiczbaOsob), ref fNowaLiczbaOsob, value); }
		}
		private int fNowaLiczbaOsob;

		/// <summary>The gross value of the service at the annex's price and persons, at the contract's VAT rate.</summary>
		[NonPersistent]
		public decimal WartoscBrutto
		{
			get 
			{
				// With no contract the rate is 0, so the value is the rounded net.
				return UmowaWywozuNieczystosci.Brutto(NowaCena, NowaLiczbaOsob, Umowa?.StawkaVAT ?? 0);
			}
		}		
				
		
		/// <summary>
		/// Builds the report in code; podglad true opens a modal preview, and false prints straight
		/// away.
		/// </summary>
		public void Drukuj(bool podglad)
		{
			// The plain printout: the annex's number, date and contract, then what it changes.
			var wydruk = new DevExpress.XtraReports.UI.XtraReport { DisplayName = "Aneks nr " + Numer + " do umowy " + Umowa?.Numer };
			// 130 units leaves room for five rows of 25.
			var naglowek = new DevExpress.XtraReports.UI.ReportHeaderBand { HeightF = 130 };
			// The report title is reused as the first row. With no contract, concatenating null
			// adds nothing after the label.
			string[] wiersze = { wydruk.DisplayName, "z dnia " + DataAneksu.ToString("dd.MM.yyyy"), "Odbiorca: " + Umowa?.NazwaKontrahenta,
				"Nowa cena netto: " + NowaCena.ToString("0.00"), "Nowa liczba osób: " + NowaLiczbaOsob };
			for (int i = 0; i < wiersze.Length; i++)
				naglowek.Controls.Add(new DevExpress.XtraReports.UI.XRLabel { Text = wiersze[i], TopF = i * 25, WidthF = 650, HeightF = 25 });
			wydruk.Bands.Add(naglowek);
			var narzedzie = new DevExpress.XtraReports.UI.ReportPrintTool(wydruk);
			if (podglad) narzedzie.ShowPreviewDialog(); else narzedzie.Print();
		}
	}
	

	
	/// <summary>
	/// With no constructor declared, the compiler's parameterless one creates series in XPO's
	/// default session.
	/// </summary>
	[Persistent("dokumenty_uwn_ustawienia")]
	public class UmowaWywozuNieczystosciSeria : XPBaseObject
	{
		public override string ToString()
		{
			// Lists and look-ups show the series text, which is null when unset.
			return Seria;
		}
		
		
		
		[Persistent("id"), Key(true)]
		public int Id
		{
		    get { return fId; }
		    set { SetPropertyValue(nameof(Id), ref fId, value); }
		}
		private int fId;
		
		
		[Persistent("seria"), Size(255)]
		public string Seria
		{
		    get { return fSeria; }
		    set { SetPropertyValue(nameof(Seria), ref fSeria, value); }
		}
		private string fSeria;
		
		
		[Persistent("opis"), Size(255)]
		public string Opis
		{
		    get { return fOpis; }
		    set { SetPropertyValue(nameof(Opis), ref fOpis, value); }
		}
		private string fOpis;

		
		/// <summary>
		/// The stored next number of the series; nothing here increments it.
		/// </summary>
		[Persistent("kolejny_numer")]
		public int KolejnyNumer
		{
		    get { return fKolejnyNumer; }
		    set { SetPropertyValue(nameof(KolejnyNumer), ref fKolejnyNumer, value); }
		}
		private int fKolejnyNumer;
	}
}
