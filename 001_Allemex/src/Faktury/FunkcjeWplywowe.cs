using DevExpress.XtraReports.UI;

namespace Allemex.Faktury
{
	/// <summary>Printouts of WE invoices.</summary>
	public static class FunkcjeWplywowe
	{
		/// <summary>The invoice's printout in Polish: sent to the printer when Drukuj, else previewed.</summary>
		public static void FakturyDrukuj(FakturaWE Faktura, bool Drukuj) => Pokaz(new WydrukFakturyWE(Faktura, false), Drukuj);

		/// <summary>The invoice's printout with the English wording of the amount, previewed.</summary>
		public static void FakturyDrukuj2(FakturaWE Faktura) => Pokaz(new WydrukFakturyWE(Faktura, true), false);

		/// <summary>The invoice's printout sent to the printer.</summary>
		public static void DrukujDokument(FakturaWE Faktura) => Pokaz(new WydrukFakturyWE(Faktura, false), true);

		static void Pokaz(XtraReport Raport, bool Drukuj)
		{
			if (Drukuj)
				Raport.Print();
			else
				Raport.ShowPreview();
		}
	}

	/// <summary>
	/// The printout of a WE invoice: number, dates, contractors, one line per position, the totals
	/// and the amount in words.
	/// </summary>
	public class WydrukFakturyWE : XtraReport
	{
		/// <summary>The lines of the printout, in order.</summary>
		public System.Collections.Generic.List<string> Wiersze { get; } = new System.Collections.Generic.List<string>();

		public WydrukFakturyWE(FakturaWE Faktura, bool PoAngielsku)
		{
			DetailBand Detail = new DetailBand();
			Bands.Add(Detail);
			DisplayName = "Faktura WE " + Faktura.Numer;
			Wiersze.Add(string.Format("Faktura WE nr {0} z dnia {1:yyyy-MM-dd}, data sprzedaży {2:yyyy-MM-dd}", Faktura.Numer, Faktura.DataWystawienia, Faktura.DataSprzedazy));
			Wiersze.Add("Nabywca: " + (Faktura.Kontrahent != null ? Faktura.Kontrahent.ToString() : ""));
			if (Faktura.Odbiorca != null)
				Wiersze.Add("Odbiorca: " + Faktura.Odbiorca.ToString());
			foreach (FakturaWE_Pozycja p in Faktura.Pozycje)
				Wiersze.Add(string.Format("{0}. {1} {2:n3} {3} x {4:n2} = {5:n2} netto, VAT {6} {7:n2}, brutto {8:n2}", p.Lp, p.Nazwa, p.Ilosc, p.Jednostka, p.CenaNetto, p.WartoscNetto, p.NazwaStawkiVAT, p.WartoscVAT, p.WartoscBrutto));
			Wiersze.Add(string.Format("Razem netto {0:n2}, brutto {1:n2} {2}", Faktura.WartoscNetto, Faktura.WartoscBrutto, Faktura.Waluta));
			Wiersze.Add(string.Format("Termin płatności {0:yyyy-MM-dd}, {1}", Faktura.TerminPlatnosci, Faktura.FormaPlatnosci));
			if (!string.IsNullOrEmpty(Faktura.Waluta) && Faktura.Waluta.Length >= 3)
				Wiersze.Add("Słownie: " + (PoAngielsku ? Faktura.Slownie_EN : Faktura.Slownie_PL));
			if (!string.IsNullOrEmpty(Faktura.Komentarz))
				Wiersze.Add(Faktura.Komentarz);
			float y = 0;
			foreach (var tekst in Wiersze)
			{
				Detail.Controls.Add(new XRLabel { Text = tekst, TopF = y, WidthF = 650, HeightF = 23 });
				y += 23;
			}
		}
	}
}
