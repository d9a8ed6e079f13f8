using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Allemex.Dodatki
{
	/// <summary>
	/// One entry of the waste stock ledger, holding a single receipt's mass, unit, net price and
	/// waste code in a storage site. Static members query or book against the whole pool of
	/// entries, and instance members save or update this entry.
	/// </summary>
	public class StanMagazynowyOdpady
	{
		private ArrayList lista_zdjec = new ArrayList();
		private int id = 0;
		private int id_magazynu = 0;
		private int dokument_id = 0;
		private int typ_dokumentu = 0;
		private int id_pozycji_dokumentu = 0;
		/// <summary>
		/// DateTime.MinValue marks an entry whose receipt date has not been set. Code reading
		/// DataPrzyjecia should treat that value as "no date", not as a real day.
		/// </summary>
		private DateTime data_przyjecia = DateTime.MinValue;
		private string kod_odpadu = "";
		private string rodzaj_odpadu = "";
		private string grupa_towaru = "";
		private string kod_towaru = "";
		private string nazwa_towaru = "";
		private string opis_towaru = "";
		/// <summary>
		/// This field is public, so code can assign it directly as well as through CenaNetto.
		/// </summary>
		public decimal cena_netto = 0.00M;
		private decimal masa = 0.00M;
		private decimal masa_zdjeta = 0.00M;
		private decimal wartosc_stanu = 0.00M;
		/// <summary>
		/// New entries default to kilograms. The _Jednostka overloads take the unit explicitly for
		/// entries kept in another unit.
		/// </summary>
		private string jednostka = "kg";
		private string uuid = "";
		private string uuid_oddzialu = "";

		// Utworzenie listy wydań z puli stanów magazynowych
		public static ArrayList UtworzListeWydan(SqlTransaction transakcja, DateTime data_wydania, decimal masa_do_wydania, string kod_odpadu, string nazwa_towaru, string Jednostka, int id_magazynu)
		{
			return null;
		}

		// Sprawdzenie dostępności podanego towaru na danym magazynie
		public static decimal SprawdzDostepnosc(SqlTransaction transakcja, string kod_odpadu, string nazwa_towaru, string Jednostka, DateTime data, int id_magazynu)
		{
			return 0.0M;
		}


		// Utworzenie listy stanów towaru z puli stanów magazynowych
		public static ArrayList UtworzListeStanow(SqlTransaction transakcja, string kod_odpadu, string nazwa_towaru, string Jednostka, DateTime data, int id_magazynu)
		{
			return null;
		}

		// Zaksięgowanie wydania z danego magazynu w puli stanów magazynowych
		public static bool WydajOdpady(SqlTransaction transakcja, DateTime data_wydania, decimal masa_do_wydania, string kod_odpadu, string nazwa_towaru, string Jednostka, int id_magazynu, int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu)
		{
			return true;
		}

		// Znalezienie stanu pozycji dokumentu
		public static int ZnajdzStanPozycjiDokumentu(SqlTransaction transakcja, int id_pozycji, int typ_dokumentu)
		{
			return 0;
		}

		// Zapisanie nowego stanu magazynowego
		public bool ZapiszNowyStan(SqlTransaction transakcja)
		{
			return true;
		}

		// Aktualizacja stanu magazynowego
		public bool AktualizujStan(SqlTransaction transakcja)
		{
			return true;
		}

		// Funkcja wstecznie liczaca poprzedni stan
		public static decimal PoprzedniStan_Data_Jednostka(string NazwaTowaru, string KodOdpadu, string Jednostka, DateTime Data, SqlTransaction transakcja)
		{
			return 0.00M;
		}

		public bool Otworz()
		{
			return true;
		}

		// Utworzenie listy stanów towaru z puli stanów magazynowych
		public static List<StanMagazynowyOdpady> UtworzListeStanow_GrupyDataBezCen_SQL(int id_magazynu, DateTime data_przyjecia)
		{
			return null;
		}

		public static ArrayList UtworzListeStanow_GrupyData_SQL(int id_magazynu, DateTime data_przyjecia)
		{
			return null;
		}

		// Sprawdzenie dostępności podanego towaru na danym magazynie
		public static decimal SprawdzDostepnosc_Jednostka(string kod_odpadu, string nazwa_towaru, string jednostka, decimal cena_zrodlowa, DateTime data, int id_magazynu)
		{
			return 0.00M;
		}

		/* Właściwości */
		public int Id
		{
		    get { return id; }
		    set { id = value; }
		}
		public int IdMagazynu
		{
		    get { return id_magazynu; }
		    set { id_magazynu = value; }
		}
		public int DokumentId
		{
		    get { return dokument_id; }
		    set { dokument_id = value; }
		}
		public int TypDokumentu
		{
		    get { return typ_dokumentu; }
		    set { typ_dokumentu = value; }
		}
		public int IdPozycjiDokumentu
		{
		    get { return id_pozycji_dokumentu; }
		    set { id_pozycji_dokumentu = value; }
		}
		public DateTime DataPrzyjecia
		{
			get
			{
				// Returns the backing field, which starts at DateTime.MinValue until a receipt
				// date is stored.
				return data_przyjecia;
			}
			set
			{

			}
		}
		public string KodOdpadu
		{
		    get { return kod_odpadu; }
		    set { kod_odpadu = value; }
		}
		public string RodzajOdpadu
		{
		    get { return rodzaj_odpadu; }
		    set { rodzaj_odpadu = value; }
		}
		public string GrupaTowaru
		{
		    get { return grupa_towaru; }
		    set { grupa_towaru = value; }
		}
		public string KodTowaru
		{
		    get { return kod_towaru; }
		    set { kod_towaru = value; }
		}
		public string NazwaTowaru
		{
		    get { return nazwa_towaru; }
		    set { nazwa_towaru = value; }
		}
		public string Opis
		{
		    get { return opis_towaru; }
		    set { opis_towaru = value; }
		}
		public decimal CenaNetto
		{
		    get { return cena_netto; }
		    set { cena_netto = value; }
		}
		public decimal CenaNettoKg
		{
			get
			{
				return 0.00M;
			}
		}
		public decimal CenaNettoMg
		{
			get
			{
				return 0.00M;
			}
		}
		public decimal Masa
		{
		    get { return masa; }
		    set { masa = value; }
		}
		public decimal MasaZdjeta
		{
		    get { return masa_zdjeta; }
		    set { masa_zdjeta = value; }
		}
		public decimal BiezacyStan
		{
			get
			{
				return 0.00M;
			}
		}
		public decimal BiezacyStanMg
		{
			get
			{
				return 0.00M;
			}
		}
		public decimal Wartosc
		{
			get
			{
				return 0.00M;
			}
		}
		public decimal WartoscKg
		{
			get
			{
				return 0.00M;
			}
		}
		public decimal WartoscMg
		{
			get
			{
				return 0.00M;
			}
		}

		public decimal WartoscStanu
		{
		    get { return wartosc_stanu; }
		    set { wartosc_stanu = value; }
		}

		public decimal WartoscNetto
		{
			get
			{
				return 0.00M;
			}
		}
		public string Jednostka
		{
		    get { return jednostka; }
		    set { jednostka = value; }
		}
		public string UUID
		{
		    get { return uuid; }
		    set { uuid = value; }
		}
		public string UUID_Oddzialu
		{
		    get { return uuid_oddzialu; }
		    set { uuid_oddzialu = value; }
		}

		public static bool CzyWydawano(int IdPozycji)
		{
			return true;
		}

		public static bool WyczyscPrzyjecia(int id_magazynu, int dokument_id, int typ_dokumentu)
		{
			return true;
		}

		public static bool WyczyscPrzyjecia(int id_magazynu, int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu)
		{
			return true;
		}

		public bool ZapiszNowyStan()
		{
			return true;
		}

		// Znalezienie stanu pozycji dokumentu
		public static int ZnajdzStanPozycjiDokumentu(int id_pozycji, int typ_dokumentu)
		{
			return 0;
		}

		// Aktualizacja stanu magazynowego
		public bool AktualizujStan()
		{
			return true;
		}

		// Sprawdzenie dostępności wszystkich towarów składowanych na danym magazynie
		public static decimal SprawdzDostepnosc_Data(string kod_odpadu, string nazwa_towaru, DateTime data, int id_magazynu)
		{
			return 0.00M;
		}

		public static decimal SprawdzDostepnosc_Data_Jednostka(string kod_odpadu, string nazwa_towaru, DateTime data, string jednostka)
		{
			return 0.00M;
		}

		public static decimal SprawdzDostepnosc_Data_Jednostka(string kod_odpadu, string nazwa_towaru, DateTime data, string jednostka, int id_magazynu)
		{
			return 0.00M;
		}

		// Sprawdzenie dostępności wszystkich towarów składowanych na danym magazynie
		public static decimal SprawdzDostepnosc_Data_CenaZrodlowa(string kod_odpadu, string nazwa_towaru, DateTime data, decimal cena_zrodlowa, int id_magazynu)
		{
			return 0.00M;
		}

		public static decimal SprawdzDostepnosc_Data_CenaZrodlowa_Jednostka(string kod_odpadu, string nazwa_towaru, DateTime data, string jednostka, decimal cena_zrodlowa, int id_magazynu)
		{
			return 0.00M;
		}

		// Utworzenie listy stanów towaru z puli stanów magazynowych
		public static ArrayList UtworzListeStanow_Data(string kod_odpadu, string nazwa_towaru, DateTime data, int id_magazynu)
		{
			return null;
		}

		// Utworzenie listy stanów towaru z puli stanów magazynowych
		public static ArrayList UtworzListeStanow_Data_Jednostka(string kod_odpadu, string nazwa_towaru, DateTime data, string jednostka, int id_magazynu)
		{
			return null;
		}

		// Utworzenie listy stanów towaru z puli stanów magazynowych
		public static ArrayList UtworzListeStanow_Data_CenaZrodlowa(string kod_odpadu, string nazwa_towaru, DateTime data, decimal cena_zrodlowa, int id_magazynu)
		{
			return null;
		}

		// Utworzenie listy stanów towaru z puli stanów magazynowych
		public static ArrayList UtworzListeStanow_Data_CenaZrodlowa_Jednostka(string kod_odpadu, string nazwa_towaru, DateTime data, decimal cena_zrodlowa, string jednostka, int id_magazynu)
		{
			return null;
		}



		// Sprawdzenie dostępności wszystkich towarów składowanych na danym magazynie w danym dokumencie
		public static decimal SprawdzDostepnoscDokument_Jednostka(string kod_odpadu, string nazwa_towaru, DateTime data, int id_magazynu, int _IdDokumentu, int _TypDokumentu, string Jednostka)
		{
			return 0.00M;
		}

		public static decimal SprawdzDostepnosc(string kod_odpadu, string nazwa_towaru, int id_magazynu)
		{
			return 0.00M;
		}

		// Sprawdzenie dostępności wszystkich towarów składowanych na danym magazynie w danym dokumencie
		// dotyczy tylko pojazdów odpadowych
		public static decimal SprawdzDostepnoscDokument(string kod_odpadu, string nazwa_towaru, DateTime data, int id_magazynu, int _IdDokumentu, int _TypDokumentu)
		{
			return 0.00M;
		}

		public static decimal SprawdzDostepnosc(string kod_odpadu, string nazwa_towaru, DateTime data, int id_magazynu)
		{
			return 0.00M;
		}

		// Sprawdzenie dostępności wszystkich towarów składowanych na danym magazynie
		public static decimal SprawdzDostepnosc(string kod_odpadu, string nazwa_towaru, decimal cena_zrodlowa, DateTime data, int id_magazynu)
		{
			return 0.00M;
		}

		// Sprawdzenie dostępności wszystkich towarów składowanych na danym magazynie
		public static decimal SprawdzDostepnosc(string kod_odpadu, string nazwa_towaru, decimal cena_netto, int id_magazynu)
		{
			return 0.00M;
		}

		// Utworzenie listy stanów towaru z puli stanów magazynowych
		public static ArrayList UtworzListeStanow(string kod_odpadu, string nazwa_towaru, int id_magazynu)
		{
			return null;
		}

		// Utworzenie listy stanów towaru z puli stanów magazynowych
		public static ArrayList UtworzListeStanow_Jednostka(string kod_odpadu, string nazwa_towaru, string Jednostka, DateTime data, int id_magazynu)
		{
			return null;
		}

		// Utworzenie listy stanów towaru z puli stanów magazynowych
		public static ArrayList UtworzListeStanow(string kod_odpadu, string nazwa_towaru, DateTime data, int id_magazynu)
		{
			return null;
		}

		// Utworzenie listy stanów towaru z puli stanów magazynowych
		public static ArrayList UtworzListeStanow(string kod_odpadu, string nazwa_towaru, decimal cena_netto, int id_magazynu)
		{
			return null;
		}

		// Utworzenie listy stanów towaru z puli stanów magazynowych
		public static ArrayList UtworzListeStanow_Jednostka(DateTime data_wydania, string kod_odpadu, string nazwa_towaru, string jednostka, decimal cena_netto, int id_magazynu)
		{
			return null;
		}

		// Utworzenie listy stanów towaru z puli stanów magazynowych
		// dotyczy tylko pojazdów odpadowych
		public static ArrayList UtworzListeStanowDokument_Jednostka(DateTime data_wydania, string kod_odpadu, string nazwa_towaru, int id_magazynu, int _TypDokumentu, int _IdDokumentu, string Jednostka)
		{
			return null;
		}

		// Utworzenie listy stanów towaru z puli stanów magazynowych
		public static ArrayList UtworzListeStanow(DateTime data_wydania, string kod_odpadu, string nazwa_towaru, decimal cena_netto, int id_magazynu)
		{
			return null;
		}

		// Utworzenie listy stanów towaru z puli stanów magazynowych
		// dotyczy tylko pojazdów odpadowych
		public static ArrayList UtworzListeStanowDokument(DateTime data_wydania, string kod_odpadu, string nazwa_towaru, int id_magazynu, int _TypDokumentu, int _IdDokumentu)
		{
			return null;
		}

		// Utworzenie listy stanów towaru z puli stanów magazynowych - dotyczy przeglądania na jakie stany podzielone są dane towary
		public static ArrayList UtworzListeStanow_GrupyData(int id_magazynu, DateTime data_przyjecia)
		{
			return null;
		}

		// Utworzenie listy stanów towaru z puli stanów magazynowych - dotyczy przeglądania na jakie stany podzielone są dane towary
		public static ArrayList UtworzListeStanow_GrupyDataBezCen(int id_magazynu, DateTime data_przyjecia)
		{
			return null;
		}

		// Utworzenie listy wydań z puli stanów magazynowych
		public static ArrayList UtworzListeWydan(decimal masa_do_wydania, string kod_odpadu, string nazwa_towaru, int id_magazynu)
		{
			return null;
		}

		// Utworzenie listy wydań z puli stanów magazynowych
		public static ArrayList UtworzListeWydan_Jednostka(DateTime data_wydania, decimal masa_do_wydania, string kod_odpadu, string nazwa_towaru, string Jednostka, int id_magazynu)
		{
			return null;
		}

		// Utworzenie listy wydań z puli stanów magazynowych
		public static ArrayList UtworzListeWydan(DateTime data_wydania, decimal masa_do_wydania, string kod_odpadu, string nazwa_towaru, int id_magazynu)
		{
			return null;
		}

		// Utworzenie listy wydań z puli stanów magazynowych
		public static ArrayList UtworzListeWydan_Jednostka(DateTime data_wydania, decimal masa_do_wydania, string kod_odpadu, string nazwa_towaru, string jednostka, decimal cena_netto, int id_magazynu)
		{
			return null;
		}

		// Utworzenie listy wydań z puli stanów magazynowych
		public static ArrayList UtworzListeWydan(DateTime data_wydania, decimal masa_do_wydania, string kod_odpadu, string nazwa_towaru, decimal cena_netto, int id_magazynu)
		{
			return null;
		}

		// Utworzenie listy wydań z puli stanów magazynowych
		public static ArrayList UtworzListeWydan(decimal masa_do_wydania, string kod_odpadu, string nazwa_towaru, decimal cena_netto, int id_magazynu)
		{
			return null;
		}

		// Utworzenie listy wydań z puli stanów magazynowych
		// dotyczy tylko pojazdów odpadowych
		public static ArrayList UtworzListeWydanDokument_Jednostka(DateTime data_wydania, decimal masa_do_wydania, string kod_odpadu, string nazwa_towaru, int _IdMagazynu, int _TypDokumentu, int _IdDokumentu, string Jednostka)
		{
			return null;
		}

		// Utworzenie listy wydań z puli stanów magazynowych
		// dotyczy tylko pojazdów odpadowych
		public static ArrayList UtworzListeWydanDokument(DateTime data_wydania, decimal masa_do_wydania, string kod_odpadu, string nazwa_towaru, int _IdMagazynu, int _TypDokumentu, int _IdDokumentu)
		{
			return null;
		}

		// Zaksięgowanie wydania z danego magazynu w puli stanów magazynowych
		public static bool PrzeniesOdpady_Jednostka(DateTime data_przeniesienia, decimal masa_do_przeniesienia, string kod_odpadu, string nazwa_towaru,
			int magazyn_zrodlowy, int magazyn_docelowy, int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu, string Jednostka, out decimal koszt_magazynowy)
		{
			koszt_magazynowy = 0.00M;
			return true;
		}

		// Zaksięgowanie wydania z danego magazynu w puli stanów magazynowych
		public static bool PrzeniesOdpady_Jednostka(DateTime data_przeniesienia, decimal masa_do_przeniesienia, string kod_odpadu, string nazwa_towaru,
			decimal cena_netto, int magazyn_zrodlowy, int magazyn_docelowy, int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu, string Jednostka, out decimal koszt_magazynowy)
		{
			koszt_magazynowy = 0.00M;
			return true;
		}

		// Zaksięgowanie wydania z danego magazynu w puli stanów magazynowych
		public static bool PrzeniesOdpady(DateTime data_przeniesienia, decimal masa_do_przeniesienia, string kod_odpadu, string nazwa_towaru,
			int magazyn_zrodlowy, int magazyn_docelowy, int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu, out decimal koszt_magazynowy)
		{
			koszt_magazynowy = 0.00M;
			return true;
		}

		// Zaksięgowanie wydania z danego magazynu w puli stanów magazynowych
		public static bool PrzeniesOdpady(DateTime data_przeniesienia, decimal masa_do_przeniesienia, string kod_odpadu, string nazwa_towaru,
			decimal cena_netto, int magazyn_zrodlowy, int magazyn_docelowy, int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu, out decimal koszt_magazynowy)
		{
			koszt_magazynowy = 0.00M;
			return true;
		}

		// Zaksięgowanie wydania z danego magazynu w puli stanów magazynowych
		public static bool PrzeniesOdpadyNowaNazwa_Jednostka(DateTime data_przeniesienia, decimal masa_do_przeniesienia, string kod_odpadu, string nazwa_towaru,
			decimal cena_netto, string nowa_nazwa_towaru, string nowy_kod_odpadu, string nowy_rodzaj_odpadu, int magazyn_zrodlowy, int magazyn_docelowy,
			int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu, string Jednostka, out decimal koszt_magazynowy)
		{
			koszt_magazynowy = 0.00M;
			return true;
		}

		// Zaksięgowanie wydania z danego magazynu w puli stanów magazynowych
		public static bool PrzeniesOdpadyNowaNazwa(DateTime data_przeniesienia, decimal masa_do_przeniesienia, string kod_odpadu, string nazwa_towaru,
			decimal cena_netto, string nowa_nazwa_towaru, string nowy_kod_odpadu, string nowy_rodzaj_odpadu, int magazyn_zrodlowy, int magazyn_docelowy,
			int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu, out decimal koszt_magazynowy)
		{
			koszt_magazynowy = 0.00M;
			return true;
		}

		// Zaksięgowanie wydania z danego magazynu w puli stanów magazynowych
		public static bool PrzeniesOdpadyNowaNazwa_Jednostka(DateTime data_przeniesienia, decimal masa_do_przeniesienia, string kod_odpadu, string nazwa_towaru,
			string nowa_nazwa_towaru, string nowy_kod_odpadu, string nowy_rodzaj_odpadu, int magazyn_zrodlowy, int magazyn_docelowy,
			int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu, string Jednostka, out decimal koszt_magazynowy)
		{
			koszt_magazynowy = 0.00M;
			return true;
		}

		// Zaksięgowanie wydania z danego magazynu w puli stanów magazynowych
		public static bool PrzeniesOdpadyNowaNazwa(DateTime data_przeniesienia, decimal masa_do_przeniesienia, string kod_odpadu, string nazwa_towaru,
			string nowa_nazwa_towaru, string nowy_kod_odpadu, string nowy_rodzaj_odpadu, int magazyn_zrodlowy, int magazyn_docelowy,
			int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu, out decimal koszt_magazynowy)
		{
			koszt_magazynowy = 0.00M;
			return true;
		}

		// Znalezienie towaru o wskazanej cenie w ArrayList lista ( zdejmij stan )
		public static StanMagazynowyOdpady ZnajdzStan(decimal cena, string nazwa, string kod, string opis, ArrayList lista)
		{
			return null;
		}

		public static StanMagazynowyOdpady ZnajdzStan_Jednostka(decimal cena, string nazwa, string kod, string opis, string jednostka, ArrayList lista)
		{
			return null;
		}

		// Zaksięgowanie wydania z danego magazynu w puli stanów magazynowych
		public static bool WydajOdpadyCena(DateTime data_wydania, decimal masa_do_wydania, string kod_odpadu, string nazwa_towaru,
			decimal cena_zrodlowa, decimal cena_netto,
			int id_magazynu, int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu)
		{
			return true;
		}

		// Zaksięgowanie wydania z danego magazynu w puli stanów magazynowych
		public static bool WydajOdpadyCena_Jednostka(DateTime data_wydania, decimal masa_do_wydania, string kod_odpadu, string nazwa_towaru,
			string jednostka, decimal cena_zrodlowa, decimal cena_netto,
			int id_magazynu, int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu)
		{
			return true;
		}

		// Zaksięgowanie wydania z danego magazynu w puli stanów magazynowych
		// dotyczy tylko pojazdów odpadowych
		public static bool WydajOdpadyDokument(DateTime _DataWydania, decimal _MasaDoWydania, string _KodOdpadu, string _NazwaTowaru,
			int _IdMagazynu, int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu, decimal cena_netto, int _TypDokumentu, int _IdDokumentu)
		{
			return true;
		}

		// Zaksięgowanie wydania z danego magazynu w puli stanów magazynowych
		// dotyczy tylko pojazdów odpadowych
		public static bool WydajOdpadyDokument_Jednostka(DateTime _DataWydania, decimal _MasaDoWydania, string _KodOdpadu, string _NazwaTowaru,
			int _IdMagazynu, int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu, decimal cena_netto, int _TypDokumentu, int _IdDokumentu, string Jednostka)
		{
			return true;
		}

		// Zaksięgowanie wydania z danego magazynu w puli stanów magazynowych
		// cena nie została określona
		public static bool WydajOdpadyCena(DateTime data_wydania, decimal masa_do_wydania, string kod_odpadu, string nazwa_towaru, decimal cena_zrodlowa,
			int id_magazynu, int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu)
		{
			return true;
		}

		// Zaksięgowanie wydania z danego magazynu w puli stanów magazynowych
		// cena nie została określona
		public static bool WydajOdpadyCena_Jednostka(DateTime data_wydania, decimal masa_do_wydania, string kod_odpadu, string nazwa_towaru, string jednostka,
			decimal cena_zrodlowa, int id_magazynu, int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu)
		{
			return true;
		}

		// Zaksięgowanie wydania z danego magazynu w puli stanów magazynowych - bez ceny na wydaniu
		public static bool WydajOdpady(DateTime data_wydania, decimal masa_do_wydania, string kod_odpadu, string nazwa_towaru, decimal cena_netto,
			int id_magazynu, int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu)
		{
			return true;
		}

		// Zaksięgowanie wydania z danego magazynu w puli stanów magazynowych - bez ceny na wydaniu
		public static bool WydajOdpady(DateTime data_wydania, decimal masa_do_wydania, string kod_odpadu, string nazwa_towaru,
			int id_magazynu, int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu)
		{
			return true;
		}

		// Zaksięgowanie wydania z danego magazynu w puli stanów magazynowych - bez ceny na wydaniu
		public static bool WydajOdpady_Jednostka(DateTime data_wydania, decimal masa_do_wydania, string kod_odpadu, string nazwa_towaru, string jednostka,
			int id_magazynu, int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu)
		{
			return true;
		}

		// Zaksięgowanie wydania z danego magazynu w puli stanów magazynowych
		public static bool WydajOdpady_Jednostka(DateTime data_wydania, decimal masa_do_wydania, string kod_odpadu, string nazwa_towaru, string Jednostka, decimal cena_netto,
			int id_magazynu, int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu)
		{
			return true;
		}
		// Sprawdzenie stanu danego asortymentu w określonym dniu ( dotyczy konkretnego asortymentu )
		public static decimal SprawdzStanData(string nazwa_towaru, string kod_odpadu, int id_magazynu, DateTime data)
		{
			return 0.00M;
		}

		// Sprawdzenie stanu danego asortymentu w określonym dniu ( dla towarów wydawanych z dokumentu rozliczeniowego )
		public static decimal SprawdzStanData(string nazwa_towaru, string kod_odpadu, decimal cena_netto, int id_magazynu, DateTime data)
		{
			return 0.00M;
		}

		// Sprawdzenie stanu danego asortymentu w określonym dniu ( znajdź asortyment o najmniejszej ilości )
		public static decimal SprawdzStanPoczatkowy(string nazwa_towaru, string kod_odpadu, int id_magazynu, DateTime data)
		{
			return 0.00M;
		}

		// funkcja tworzaca liste pozycji stanow magazynowych wydanych
		// z danej pozycji przyjecia
		// przyjmuje za parametry id dokumentu z ktorego znaleziono stan
		public static ArrayList GenerujListeWydanych(int DokumentId, int TypDokumentu, int IdMagazynu)
		{
			return null;
		}
	}
}
