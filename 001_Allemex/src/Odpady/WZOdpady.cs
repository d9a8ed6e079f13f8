/*
 * Holds the header data of one document and a list of its items, as plain get/set properties over
 * private fields. Callers fill in the warehouse, contractor, carrier, driver and vehicle details,
 * dates, amounts and verification flags directly. No setter validates a value or links it to
 * another. Items sit in an untyped ArrayList, reached through Pozycje or the typed indexer. Profit
 * and margin are computed from the net value and warehouse cost on each read, not stored.
 */
using Allemex.Kontrahenci;
using System;
using System.Collections;
using System.Diagnostics;

namespace Allemex.Odpady
{
	public class WZOdpady
	{
		/// <summary>
		/// Static and writable, so every instance shares this value and a change made anywhere is
		/// seen by all of them.
		/// </summary>
		public static int TypDokumentu = 25;

		/// <summary>
		/// Backing fields are hidden from the debugger's variable view, so only the public
		/// properties appear when an instance is inspected.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool bezMagazynu = true;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool kpo;

		private int ostatni_id_pozycji;

		private bool nowy;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool importuj = true;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int flaga = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int id;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int idSerii;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int idMagazynu = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string numer = "";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int idDokZrodlowego = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Allemex.Kontrahenci.Kontrahent kontrahent;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Allemex.Kontrahenci.Kontrahent transportujacy;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string nazwaMagazynu = "";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string nazwaKontrahenta = "";

		/// <summary>
		/// Set when the instance is created. Today gives midnight of the current day, while
		/// dataWeryfikacji below takes Now and so also carries the time of day.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime dataWystawienia = DateTime.Today;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string wystawil = "";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string komentarz = "";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal iloscTowaru = 0m;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal wartoscNetto = 0m;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal kosztMagazynowy = 0m;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string numerFVAT = "";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool flagaCentrali = false;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string notatkaCentrali = "";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime dataWeryfikacji = DateTime.Now;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string nazwaKierowcy = "";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string peselKierowcy = "";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string pojazd = "";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string numerRejestracyjnyPojazdu = "";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string znacznik = "NIE";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool weryfikacjaZaakceptowany = false;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int oddzial = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool transportDoCentrali = false;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool weryfikacjaZatwierdzony = false;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string uuid = "";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string uuidOddzialu = "";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int licznik = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string blad = "";

		/// <summary>
		/// Starts as an empty list so the indexer and Count work on a fresh instance; replacing it
		/// through Pozycje drops this list.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ArrayList pozycje = new ArrayList();

		/// <summary>
		/// Starts as true unless a caller sets it to false.
		/// </summary>
		public bool BezMagazynu
		{
		    get { return bezMagazynu; }
		    set { bezMagazynu = value; }
		}

		public string BezMagazynu_Opis => null;

		/// <summary>
		/// Backed by fKPO, declared below, which starts as true, so a new instance reports KPO as
		/// true until it is set.
		/// </summary>
		public bool KPO
		{
		    get { return fKPO; }
		    set { fKPO = value; }
		}
		private bool fKPO = true;

		public string KPO_Opis => null;

		public bool Nowy => nowy;

		/// <summary>
		/// Defaults to true for a new instance.
		/// </summary>
		public bool Importuj
		{
		    get { return importuj; }
		    set { importuj = value; }
		}

		public int Flaga
		{
		    get { return flaga; }
		    set { flaga = value; }
		}

		public int Id
		{
		    get { return id; }
		    set { id = value; }
		}

		public int IdSerii
		{
		    get { return idSerii; }
		    set { idSerii = value; }
		}

		public int IdMagazynu
		{
		    get { return idMagazynu; }
		    set { idMagazynu = value; }
		}

		public string NazwaMagazynu
		{
			get
			{
				return nazwaMagazynu;
			}
			set
			{
				nazwaMagazynu = value;
			}
		}

		/// <summary>
		/// Stored on its own. Setting Kontrahent or NazwaKontrahenta does not change this id, and
		/// this id does not load or change the Kontrahent object, so callers must keep the three
		/// consistent themselves.
		/// </summary>
		public int IdKontrahenta
		{
		    get { return fIdKontrahenta; }
		    set { fIdKontrahenta = value; }
		}
		private int fIdKontrahenta;

		public Allemex.Kontrahenci.Kontrahent Transportujacy
		{
			get
			{
				return transportujacy;
			}
			set
			{
				transportujacy = value;
			}
		}

		public Allemex.Kontrahenci.Kontrahent Kontrahent
		{
			get
			{
				return kontrahent;
			}
			set
			{
				kontrahent = value;
			}
		}

		public string NazwaKontrahenta
		{
			get
			{
				return nazwaKontrahenta;
			}
			set
			{
				nazwaKontrahenta = value;
			}
		}

		public string Numer
		{
			get
			{
				return numer;
			}
			set
			{
				numer = value;
			}
		}

		public DateTime DataWystawienia
		{
			get
			{
				return dataWystawienia;
			}
			set
			{
				dataWystawienia = value;
			}
		}

