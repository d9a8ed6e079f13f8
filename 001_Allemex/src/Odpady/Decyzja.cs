/*
 * Maps permit decisions to the decyzje table through XPO. Each decision is tied to a branch and an
 * installation and owns an aggregated collection of PozycjaDecyzji positions keyed by waste code.
 * Instance lookups search those positions. Static helpers fill a list of active decisions for a
 * combo box, pick the newest active decision of a type for a branch, and answer intake-gap and
 * allowed-mass questions by querying positions of active decisions in the same branch. Helpers
 * that take a Session work in it; the others use App.Pobierz_Sesje or Session.DefaultSession.
 */
using System;
using DevExpress.Xpo;
using System.Linq;
using DevExpress.Data.Filtering;

namespace Allemex.Odpady
{
	/// <summary>
	/// With optimistic locking, XPO refuses to save a row that another session changed after this
	/// one loaded it, and throws a lock exception instead.
	/// </summary>
	[Persistent("decyzje")]
	[OptimisticLocking(true)]
	public class Decyzja : XPLiteObject
	{
		int fId;
		[Key(true)]
		public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }
		Kontrahenci.DefinicjaOddzialu fOddzial;
		[Persistent("id_oddzialu")]
		public Kontrahenci.DefinicjaOddzialu Oddzial { get { return fOddzial; } set { SetPropertyValue("Oddzial", ref fOddzial, value); } }
		Instalacja fInstalacja;
		public Instalacja Instalacja { get { return fInstalacja; } set { SetPropertyValue("Instalacja", ref fInstalacja, value); } }
		bool fAktywna;
		public bool Aktywna { get { return fAktywna; } set { SetPropertyValue("Aktywna", ref fAktywna, value); } }
		[NonPersistent]
		public string AktywnaOpis { get { return fAktywna ? "TAK" : "NIE"; } }
		DateTime fDataWydania;
		[Persistent("data_wydania")]
		public DateTime DataWydania { get { return fDataWydania; } set { SetPropertyValue("DataWydania", ref fDataWydania, value); } }
		DateTime fTerminWaznosci;
		[Persistent("termin_waznosci")]
		public DateTime TerminWaznosci { get { return fTerminWaznosci; } set { SetPropertyValue("TerminWaznosci", ref fTerminWaznosci, value); } }
		DateTime fTerminWaznosci_Do;
		public DateTime TerminWaznosci_Do { get { return fTerminWaznosci_Do; } set { SetPropertyValue("TerminWaznosci_Do", ref fTerminWaznosci_Do, value); } }
		string fZnakDecyzji;
		[Persistent("znak_decyzji"), Size(255)]
		public string ZnakDecyzji { get { return fZnakDecyzji; } set { SetPropertyValue("ZnakDecyzji", ref fZnakDecyzji, value); } }
		int fTypDecyzji;
		[Persistent("typ_decyzji")]
		public int TypDecyzji { get { return fTypDecyzji; } set { SetPropertyValue("TypDecyzji", ref fTypDecyzji, value); } }
		bool fBezterminowa;
		public bool Bezterminowa { get { return fBezterminowa; } set { SetPropertyValue("Bezterminowa", ref fBezterminowa, value); } }
		[NonPersistent]
		public string RodzajDecyzjiTekst
		{
			get
			{
				// Only codes 0 to 4 have labels; any other stored value, such as 7, yields the
				// error text rather than an exception.
				switch (fTypDecyzji)
				{
					case 0:
						return "OGÓLNA";
					case 1:
						return "OG - wytwarzanie";
					case 2:
						return "OG - zbieranie";
					case 3:
						return "OG - unieszkodliwianie";
					case 4:
						return "OG - odzysk";
					default:
						return "błąd typu decyzji";
				}
			}
		}
		[NonPersistent]
		public string Dane
		{
			get
			{
				// Oddzial is formatted through its own ToString, and a null branch adds nothing
				// after the label.
				return ZnakDecyzji +". Oddział: "+Oddzial;
			}
		}
		string fOrganWydajacy;
		[Persistent("organ_wydajacy"), Size(512)]
		public string OrganWydajacy { get { return fOrganWydajacy; } set { SetPropertyValue("OrganWydajacy", ref fOrganWydajacy, value); } }
		string fKomentarz;
		[Size(-1)]
		public string Komentarz { get { return fKomentarz; } set { SetPropertyValue("Komentarz", ref fKomentarz, value); } }

