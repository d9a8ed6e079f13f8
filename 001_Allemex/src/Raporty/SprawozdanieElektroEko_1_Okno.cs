using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Raporty
{
	public partial class SprawozdanieElektroEko_1_Okno : DevExpress.XtraEditors.XtraForm
	{
		private List<SprawozdanieElektroEko_1_Okno.PozycjaRaportu> raport;

		public SprawozdanieElektroEko_1_Okno()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Looks up the row for one branch, group and kind; returns null when no row matches or
		/// when the list holds no match. Throws if raport has not been assigned yet.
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
		}

		private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private string PobierzZapytanie()
		{
			return "";
		}

		/// <summary>
		/// One row of the branded grid; property names must match the FieldName of each column in
		/// the designer, or the column stays empty.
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

			/// <summary>
			/// Not bound to any grid column; the grid shows KoniecIlosc instead.
			/// </summary>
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
