/*
 * Builds an equipment table per branch, waste group and kind from XPO queries over PZ and WZ
 * equipment lines, and binds it to a banded grid. The refresh handler rebuilds the raport list.
 * Through its local Wiersz helper it uses ZnajdzOddzial to get or create one row per key, then
 * derives the closing columns from the others. Load only presets the dates.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Raporty
{
	public partial class SprawozdanieElektroEko_1_Okno : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Replaced on each refresh. ZnajdzOddzial reads it, so calling it before the first refresh
		/// throws.
		/// </summary>
		private List<SprawozdanieElektroEko_1_Okno.PozycjaRaportu> raport;

		public SprawozdanieElektroEko_1_Okno()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Returns the first row matching branch Id, group and kind, or null. Lines whose document
		/// has no branch all share Id 0.
		/// </summary>
		private SprawozdanieElektroEko_1_Okno.PozycjaRaportu ZnajdzOddzial(int IdOddzialu, string NumerGrupy, string NumerRodzaju)
		{
			List<SprawozdanieElektroEko_1_Okno.PozycjaRaportu> source = this.raport;
			Func<SprawozdanieElektroEko_1_Okno.PozycjaRaportu, bool> predicate = delegate (SprawozdanieElektroEko_1_Okno.PozycjaRaportu p)
			{
				bool result;
				if (p.IdOddzialu == IdOddzialu && p.NumerGrupy == NumerGrupy)
				{
					result = (p.NumerRodzaju == NumerRodzaju);
				}
				else
				{
					result = false;
				}
				return result;
			};
			return source.FirstOrDefault(predicate);
		}

		private void SprawozdanieElektroEko_1_Load(object sender, EventArgs e)
		{
			// The period from the month's first day to today.
			DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			DataDo.EditValue = DateTime.Today;
		}

		/// <summary>
		/// Equipment per branch, group and kind: the stock before the period (PZ Sprzęt lines less WZ
		/// Sprzęt lines), the period's receipts and transfers split between households (a contractor
		/// with a PESEL or an ID card, as the FPOM natural persons' report tells them) and firms, and
		/// the closing stock. A PZ line is one piece of its mass, a WZ line one piece of its quantity.
		/// </summary>
		private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Do is midnight of the day after the end date, so the strict '< Do' tests keep every
			// line of the end day.
			DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
			this.raport = new List<SprawozdanieElektroEko_1_Okno.PozycjaRaportu>();
			// A null contractor counts as a firm.
			bool Dom(Allemex.Kontrahenci.xKontrahent k) => !string.IsNullOrEmpty(k?.Pesel) || !string.IsNullOrEmpty(k?.DowodOsobisty);
			// Rows for a document without a branch get Id 0 and a null name.
			SprawozdanieElektroEko_1_Okno.PozycjaRaportu Wiersz(Allemex.Kontrahenci.DefinicjaOddzialu oddzial, string grupa, string rodzaj)
			{
				SprawozdanieElektroEko_1_Okno.PozycjaRaportu p = this.ZnajdzOddzial(oddzial?.Id ?? 0, grupa, rodzaj);
				if (p == null)
					this.raport.Add(p = new SprawozdanieElektroEko_1_Okno.PozycjaRaportu { IdOddzialu = oddzial?.Id ?? 0, NazwaOddzialu = oddzial?.Nazwa, NumerGrupy = grupa, NumerRodzaju = rodzaj });
				return p;
			}
			// Lines without a document are dropped, and every earlier line is loaded into memory
			// before the loop.
			foreach (Allemex.Odpady.PZSprzetPozycja l in new DevExpress.Xpo.XPQuery<Allemex.Odpady.PZSprzetPozycja>(Allemex.Odpady.Sesja.Instancja).Where(l => l.Dokument != null && l.Dokument.DataWystawienia < Do).ToList())
			{
				SprawozdanieElektroEko_1_Okno.PozycjaRaportu p = Wiersz(l.Dokument.Oddzial, l.NumerGrupy, l.NumerRodzaju);
				if (l.Dokument.DataWystawienia < Od) { p.PoczatekIlosc++; p.PoczatekWaga += l.Masa; }
				else if (Dom(l.Dokument.Kontrahent)) { p.PrzyjetoDomIlosc++; p.PrzyjetoDomWaga += l.Masa; }
				else { p.PrzyjetoFirmyIlosc++; p.PrzyjetoFirmyWaga += l.Masa; }
			}
			foreach (Allemex.Odpady.xWZSprzetPozycja l in new DevExpress.Xpo.XPQuery<Allemex.Odpady.xWZSprzetPozycja>(Allemex.Odpady.Sesja.Instancja).Where(l => l.Dokument != null && l.Dokument.DataWystawienia < Do).ToList())
			{
				SprawozdanieElektroEko_1_Okno.PozycjaRaportu p = Wiersz(l.Dokument.Oddzial, l.NumerGrupy, l.NumerRodzaju);
				// Before the period each WZ line lowers the opening count by one, so a key with
				// more earlier WZ than PZ lines opens negative.
				if (l.Dokument.DataWystawienia < Od) { p.PoczatekIlosc--; p.PoczatekWaga -= l.IloscTowaru; }
				else if (Dom(l.Dokument.Kontrahent)) { p.WydanoDomIlosc++; p.WydanoDomWaga += l.IloscTowaru; }
				else { p.WydanoFirmyIlosc++; p.WydanoFirmyWaga += l.IloscTowaru; }
			}
			// Closing values are set only after both loops. Example: opening 3 pieces and 30,
			// household receipts 2 and 10, firm receipts 1 and 5, household transfers 1 and 8 give
			// 3+2+1-1 = 5 pieces and 30+10+5-8 = 37.
			foreach (SprawozdanieElektroEko_1_Okno.PozycjaRaportu p in this.raport)
			{
				p.KoniecIlosc = p.PoczatekIlosc + p.PrzyjetoDomIlosc + p.PrzyjetoFirmyIlosc - p.WydanoDomIlosc - p.WydanoFirmyIlosc;
				p.KoniecWaga = p.PoczatekWaga + p.PrzyjetoDomWaga + p.PrzyjetoFirmyWaga - p.WydanoDomWaga - p.WydanoFirmyWaga;
			}
			// The new list replaces the grid's rows on each refresh.
			this.Lista.DataSource = this.raport;
		}

		private string PobierzZapytanie()
		{
			return "";
		}

		/// <summary>
		/// Grid row bound by property name. IdOddzialu has no column and serves only as the lookup
		/// key.
		/// </summary>
		private class PozycjaRaportu
		{
			public int IdOddzialu { get; set; }

			public string NazwaOddzialu { get; set; }

			public string NumerGrupy { get; set; }

			public string NumerRodzaju { get; set; }

			public int PoczatekIlosc { get; set; }

			public decimal PoczatekWaga { get; set; }

			public int PrzyjetoDomIlosc { get; set; }

			public decimal PrzyjetoDomWaga { get; set; }

			public int PrzyjetoFirmyIlosc { get; set; }

			public decimal PrzyjetoFirmyWaga { get; set; }

			public int WydanoDomIlosc { get; set; }

			public decimal WydanoDomWaga { get; set; }

			public int WydanoFirmyIlosc { get; set; }

			public decimal WydanoFirmyWaga { get; set; }

			public int KoniecIlosc { get; set; }

			public int KoniecIlosc2
			{
				get
				{
					return 0;
				}
			}

			public decimal KoniecWaga { get; set; }
		}
	}
}