		public Decyzja()
		{

		}

		public Decyzja(Session session) : base(session)
		{

		}

		/// <summary>
		/// Aggregated makes deleting a decision delete its positions too. The association name must
		/// match the one on PozycjaDecyzji.Decyzja exactly.
		/// </summary>
		[Association("Decycja-PozycjaDecyzji"), Aggregated]
		public XPCollection<PozycjaDecyzji> Pozycje { get { return GetCollection<PozycjaDecyzji>("Pozycje"); } }

		/// <summary>
		/// XPO calls this only for newly created objects, not for loaded ones, so only new
		/// decisions default to today's date.
		/// </summary>
		public override void AfterConstruction() 
		{	
			DataWydania = DateTime.Today;
		}

		public override string ToString()
		{
			return fZnakDecyzji;
		}

		public PozycjaDecyzji Znajdz_Pozycje(string KodOdpadu)
		{
			try
			{
				// SingleOrDefault throws when two positions share the code, and the catch turns
				// that into null, so null means either no match or an ambiguous match.
				return this.Pozycje.Where(p => ((p.KodOdpadu == KodOdpadu))).SingleOrDefault();
			}
			catch
			{
				return null;
			}
		}
		public PozycjaDecyzji Znajdz_Pozycje(string KodOdpadu, string Proces)
		{
			try
			{
				// The process may match either method column. Null method columns never equal a
				// non-null Proces, which is why Popraw replaces them with empty strings.
				return this.Pozycje.Where(p => ((p.KodOdpadu == KodOdpadu) && (p.Metoda_Unieszkodliwianie == Proces || p.Metoda_Odzysk == Proces))).SingleOrDefault();
			}
			catch
			{
				return null;
			}
		}
		public static XPCollection<Decyzja>GenerujListe(Session Sesja)
		{
			XPQuery<Decyzja> decyzje = new XPQuery<Decyzja>(Sesja);
			// The collection is created unloaded (false) so it holds only the active decisions
			// added below, sorted by branch city.
			XPCollection<Decyzja> lista = new XPCollection<Decyzja>(Sesja, false);
			lista.Sorting.Add(new SortProperty("Oddzial.Miasto", DevExpress.Xpo.DB.SortingDirection.Ascending));

			var wynik = from de in decyzje
			where de.Aktywna == true
			select de;
			foreach (Decyzja decyzja in wynik)
			{
				lista.Add(decyzja);
			}
			return lista;
		}
		public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, Decyzja xDecyzja)
		{
			// The text is cleared first; if no item has the same Id, SelectedIndex keeps its
			// previous value. Every item must be a Decyzja or the cast in foreach throws.
			Lista.Text = string.Empty;
			int i = 0;
			foreach (Decyzja decyzja in Lista.Properties.Items)
			{
				if (decyzja.Id == xDecyzja.Id)
				{
					Lista.SelectedIndex = i;
					break;
				}
				++i;
			}
		}
		public static Decyzja WybierzDecyzje(int typ, int oddzial)
		{
			return WybierzDecyzje(App.Pobierz_Sesje(), typ, oddzial);
		}
		public static Decyzja WybierzDecyzje(Session Sesja, int typ, int oddzial)
		{
			try
			{
				// The type filter runs in the database, while the active and branch checks run in
				// memory. The newest DataWydania wins, and any exception, such as a decision
				// without a branch, yields null.
				XPCollection<Decyzja> xpDecyzje = new XPCollection<Decyzja>(Sesja, new BinaryOperator("TypDecyzji", typ, BinaryOperatorType.Equal));
				Decyzja decyzja = xpDecyzje.Where(p => p.Aktywna == true && p.Oddzial.Id == oddzial).
					OrderByDescending(p => p.DataWydania).FirstOrDefault();
				return decyzja;
			}
			catch { return null; }
		}

		public static void Popraw()
		{
			Session sesja = App.Pobierz_Sesje();
			XPQuery<PozycjaDecyzji> Pozycje_decyzji = new XPQuery<PozycjaDecyzji>(sesja);
			// Every position whose disposal method is null gets an empty string and is saved.
			var wynik = from p in Pozycje_decyzji
						where p.Metoda_Unieszkodliwianie == null
						select p;
			foreach (PozycjaDecyzji p in wynik)
			{
				p.Metoda_Unieszkodliwianie = "";
				p.Save();
			}
			sesja.Save(wynik);
		}

		/// <summary>
		/// Returns false when no active decision of the branch lists the code. Otherwise it finds
		/// the latest intake of that code in the branch dated on or before the given date. The
		/// result is true when there is no such intake or the gap exceeds 14 days.
		/// </summary>
		public static bool Weryfikacja_Przyjecie(Session Sesja, DateTime DataPrzyjecia, string KodOdpadu, Kontrahenci.DefinicjaOddzialu Oddzial)
		{
			XPQuery<Ewidencja_przyjecia> przyjecia = new XPQuery<Ewidencja_przyjecia>(Sesja);
			XPCollection<PozycjaDecyzji> pozycje = new XPCollection<PozycjaDecyzji>(Sesja, new BinaryOperator("KodOdpadu", KodOdpadu, BinaryOperatorType.Equal));
			var pozycja_decyzji = from pd in pozycje where pd.Decyzja.Aktywna == true && pd.Decyzja.Oddzial.Id == Oddzial.Id select pd;
			if(pozycja_decyzji.Any<PozycjaDecyzji>())
			{
				var wynik = from p in przyjecia
					where p.Oddzial.Id == Oddzial.Id && ((p.Rodzaj_odpadu.Kod == KodOdpadu) &&
					p.DataPrzyjecia.Date <= DataPrzyjecia.Date)
					orderby p.DataPrzyjecia descending
					select p;
				Ewidencja_przyjecia ostatnie_przyjecie = wynik.Any() ? wynik.First() : default(Ewidencja_przyjecia);
				if(ostatnie_przyjecie != null)
				{
					var Data_z_ewidencji = ostatnie_przyjecie.DataPrzyjecia;
					// The gap uses full timestamps, not just dates: a last intake on the 1st at
					// 10:00 and a check on the 15th at 12:00 gives 14.08 days, so the result is
					// true.
					TimeSpan roznica = DataPrzyjecia - Data_z_ewidencji;
					if(roznica.TotalDays > 14)//brak przyjecia w ciągu 14 dni
					{
						return true;
					}
					else
					{
						return false;
					}
				}
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Takes the first matching position of an active decision in the branch and returns the
		/// column chosen by the process code, multiplied by 1000. For example, a collection
		/// quantity of 2.5 with R13 gives 2500. An unknown code or no position gives 0.
		/// </summary>
		public static decimal Znajdz_MasaDopuszczona(Session Sesja, Kontrahenci.DefinicjaOddzialu Oddzial, string Proces, string KodOdpadu)
		{
			XPCollection<PozycjaDecyzji> pozycje = new XPCollection<PozycjaDecyzji>(Sesja, new BinaryOperator("KodOdpadu", KodOdpadu, BinaryOperatorType.Equal));
			var pozycja_decyzji = from pd in pozycje where pd.Decyzja.Aktywna == true && pd.Decyzja.Oddzial.Id == Oddzial.Id select pd;
			PozycjaDecyzji decyzja = default(PozycjaDecyzji);
			if (pozycja_decyzji.Any())
			{
				decyzja = pozycja_decyzji.First();
				switch (Proces)
				{
					case "R11":
						return decyzja.IloscOdpadow_Wytwarzanie * 1000;
					case "R13":
						return decyzja.IloscOdpadow_Zbieranie * 1000;
					case "D9":
					case "R10":					//rozsypywanie
						return decyzja.IloscOdpadow_Unieszkodliwianie * 1000;
					case "D15":
						return decyzja.IloscOdpadow_Odzysk * 1000;
					default:
						return 0;
				}
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// The full name of a recovery or disposal process code (for example R12) as the methods
		/// dictionary holds it; the code itself when the dictionary lacks it.
		/// </summary>
		public static string NazwaProcesu(string Proces)
		{
			// Always searches Session.DefaultSession, so the lookup does not see objects that
			// exist only in another session.
			MetodaOdzysku Metoda = Session.DefaultSession.FindObject<MetodaOdzysku>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Nazwa==?", Proces));
			return Metoda != null ? Metoda.PelnaNazwa : Proces;
		}
	}

}
