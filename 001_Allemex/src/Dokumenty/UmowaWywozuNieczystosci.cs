using System;
using System.Collections;
using DevExpress.Xpo;

namespace Allemex.Dokumenty
{
    [Persistent("dokumenty_uwn")]
    public partial class UmowaWywozuNieczystosci : XPBaseObject
    {
        DateTime data_wystawienia, data_zakonczenia;
        decimal zaleglosc, stawka_vat, cena_netto;

        /// <summary>
        /// Parameterless constructor, separate from the session-bound one below.
        /// </summary>
        public UmowaWywozuNieczystosci()
        {
		}
		
        public UmowaWywozuNieczystosci(Session session)
        {
		}
		
        public override void AfterConstruction()
        {
		}
		
		/// <summary>
		/// Static, so it can run before any contract instance exists.
		/// </summary>
		public static void SprawdzStruktureSQL()
		{
		}
		
		public static void SprawdzSerie()
		{
		}
		
		/// <summary>
		/// Key(true) lets XPO generate the id when the object is saved.
		/// </summary>
		[Persistent("id"), Key(true)]
		public int Id
		{ 
			get
			{ 
				return 0; 
			}
			set
			{
			}
		}
		
		/// <summary>
		/// Size sets the column length, so text longer than 1500 characters does not fit the
		/// column.
		/// </summary>
		[Persistent("komentarz"), Size(1500)]
		public string Komentarz
		{ 
			get
			{ 
				return null;
			}
			set
			{
			}
		}
		
		[Persistent("kontrahent_id")]
		public int IdKontrahenta
		{
			get
			{ 
				return 0; 
			}
			set
			{
			}
		}
		
		[Persistent("kontrahent_nazwa"), Size(255)]
		public string NazwaKontrahenta
		{ 
			get
			{ 
				return null;
			}
			set
			{
			}
		}
		
		[Persistent("kontrahent_ulica"), Size(255)]
		public string Ulica
		{ 
			get
			{ 
				return null;
			}
			set
			{
			}
		}
		
		[Persistent("kontrahent_miasto"), Size(255)]
		public string Miasto
		{ 
			get
			{ 
				return null;
			}
			set
			{
			}
		}

		[Persistent("kontrahent_kod_pocztowy"), Size(255)]
		public string KodPocztowy
		{ 
			get
			{ 
				return null;
			}
			set
			{
			}
		}
		
		[Persistent("kontrahent_numer_domu"), Size(255)]
		public string NumerDomu
		{ 
			get
			{ 
				return null;
			}
			set
			{
			}
		}		
		
		
		
		[Persistent("id_serii")]
		public int IdSerii
		{ 
			get
			{ 
				return 0; 
			}
			set
			{

			}
		}		
		
		
		
		[Persistent("data_wystawienia")]
		public DateTime DataWystawienia
		{
			get { return data_wystawienia; }
			set
			{
			}
		}
		

		[Persistent("data_zakonczenia")]
		public DateTime DataZakonczenia
		{
			get { return data_zakonczenia; }
			set
			{
			}
		}
		
    
		/// <summary>
		/// Currently returns 0 for any contractor id.
		/// </summary>
		public static decimal WyliczZaleglosc(int id_kontrahenta)
		{
			return 0;
		}		
					

		/// <summary>
		/// Always returns a new list, empty at present and never null, so callers can iterate it
		/// without a null check.
		/// </summary>
		public static ArrayList GenerujPozycjeZaleglosci(int id_kontrahenta)
		{
			ArrayList pozycje = new ArrayList();		
			
			return pozycje;
		}

		public static int PrzeliczZalegleFaktury(int id_kontrahenta)
		{
			return 0;
		}
		
		/// <summary>
		/// NonPersistent values are not stored and are lost when the object is reloaded.
		/// </summary>
		[NonPersistent]
		public decimal Zaleglosc
		{
			get { return zaleglosc;}
			set
			{
			}		
		}

		
		[NonPersistent]
		public int LiczbaZaleglychFaktur
		{ 
			get
			{ 
				return 0; 
			}
			set
			{

			}
		}				
	
		[Persistent("numer"), Size(255)]
		public string Numer
		{ 
			get
			{ 
				return null;
			}
			set
			{
			}
		}
		
		[Persistent("nazwa_uslugi"), Size(255)]
		public string NazwaUslugi
		{ 
			get
			{ 
				return null;
			}
			set
			{
			}
		}	
	
		[Persistent("pkwiu"), Size(50)]
		public string PKWIU
		{ 
			get
			{ 
				return null;
			}
			set
			{
			}
		}	

		
		/// <summary>
		/// The column name keeps the property's casing, unlike the snake_case columns used
		/// elsewhere.
		/// </summary>
		[Persistent("LiczbaOsob")]
		public int LiczbaOsob
		{ 
			get
			{ 
				return 0; 
			}
			set
			{

			}
		}	
		
		
		
		/// <summary>
		/// No Persistent attribute here, so XPO stores this public read-write property under its
		/// own name.
		/// </summary>
		public decimal StawkaVAT
		{
			get { return stawka_vat; }
			set
			{
			}
		}
		
		
		