		public string Komentarz
		{
			get
			{
				return komentarz;
			}
			set
			{
				komentarz = value;
			}
		}

		public string Wystawil
		{
			get
			{
				return wystawil;
			}
			set
			{
				wystawil = value;
			}
		}

		public decimal IloscTowaru
		{
			get
			{
				return iloscTowaru;
			}
			set
			{
				iloscTowaru = value;
			}
		}

		public decimal WartoscNetto
		{
			get
			{
				return wartoscNetto;
			}
			set
			{
				wartoscNetto = value;
			}
		}

		public decimal KosztMagazynowy
		{
			get
			{
				return kosztMagazynowy;
			}
			set
			{
				kosztMagazynowy = value;
			}
		}

		public string NumerFVAT
		{
			get
			{
				return numerFVAT;
			}
			set
			{
				numerFVAT = value;
			}
		}

		public bool FlagaCentrali
		{
			get
			{
				return flagaCentrali;
			}
			set
			{
				flagaCentrali = value;
			}
		}

		public string NotatkaCentrali
		{
			get
			{
				return notatkaCentrali;
			}
			set
			{
				notatkaCentrali = value;
			}
		}

		public DateTime DataWeryfikacji
		{
			get
			{
				return dataWeryfikacji;
			}
			set
			{
				dataWeryfikacji = value;
			}
		}

		public string NazwaKierowcy
		{
			get
			{
				return nazwaKierowcy;
			}
			set
			{
				nazwaKierowcy = value;
			}
		}

		public string PeselKierowcy
		{
			get
			{
				return peselKierowcy;
			}
			set
			{
				peselKierowcy = value;
			}
		}

		public string DowodKierowcy
		{
		    get { return fDowodKierowcy; }
		    set { fDowodKierowcy = value; }
		}
		/// <summary>
		/// Unlike the other text fields, this one has no initializer and stays null until set; code
		/// that concatenates or compares it should expect null.
		/// </summary>
		private string fDowodKierowcy;

		public string Pojazd
		{
			get
			{
				return pojazd;
			}
			set
			{
				pojazd = value;
			}
		}

		public string NumerRejestracyjnyPojazdu
		{
			get
			{
				return numerRejestracyjnyPojazdu;
			}
			set
			{
				numerRejestracyjnyPojazdu = value;
			}
		}

		/// <summary>
		/// Recomputed on each read. For example, WartoscNetto 200 and KosztMagazynowy 150 give 50;
		/// a cost above the net value gives a negative result.
		/// </summary>
		public decimal ZyskNetto => WartoscNetto - KosztMagazynowy;

		/// <summary>
		/// Margin as a percentage of net value; when WartoscNetto is 0 it returns 0 instead of
		/// dividing by zero. For example, profit 50 on a value of 200 gives 50 * 100 / 200 = 25. A
		/// negative profit gives a negative margin, and the decimal result is not rounded here.
		/// </summary>
		public decimal Marza => WartoscNetto == 0 ? 0m : ZyskNetto * 100 / WartoscNetto;

		public bool TransportDoCentrali
		{
			get
			{
				return transportDoCentrali;
			}
			set
			{
				transportDoCentrali = value;
			}
		}

		public int Oddzial
		{
			get
			{
				return oddzial;
			}
			set
			{
				oddzial = value;
			}
		}

		public bool Weryfikacja_Zaakceptowany
		{
			get
			{
				return weryfikacjaZaakceptowany;
			}
			set
			{
				weryfikacjaZaakceptowany = value;
			}
		}

		public bool Weryfikacja_Zatwierdzony
		{
			get
			{
				return weryfikacjaZatwierdzony;
			}
			set
			{
				weryfikacjaZatwierdzony = value;
			}
		}

		public string UUID_Oddzialu
		{
			get
			{
				return uuidOddzialu;
			}
			set
			{
				uuidOddzialu = value;
			}
		}

		public string UUID
		{
			get
			{
				return uuid;
			}
			set
			{
				uuid = value;
			}
		}

		public int IdDokZrodlowego
		{
			get
			{
				return idDokZrodlowego;
			}
			set
			{
				idDokZrodlowego = value;
			}
		}

		public string Blad
		{
			get
			{
				return blad;
			}
			set
			{
				blad = value;
			}
		}

		/// <summary>
		/// The setter keeps the caller's list object itself, so later changes through either
		/// reference affect the same list. Setting it to null makes the indexer throw.
		/// </summary>
		public ArrayList Pozycje
		{
			get
			{
				return pozycje;
			}
			set
			{
				pozycje = value;
			}
		}

		/// <summary>
		/// Casts the stored element, so an element of another type throws InvalidCastException. An
		/// index outside 0 to Count - 1 throws ArgumentOutOfRangeException.
		/// </summary>
		public WZOdpadyPozycja this[int indeks] => (WZOdpadyPozycja)pozycje[indeks];

		public void Przelicz()
		{
		}

		public bool DodajPozycje(WZOdpadyPozycja pozycja)
		{
			return true;
		}

		public bool ZapiszXPO()
		{
			return true;
		}
	}
}
