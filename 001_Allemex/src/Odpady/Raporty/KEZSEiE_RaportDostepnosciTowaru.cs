/*
 * Shows goods availability per card in a pivot grid, with a toolbar holding a state date, a year
 * switch with a year spinner, a refresh button and print and export menus. Report rows are
 * PozycjaRaportu entries kept in Raport. Each row carries a balance and the produced, processed
 * and handed-over amounts from which its availability is derived. Printing and the print preview
 * both go through the pivot grid itself, so they output whatever it currently shows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Printing.ExportHelpers;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.Raporty
{
	public class KEZSEiE_RaportDostepnosciTowaru : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// The report's rows; each entry holds one card's goods with its amounts.
		/// </summary>
		private List<PozycjaRaportu> Raport;
		private class PozycjaRaportu
		{
			public string Oddzial { get; set; }

			public string NumerKarty { get; set; }

			public Int32 IdKarty { get; set; }

			public string NazwaTowaru { get; set; }

			public string KodOdpadu { get; set; }

			private decimal _Bilans;
			public decimal Bilans { get { return _Bilans; } set { _Bilans = value; } }

			private decimal _Wytworzono;
			public decimal Wytworzono { get { return _Wytworzono; } set { _Wytworzono = value; } }

			private decimal _Przetworzono;
			public decimal Przetworzono { get { return _Przetworzono; } set { _Przetworzono = value; } }

			private decimal _Przekazano;
			public decimal Przekazano { get { return _Przekazano; } set { _Przekazano = value; } }

			public string NumerGrupy { get; set; }
			
			/// <summary>
			/// Availability: the balance less what was produced, plus what was processed and handed
			/// over, divided by 1000. For example Bilans 5000, Wytworzono 2000, Przetworzono 300
			/// and Przekazano 700 give 4000, shown here as 4.
			/// </summary>
			public decimal Dostepnosc
			{
				get
				{
					return (Bilans - Wytworzono + Przetworzono + Przekazano) / 1000;
				}
			}

			/// <summary>
			/// The same sum as Dostepnosc without the division by 1000, so a change to one formula
			/// has to be made in both.
			/// </summary>
			public decimal DostepnoscMg
			{
				get
				{
					return (Bilans - Wytworzono + Przetworzono + Przekazano);
				}
			}
		}

		private System.ComponentModel.IContainer components = null;

		public KEZSEiE_RaportDostepnosciTowaru()
		{
			InitializeComponent();
		}

		private PozycjaRaportu Znajdz(int Id, string KodOdpadu, string NazwaTowaru, string NumerGrupy)
		{
			return null;
		}

		private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
		{
		    Lista.Print();
		}

		private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
		{
		    Lista.ShowPrintPreview();
		}

		/// <summary>
		/// The components container owns the BarManager built in InitializeComponent, so disposing
		/// it also releases the toolbars.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}

		#region Kod generowany przez Projektanta Formularzy Windows
		private DevExpress.XtraPivotGrid.PivotGridControl Lista;
		private DevExpress.XtraBars.BarManager PaskiNarzedzi;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarEditItem DataStanu;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField4;
        private BarButtonItem Przycisk_Odswiez;
        private BarSubItem MenuDrukuj;
		private BarSubItem MenuEksportuj;
		private BarButtonItem MenuDrukuj_Drukuj;
		private BarButtonItem MenuDrukuj_PodgladWydruku;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField5;
        private BarEditItem Ustawienia_WybranyRok;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private BarEditItem Ustawienia_Rok;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField6;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField7;

        /// <summary>
        /// Builds the toolbar and the pivot grid in code and wires the refresh and print buttons.
        /// The grid is docked to fill the form.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components) { Form = this };
            this.bar1 = new DevExpress.XtraBars.Bar(this.PaskiNarzedzi, "Narzędzia") { DockStyle = DevExpress.XtraBars.BarDockStyle.Top };
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemCheckEdit1, this.repositoryItemSpinEdit1 });
            this.bar1.AddItem(this.DataStanu = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit1) { Caption = "Stan na:", EditWidth = 100 });
            this.bar1.AddItem(this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Odśwież"));
            this.bar1.AddItem(this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Drukuj"));
            this.bar1.AddItem(this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Eksportuj"));
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Drukuj"));
            this.MenuDrukuj.AddItem(this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Podgląd wydruku"));
            this.bar1.AddItem(this.Ustawienia_WybranyRok = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemCheckEdit1) { Caption = "Wybrany rok", EditWidth = 100 });
            this.bar1.AddItem(this.Ustawienia_Rok = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemSpinEdit1) { Caption = "Rok", EditWidth = 100 });
            this.Lista = new DevExpress.XtraPivotGrid.PivotGridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField6 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField7 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Lista.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] { this.pivotGridField1, this.pivotGridField2, this.pivotGridField3, this.pivotGridField4, this.pivotGridField5, this.pivotGridField6, this.pivotGridField7 });
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.Controls.Add(this.Lista);
            this.Name = "KEZSEiE_RaportDostepnosciTowaru";
            this.Text = "KEZSEiE - dostępność towaru";
        }
		#endregion
	}
}