		public decimal CenaNetto
		{
			get { return cena_netto; }
			set
			{
			}
		}			
		
		/// <summary>
		/// Computed on read and never saved. It has no setter.
		/// </summary>
		[NonPersistent]
		public decimal WartoscBrutto
		{ 
			get
			{ 
				return 0; 
			}
		}			

		[NonPersistent]
		public string Status
		{ 
			get
			{
				return null; 
			}
		}			


		/// <summary>
		/// Stored as an int column rather than a bool.
		/// </summary>
		[Persistent("rozwiazana")]
		public int Rozwiazana
		{ 
			get
			{ 
				return 0; 
			}
			set
			{

			}
		}			
		
		
		/// <summary>
		/// Currently always reports success.
		/// </summary>
		public bool ZapiszNowyAneks(UWNAneks nowy_aneks)
		{
			return true;
		}
		
		
		public int Flaga
		{
			get
			{ 
				return 0;
			}
			set
			{
			}
		}
		
		[NonPersistent]
		public string Flaga_Opis
		{
			get
			{ 
				return null;
			}
			
		}
		
		
		[NonPersistent]
		public UWNAneks AktualnyAneks
		{
			get
			{ 
				return null;
			}
		}

		
		[NonPersistent]
		public int LiczbaAneksow
		{
			get
			{ 
				return 0;
			}
		}

		
		/// <summary>
		/// Aggregated makes the items part of the contract, so XPO saves and deletes them together
		/// with it.
		/// </summary>
		[Aggregated]
		public XPCollection Pozycje
		{ 
			get 
			{ 
				return null;
			}
		}		
		
		
		
		
		/// <summary>
		/// Aggregated in the same way as Pozycje.
		/// </summary>
		[Aggregated]
		public XPCollection Aneksy
		{ 
			get 
			{
				return null;
			}
		}		
	}
	
	
	
	
	[Persistent("pozycje_uwz")]
	public partial class UmowaWywozuNieczystosciPozycja : XPBaseObject
	{
		DateTime data_wystawienia, termin_platnosci;
		
		/// <summary>
		/// Generated key, as on the contract.
		/// </summary>
		[Persistent("id"), Key(true)]
		public int Id
		{ 
			get
			{ 
				return 0; 
			}
			set
			{
			}
		}	

		[Persistent("id_fvat")]
		public int IdFVAT
		{ 
			get
			{ 
				return 0; 
			}
			set
			{
			}
		}	

		[Persistent("numer_fvat"), Size(255)]
		public string NumerFVAT 
		{ 
			get
			{ 
				return null;
			}
			set
			{
			}
		}			
		
		
		[Persistent("data_wystawienia")]
		public DateTime DataWystawienia 
		{ 
			get { return data_wystawienia; }
			set
			{  
			}
		}	
		
		
		[Persistent("termin_platnosci")]
		public DateTime TerminPlatnosci 
		{ 
			get { return termin_platnosci; }
			set
			{  
			}
		}	
		
		
		[Persistent("forma_platnosci"), Size(255)]
		public string FormaPlatnosci
		{ 
			get
			{ 
				return null;
			}
			set
			{
			}
		}			
		
		
		[Persistent("liczba_dni")]
		public int LiczbaDni
		{ 
			get
			{ 
				return 0; 
			}
			set
			{

			}
		}		
		
		[Persistent("kontrahent_id")]
		public int IdKontrahenta
		{ 
			get
			{ 
				return 0; 
			}
			set
			{
			}
		}		
		
		[Persistent("kontrahent_nazwa"), Size(255)]
		public string NazwaKontrahenta 
		{ 
			get
			{ 
				return null;
			}
			set
			{
			}
		}				
		
	}	
	
	
	
	
	/// <summary>
	/// Annex rows live in their own table.
	/// </summary>
	[Persistent("dokumenty_uwn_aneksy")]
	public class UWNAneks : XPBaseObject
	{
		[NonPersistent]
		public decimal WartoscBrutto
		{
			get 
			{
				return 0;
			}
		}		
				
		
		/// <summary>
		/// The flag chooses between preview and direct printing.
		/// </summary>
		public void Drukuj(bool podglad)
		{
		}
	}
	

	
	/// <summary>
	/// One row per numbering series for these contracts.
	/// </summary>
	[Persistent("dokumenty_uwn_ustawienia")]
	public class UmowaWywozuNieczystosciSeria : XPBaseObject
	{
		public override string ToString()
		{
			return null;
		}
		
		
		
		[Persistent("id"), Key(true)]
		public int Id
		{ 
			get
			{ 
				return 0; 
			}
			set
			{
			}
		}
		
		
		[Persistent("seria"), Size(255)]
		public string Seria
		{ 
			get
			{ 
				return null;
			}
			set
			{
			}
		}
		
		
		[Persistent("opis"), Size(255)]
		public string Opis
		{ 
			get
			{ 
				return null;
			}
			set
			{
			}
		}

		
		/// <summary>
		/// Stored next number for the series.
		/// </summary>
		[Persistent("kolejny_numer")]
		public int KolejnyNumer
		{ 
			get
			{ 
				return 0; 
			}
			set
			{
			}
		}
	}
}
