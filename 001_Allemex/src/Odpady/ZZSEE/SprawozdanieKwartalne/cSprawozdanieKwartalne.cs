namespace Allemex.Odpady.ZZSEE.SprawozdanieKwartalne
{
	/// <summary>
	/// Zawiera dane o grupie odpadów i masach odpadów w tej grupie.
	/// </summary>
	public class ElementGrupySprawozdania
	{
		private string numer_grupy;
		private string nazwa_grupy;
		private string numer_rodzaju;
		private string nazwa_rodzaju;
		private decimal masa_domowych;
		private decimal masa_innych;
		private decimal masa_przekazana;
		private decimal masa_przetworzonych;
		private decimal ponowne_uzycie;
		
		/// <summary>
		/// Przypisuje numer grupy odpadów do wiersza danych o grupie.
		/// </summary>
		public string NumerGrupy { get => numer_grupy; set => numer_grupy = value; }

		/// <summary>
		/// Przypisuje nazwę grupy odpadów do wiersza danych o grupie.
		/// </summary>
		public string NazwaGrupy { get => nazwa_grupy; set => nazwa_grupy = value; }

		/// <summary>
		/// Dostarcza pełną nazwę grupy odpadów.
		/// </summary>
		public string PelnaGrupa => numer_grupy + " " + nazwa_grupy;

		/// <summary>
		/// Dostarcza pełną nazwę rodzaju odpadów.
		/// </summary>
		public string PelnyRodzaj => numer_rodzaju + " " + nazwa_rodzaju;

		/// <summary>
		/// Przypisuje numer rodzaju odpadów do wiersza danych o grupie.
		/// </summary>
		public string NumerRodzaju { get => numer_rodzaju; set => numer_rodzaju = value; }

		/// <summary>
		/// Przypisuje nazwę rodzaju odpadów do wiersza danych o grupie.
		/// </summary>
		public string NazwaRodzaju { get => nazwa_rodzaju; set => nazwa_rodzaju = value; }

		/// <summary>
		/// Przypisuje masę odpadów z gospodarstw domowych do wiersza danych o grupie.
		/// </summary>
		public decimal MasaDomowych { get => masa_domowych; set => masa_domowych = value; }

		/// <summary>
		/// Przypisuje masę odpadów, które nie pochodzą z gospodarstw domowych do wiersza danych o grupie.
		/// </summary>
		public decimal MasaInnych { get => masa_innych; set => masa_innych = value; }

		/// <summary>
		/// Przypisuje masę odpadów przekazaną do wiersza danych o grupie.
		/// </summary>
		public decimal MasaPrzekazana { get => masa_przekazana; set => masa_przekazana = value; }

		/// <summary>
		/// Przypisuje masę odpadów przetworzonych do wiersza danych o grupie.
		/// </summary>
		public decimal MasaPrzetworzonych { get => masa_przetworzonych; set => masa_przetworzonych = value; }

		/// <summary>
		/// Dostarcza masę odpadów zebranych.
		/// </summary>
		public decimal MasaZebranych
		{
			get
			{
				decimal suma;
				// Collected mass is household plus other mass only. Transferred and processed
				// masses are not included. For example, 2.5 + 1.25 gives 3.75.
				suma = this.MasaDomowych + this.MasaInnych;
				return suma;
			}
		}

		/// <summary>
		/// Przypisuje masę odpadów ponownie użytych do wiersza danych o grupie.
		/// </summary>
		public decimal PonowneUzycie { get => ponowne_uzycie; set => ponowne_uzycie = value; }
	}
	
	/// <summary>
	/// Sortuje wiersze danych o grupie rosnąco według numeru grupy odpadów i malejąco
	/// według masy odpadów przetworzonych.
	/// </summary>
	public class ElementGrupySprawozdaniaComparer: System.Collections.IComparer
	{
		public int Compare(object pierwszy, object drugi)
		{
			int wynik;
			ElementGrupySprawozdania ef;
			ElementGrupySprawozdania es;
			ef = (ElementGrupySprawozdania)pierwszy;
			es = (ElementGrupySprawozdania)drugi;
			// Group numbers are compared as culture-sensitive strings, not as numbers, so "10"
			// sorts before "9". A null number sorts before any non-null one.
			wynik = System.String.Compare(ef.NumerGrupy, es.NumerGrupy);
			if (wynik == 0)
			{
				// Gdy numery grup pierwszego i drugiego wiersza są równe, zwracamy wynik porównania ich
				// mas odpadów przetworzonych. Uzyskujemy w ten sposób ciąg wierszy uporządkowany rosnąco
				// według numeru grupy odpadów i malejąco według masy odpadów przetworzonych.
				wynik = - decimal.Compare(ef.MasaPrzetworzonych, es.MasaPrzetworzonych);
			}
			return wynik;
		}
	}

	/// <summary>
	/// Zawiera dane odpadków danej grupy zebranych z gospodarstw domowych.
	/// </summary>
	public class GrupaSprawozdzania
	{
		public string NumerGrupy;
		public string NazwaGrupy;
		public decimal MasaDomowych;
		public decimal MasaInnych;
		public decimal MasaPrzekazana;
		public decimal MasaPrzetworzonych;
		private decimal ponowne_uzycie;
		private System.Collections.ArrayList lista_elementow;

		/// <summary>
		/// Przypisuje kolekcję elementów objętych sprawozdaniem.
		/// </summary>
		public System.Collections.ArrayList Elementy { get => lista_elementow; set => lista_elementow = value; }

		/// <summary>
		/// Dostarcza masę zebranych odpadków.
		/// </summary>
		public decimal MazaZebranych
		{
			get
			{
				decimal suma;
				// This is the same sum as ElementGrupySprawozdania.MasaZebranych, using this
				// group's own totals rather than adding up its elements.
				suma = this.MasaDomowych + this.MasaInnych;
				return suma;
			}
		}

		/// <summary>
		/// Przypisuje masę ponownie użytych odpadków.
		/// </summary>
		public decimal PonowneUzycie { get => ponowne_uzycie; set => ponowne_uzycie = value; }

		/// <summary>
		/// Dostarcza liczbę elementów objętych sprawozdaniem.
		/// </summary>
		public int LiczbaElementow
		{
			get
			{
				// This throws NullReferenceException if Elementy has been set to null after
				// construction.
				return Elementy.Count;
			}
		}

		/// <summary>
		/// Sprawdza, czy objęty sprawozdaniem element grupy o
		/// podanych numerze oraz nazwie jest już zarejestrowany.
		/// </summary>
		public bool SprawdzRodzaj(string rodzaj)
		{
			ElementGrupySprawozdania pole;
			bool jest;
			jest = false;
			// The loop does not stop at the first match. The key is number + " " + name, so a null
			// part leaves just the space.
			for (int i = 0; i < this.Elementy.Count; i++)
			{
				pole = (ElementGrupySprawozdania)this.Elementy[i];
				if (pole.PelnyRodzaj == rodzaj)
				{
					jest = true;
				}
			}
			return jest;
		}

		/// <summary>
		/// Znajduje elementu grupy o podanym pełnym numerze i nazwie.
		/// </summary>
		public ElementGrupySprawozdania PobierzDaneRodzaju(string rodzaj)
		{
			ElementGrupySprawozdania pole;
			ElementGrupySprawozdania dane;
			dane = null;
			// The loop scans every element, so with duplicate keys the last match is returned. It
			// returns null when nothing matches or the list is empty.
			for (int i = 0; i < this.Elementy.Count; i++)
			{
				pole = (ElementGrupySprawozdania)this.Elementy[i];
				if (pole.PelnyRodzaj == rodzaj)
				{
					dane = pole;
				}
			}
			return dane;
		}

		/// <summary>
		/// Sortuje kolekcję elementów objętych sprawozdaniem.
		/// </summary>
		public void Sortuj()
		{
			ElementGrupySprawozdaniaComparer pc = new ElementGrupySprawozdaniaComparer();
			// ArrayList.Sort is not stable, so rows that compare equal may swap places between
			// sorts. Any item that is not an ElementGrupySprawozdania makes the comparer throw
			// InvalidCastException.
			Elementy.Sort(pc);
		}

		/// <summary>
		/// Podaje element o danym indeksie w kolekcji elementów objętych sprawozdaniem.
		/// </summary>
		public ElementGrupySprawozdania this[int indeks]
		{
			get
			{
				return (ElementGrupySprawozdania)Elementy[indeks];
			}
		}

		public ElementGrupySprawozdania ZnajdzRodzaj(string numer, string nazwa)
		{
			int i = 0;
			bool czy_jest;
			ElementGrupySprawozdania wiersz_danych;
			ElementGrupySprawozdania wynik;
			czy_jest = false;
			wynik = null;
			// This stops at the first element whose number and name both match, so with duplicates
			// it returns the first one, unlike PobierzDaneRodzaju. It returns null when there is
			// no match.
			while (i < LiczbaElementow && !czy_jest)
			{
				wiersz_danych = this[i];
				if (wiersz_danych.NumerRodzaju == numer && wiersz_danych.NazwaRodzaju == nazwa)
				{
					czy_jest = true;
					wynik = wiersz_danych;
				}
				i++;
			}
			return wynik;
		}

		public void DodajElement(ElementGrupySprawozdania element)
		{
			// Duplicates are not checked here. Callers use SprawdzRodzaj or ZnajdzRodzaj first if
			// they need unique rows.
			this.Elementy.Add(element);
		}

		public GrupaSprawozdzania()
		{
			// Creating the list here lets LiczbaElementow, the indexer and the search methods work
			// on a new, empty group.
			Elementy = new System.Collections.ArrayList();
		}
	}

	/// <summary>
	/// Sortuje kolekcję grup odpadów rosnąco według numerów grup odpadów.
	/// </summary>
	public class GrupaSprawozdzaniaComparer : System.Collections.IComparer
	{
		public int Compare(object pierwszy, object drugi)
		{
			GrupaSprawozdzania gr1, gr2;
			int wynik;
			gr1 = (GrupaSprawozdzania)pierwszy;
			gr2 = (GrupaSprawozdzania)drugi;
			// Ordering is the same string comparison as for elements, so numeric-looking group
			// numbers sort by character, not by value.
			wynik = System.String.Compare(gr1.NumerGrupy, gr2.NumerGrupy);
			return wynik;
		}
	}
}
