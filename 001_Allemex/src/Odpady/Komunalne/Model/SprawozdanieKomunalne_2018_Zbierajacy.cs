/*
 * Holds one report as plain settable properties: header values for the period and the person
 * filling it in, plus three lists of row objects, one per section. Dzial_2 and Dzial_4 share one
 * nested row type, while Dzial_3 rows repeat its three columns and add three text columns. The
 * constructor assigns nothing, so the lists and other reference properties stay null until a
 * caller sets them.
 */
#region Using directives

using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using System.Web;

#endregion
namespace Allemex.Odpady.Komunalne.Model
{
    public class SprawozdanieKomunalne_2018_Zbierajacy
    {

		private List<string> Kody_PMTSS = null;
		private List<string> Kody17 = null;

        
		public string GminaNazwa { get; set; }

		public int Rok { get; set; }

		/// <summary>
		/// With DataDo this bounds the reporting period; the class links neither date to Rok nor
		/// orders them, so callers keep the three consistent.
		/// </summary>
		public DateTime DataOd { get; set; }

		public DateTime DataDo { get; set; }

		public DateTime DataSporzadzenia { get; set; }

		public string Wypelniajacy_Email { get; set; }

		public string Wypelniajacy_Imie { get; set; }

		public string Wypelniajacy_Nazwisko { get; set; }

		public string Wypelniajacy_Nr_Telefonu { get; set; }

		/// <summary>
		/// Shares its row type with Dzial_4, so rows of one fit the other without conversion.
		/// </summary>
		public List<SprawozdanieKomunalne_2018_Zbierajacy_Dzial_II_IV> Dzial_2 { get; set; }

		public List<SprawozdanieKomunalne_2018_Zbierajacy_Dzial_III> Dzial_3 { get; set; }

		public List<SprawozdanieKomunalne_2018_Zbierajacy_Dzial_II_IV> Dzial_4 { get; set; }

		public SprawozdanieKomunalne_2018_Zbierajacy(int rok, bool dodatkoweKody)
        {
            
        }

		public int Ustawienia_KPO { get; set; }

		private decimal MasaMg(decimal Ilosc, string Jednostka)
        {
            return 0;
        }

		private string NazwaInstalacji(InstalacjaDocelowa Instalacja)
        {
            return null;
        }

		private string AdresInstalacji(InstalacjaDocelowa Instalacja)
        {
            return null;
        }


		public Sprawozdanie_Komunalne_2018_Podmiot Podmiot { get; set; }

		public string Adresat { get; set; }

		public void Generuj_Dzial_II()
        {

		}
        private void DodajPozycje_2(Session sesja, List<SprawozdanieKomunalne_2018_Zbierajacy_Dzial_II_IV> Lista, string KodOdpadu, string Rodzaj_Odpadow, decimal Masa)
        {

		}


        public void Generuj_Dzial_III()
        {

		}
        private void DodajPozycje_3(Session sesja, List<SprawozdanieKomunalne_2018_Zbierajacy_Dzial_III> Lista, string _KodOdpadu, string _Rodzaj_Odpadow, string _metoda, string _nazwa_instalacji, string _Adres_Instalacji, decimal _Masa)
        {

		}


        public void Generuj_Dzial_IV()
        {

        }


		/// <summary>
		/// Row shape used by both Dzial_2 and Dzial_4: a waste code, a kind text and a decimal
		/// mass.
		/// </summary>
		public class SprawozdanieKomunalne_2018_Zbierajacy_Dzial_II_IV
        {
		    public string Kod_Odpadu { get; set; }
		
		    public string Rodzaj_Odpadow { get; set; }

		    public decimal Masa_Zebranych_Odpadow { get; set; }


        }


		/// <summary>
		/// Row shape for Dzial_3; it is a separate type, so its rows cannot be placed into Dzial_2
		/// or Dzial_4 without copying each property across.
		/// </summary>
		public class SprawozdanieKomunalne_2018_Zbierajacy_Dzial_III
        {
            public string Kod_Odpadu { get; set; }

            public string Rodzaj_Odpadow { get; set; }

            public decimal Masa_Zebranych_Odpadow { get; set; }

            public string Sposob_Zagospodarowania { get; set; }

            public string Nazwa_Instalacji { get; set; }

            public string Adres_Instalacji { get; set; }
        }


	}
}
