using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Allemex.Raporty
{
	public partial class SprawozdanieElektroEko_1_Okno : DevExpress.XtraEditors.XtraForm
	{
		private IContainer components;
		private GridControl Lista;
		private BandedGridView WidokListy;
		private GridBand gridBand1;
		private BandedGridColumn KolumnaNazwaOddzialu;
		private GridBand gridBand4;
		private BandedGridColumn KolumnaNumerGrupy;
		private BandedGridColumn KolumnaNumerRodzaju;
		private GridBand gridBand2;
		private GridBand NaglowekDataPoczatek;
		private GridBand gridBand5;
		private BandedGridColumn KolumnaPoczatekIlosc;
		private BandedGridColumn KolumnaPoczatekWaga;
		private GridBand gridBand3;
		private GridBand NaglowekDataPrzyjeto;
		private GridBand gridBand7;
		private BandedGridColumn KolumnaPrzyjetoDomIlosc;
		private BandedGridColumn KolumnaPrzyjetoDomWaga;
		private GridBand gridBand8;
		private BandedGridColumn KolumnaPrzyjetoFirmyIlosc;
		private BandedGridColumn KolumnaPrzyjetoFirmyWaga;
		private GridBand gridBand9;
		private GridBand NaglowekDataPrzekazano;
		private GridBand gridBand12;
		private BandedGridColumn KolumnaWydanoDomIlosc;
		private BandedGridColumn KolumnaWydanoDomWaga;
		private GridBand gridBand13;
		private BandedGridColumn KolumnaWydanoFirmyIlosc;
		private BandedGridColumn KolumnaWydanoFirmyWaga;
		private GridBand gridBand10;
		private GridBand NaglowekDataKoniec;
		private GridBand gridBand15;
		private BandedGridColumn KolumnaKoniecIlosc;
		private BandedGridColumn KolumnaKoniecWaga;
		private BarManager PaskiNarzedzi;
		private Bar bar1;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private BarEditItem DataOd;
		private RepositoryItemDateEdit repositoryItemDateEdit1;
		private BarEditItem DataDo;
		private RepositoryItemDateEdit repositoryItemDateEdit2;
		private BarButtonItem Przycisk_Odswiez;
		private BarSubItem MenuEksportuj;
		private BarSubItem MenuDrukuj;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.Lista = new GridControl();
			this.WidokListy = new BandedGridView();
			this.gridBand1 = new GridBand();
			this.KolumnaNazwaOddzialu = new BandedGridColumn();
			this.gridBand4 = new GridBand();
			this.KolumnaNumerGrupy = new BandedGridColumn();
			this.KolumnaNumerRodzaju = new BandedGridColumn();
			this.gridBand2 = new GridBand();
			this.NaglowekDataPoczatek = new GridBand();
			this.gridBand5 = new GridBand();
			this.KolumnaPoczatekIlosc = new BandedGridColumn();
			this.KolumnaPoczatekWaga = new BandedGridColumn();
			this.gridBand3 = new GridBand();
			this.NaglowekDataPrzyjeto = new GridBand();
			this.gridBand7 = new GridBand();
			this.KolumnaPrzyjetoDomIlosc = new BandedGridColumn();
			this.KolumnaPrzyjetoDomWaga = new BandedGridColumn();
			this.gridBand8 = new GridBand();
			this.KolumnaPrzyjetoFirmyIlosc = new BandedGridColumn();
			this.KolumnaPrzyjetoFirmyWaga = new BandedGridColumn();
			this.gridBand9 = new GridBand();
			this.NaglowekDataPrzekazano = new GridBand();
			this.gridBand12 = new GridBand();
			this.KolumnaWydanoDomIlosc = new BandedGridColumn();
			this.KolumnaWydanoDomWaga = new BandedGridColumn();
			this.gridBand13 = new GridBand();
			this.KolumnaWydanoFirmyIlosc = new BandedGridColumn();
			this.KolumnaWydanoFirmyWaga = new BandedGridColumn();
			this.gridBand10 = new GridBand();
			this.NaglowekDataKoniec = new GridBand();
			this.gridBand15 = new GridBand();
			this.KolumnaKoniecIlosc = new BandedGridColumn();
			this.KolumnaKoniecWaga = new BandedGridColumn();
			this.PaskiNarzedzi = new BarManager(this.components);
			this.bar1 = new Bar();
			this.DataOd = new BarEditItem();
			this.repositoryItemDateEdit1 = new RepositoryItemDateEdit();
			this.DataDo = new BarEditItem();
			this.repositoryItemDateEdit2 = new RepositoryItemDateEdit();
			this.Przycisk_Odswiez = new BarButtonItem();
			this.MenuEksportuj = new BarSubItem();
			this.MenuDrukuj = new BarSubItem();
			this.barDockControlTop = new BarDockControl();
			this.barDockControlBottom = new BarDockControl();
			this.barDockControlLeft = new BarDockControl();
			this.barDockControlRight = new BarDockControl();
			((ISupportInitialize)this.Lista).BeginInit();
			((ISupportInitialize)this.WidokListy).BeginInit();
			((ISupportInitialize)this.PaskiNarzedzi).BeginInit();
			((ISupportInitialize)this.repositoryItemDateEdit1).BeginInit();
			((ISupportInitialize)this.repositoryItemDateEdit2).BeginInit();
			this.SuspendLayout();

			this.Lista.Dock = DockStyle.Fill;
			this.Lista.MainView = this.WidokListy;
			this.Lista.MenuManager = this.PaskiNarzedzi;
			this.Lista.Name = "Lista";
			this.Lista.ViewCollection.AddRange(new BaseView[]
			{
				this.WidokListy
			});

			this.WidokListy.Bands.AddRange(new GridBand[]
			{
				this.gridBand1,
				this.gridBand4,
				this.gridBand2,
				this.gridBand3,
				this.gridBand9,
				this.gridBand10
			});
			this.WidokListy.Columns.AddRange(new BandedGridColumn[]
			{
				this.KolumnaNazwaOddzialu,
				this.KolumnaNumerGrupy,
				this.KolumnaNumerRodzaju,
				this.KolumnaPoczatekIlosc,
				this.KolumnaPoczatekWaga,
				this.KolumnaPrzyjetoDomIlosc,
				this.KolumnaPrzyjetoDomWaga,
				this.KolumnaPrzyjetoFirmyIlosc,
				this.KolumnaPrzyjetoFirmyWaga,
				this.KolumnaWydanoDomIlosc,
				this.KolumnaWydanoDomWaga,
				this.KolumnaWydanoFirmyIlosc,
				this.KolumnaWydanoFirmyWaga,
				this.KolumnaKoniecIlosc,
				this.KolumnaKoniecWaga
			});
			this.WidokListy.GridControl = this.Lista;
			this.WidokListy.Name = "WidokListy";
			this.WidokListy.OptionsBehavior.Editable = false;
			this.WidokListy.OptionsView.ShowGroupPanel = false;

			this.gridBand1.Caption = "Oddział";
			this.gridBand1.Columns.Add(this.KolumnaNazwaOddzialu);
			this.gridBand1.Name = "gridBand1";

			this.KolumnaNazwaOddzialu.Caption = "Nazwa oddziału";
			this.KolumnaNazwaOddzialu.FieldName = "NazwaOddzialu";
			this.KolumnaNazwaOddzialu.Name = "KolumnaNazwaOddzialu";
			this.KolumnaNazwaOddzialu.Visible = true;

			this.gridBand4.Caption = "Odpad";
			this.gridBand4.Columns.Add(this.KolumnaNumerGrupy);
			this.gridBand4.Columns.Add(this.KolumnaNumerRodzaju);
			this.gridBand4.Name = "gridBand4";

			this.KolumnaNumerGrupy.Caption = "Grupa";
			this.KolumnaNumerGrupy.FieldName = "NumerGrupy";
			this.KolumnaNumerGrupy.Name = "KolumnaNumerGrupy";
			this.KolumnaNumerGrupy.Visible = true;

			this.KolumnaNumerRodzaju.Caption = "Rodzaj";
			this.KolumnaNumerRodzaju.FieldName = "NumerRodzaju";
			this.KolumnaNumerRodzaju.Name = "KolumnaNumerRodzaju";
			this.KolumnaNumerRodzaju.Visible = true;

			this.gridBand2.Caption = "Stan początkowy";
			this.gridBand2.Children.AddRange(new GridBand[]
			{
				this.NaglowekDataPoczatek
			});
			this.gridBand2.Name = "gridBand2";

			this.NaglowekDataPoczatek.Caption = "Na dzień";
			this.NaglowekDataPoczatek.Children.AddRange(new GridBand[]
			{
				this.gridBand5
			});
			this.NaglowekDataPoczatek.Name = "NaglowekDataPoczatek";

			this.gridBand5.Caption = "Razem";
			this.gridBand5.Columns.Add(this.KolumnaPoczatekIlosc);
			this.gridBand5.Columns.Add(this.KolumnaPoczatekWaga);
			this.gridBand5.Name = "gridBand5";

			this.KolumnaPoczatekIlosc.Caption = "Ilość";
			this.KolumnaPoczatekIlosc.FieldName = "PoczatekIlosc";
			this.KolumnaPoczatekIlosc.Name = "KolumnaPoczatekIlosc";
			this.KolumnaPoczatekIlosc.Visible = true;

			this.KolumnaPoczatekWaga.Caption = "Waga";
			this.KolumnaPoczatekWaga.FieldName = "PoczatekWaga";
			this.KolumnaPoczatekWaga.Name = "KolumnaPoczatekWaga";
			this.KolumnaPoczatekWaga.Visible = true;

			this.gridBand3.Caption = "Przyjęto";
			this.gridBand3.Children.AddRange(new GridBand[]
			{
				this.NaglowekDataPrzyjeto
			});
			this.gridBand3.Name = "gridBand3";

			this.NaglowekDataPrzyjeto.Caption = "W okresie";
			this.NaglowekDataPrzyjeto.Children.AddRange(new GridBand[]
			{
				this.gridBand7,
				this.gridBand8
			});
			this.NaglowekDataPrzyjeto.Name = "NaglowekDataPrzyjeto";

			this.gridBand7.Caption = "Gospodarstwa domowe";
			this.gridBand7.Columns.Add(this.KolumnaPrzyjetoDomIlosc);
			this.gridBand7.Columns.Add(this.KolumnaPrzyjetoDomWaga);
			this.gridBand7.Name = "gridBand7";

			this.KolumnaPrzyjetoDomIlosc.Caption = "Ilość";
			this.KolumnaPrzyjetoDomIlosc.FieldName = "PrzyjetoDomIlosc";
			this.KolumnaPrzyjetoDomIlosc.Name = "KolumnaPrzyjetoDomIlosc";
			this.KolumnaPrzyjetoDomIlosc.Visible = true;

			this.KolumnaPrzyjetoDomWaga.Caption = "Waga";
			this.KolumnaPrzyjetoDomWaga.FieldName = "PrzyjetoDomWaga";
			this.KolumnaPrzyjetoDomWaga.Name = "KolumnaPrzyjetoDomWaga";
			this.KolumnaPrzyjetoDomWaga.Visible = true;

			this.gridBand8.Caption = "Firmy";
			this.gridBand8.Columns.Add(this.KolumnaPrzyjetoFirmyIlosc);
			this.gridBand8.Columns.Add(this.KolumnaPrzyjetoFirmyWaga);
			this.gridBand8.Name = "gridBand8";

			this.KolumnaPrzyjetoFirmyIlosc.Caption = "Ilość";
			this.KolumnaPrzyjetoFirmyIlosc.FieldName = "PrzyjetoFirmyIlosc";
			this.KolumnaPrzyjetoFirmyIlosc.Name = "KolumnaPrzyjetoFirmyIlosc";
			this.KolumnaPrzyjetoFirmyIlosc.Visible = true;

			this.KolumnaPrzyjetoFirmyWaga.Caption = "Waga";
			this.KolumnaPrzyjetoFirmyWaga.FieldName = "PrzyjetoFirmyWaga";
			this.KolumnaPrzyjetoFirmyWaga.Name = "KolumnaPrzyjetoFirmyWaga";
			this.KolumnaPrzyjetoFirmyWaga.Visible = true;

			this.gridBand9.Caption = "Przekazano";
			this.gridBand9.Children.AddRange(new GridBand[]
			{
				this.NaglowekDataPrzekazano
			});
			this.gridBand9.Name = "gridBand9";

			this.NaglowekDataPrzekazano.Caption = "W okresie";
			this.NaglowekDataPrzekazano.Children.AddRange(new GridBand[]
			{
				this.gridBand12,
				this.gridBand13
			});
			this.NaglowekDataPrzekazano.Name = "NaglowekDataPrzekazano";

			this.gridBand12.Caption = "Gospodarstwa domowe";
			this.gridBand12.Columns.Add(this.KolumnaWydanoDomIlosc);
			this.gridBand12.Columns.Add(this.KolumnaWydanoDomWaga);
			this.gridBand12.Name = "gridBand12";

			this.KolumnaWydanoDomIlosc.Caption = "Ilość";
			this.KolumnaWydanoDomIlosc.FieldName = "WydanoDomIlosc";
			this.KolumnaWydanoDomIlosc.Name = "KolumnaWydanoDomIlosc";
			this.KolumnaWydanoDomIlosc.Visible = true;

			this.KolumnaWydanoDomWaga.Caption = "Waga";
			this.KolumnaWydanoDomWaga.FieldName = "WydanoDomWaga";
			this.KolumnaWydanoDomWaga.Name = "KolumnaWydanoDomWaga";
			this.KolumnaWydanoDomWaga.Visible = true;

			this.gridBand13.Caption = "Firmy";
			this.gridBand13.Columns.Add(this.KolumnaWydanoFirmyIlosc);
			this.gridBand13.Columns.Add(this.KolumnaWydanoFirmyWaga);
			this.gridBand13.Name = "gridBand13";

			this.KolumnaWydanoFirmyIlosc.Caption = "Ilość";
			this.KolumnaWydanoFirmyIlosc.FieldName = "WydanoFirmyIlosc";
			this.KolumnaWydanoFirmyIlosc.Name = "KolumnaWydanoFirmyIlosc";
			this.KolumnaWydanoFirmyIlosc.Visible = true;

			this.KolumnaWydanoFirmyWaga.Caption = "Waga";
			this.KolumnaWydanoFirmyWaga.FieldName = "WydanoFirmyWaga";
			this.KolumnaWydanoFirmyWaga.Name = "KolumnaWydanoFirmyWaga";
			this.KolumnaWydanoFirmyWaga.Visible = true;

			this.gridBand10.Caption = "Stan końcowy";
			this.gridBand10.Children.AddRange(new GridBand[]
			{
				this.NaglowekDataKoniec
			});
			this.gridBand10.Name = "gridBand10";

			this.NaglowekDataKoniec.Caption = "Na dzień";
			this.NaglowekDataKoniec.Children.AddRange(new GridBand[]
			{
				this.gridBand15
			});
			this.NaglowekDataKoniec.Name = "NaglowekDataKoniec";

			this.gridBand15.Caption = "Razem";
			this.gridBand15.Columns.Add(this.KolumnaKoniecIlosc);
			this.gridBand15.Columns.Add(this.KolumnaKoniecWaga);
			this.gridBand15.Name = "gridBand15";

			this.KolumnaKoniecIlosc.Caption = "Ilość";
			this.KolumnaKoniecIlosc.FieldName = "KoniecIlosc";
			this.KolumnaKoniecIlosc.Name = "KolumnaKoniecIlosc";
			this.KolumnaKoniecIlosc.Visible = true;

			this.KolumnaKoniecWaga.Caption = "Waga";
			this.KolumnaKoniecWaga.FieldName = "KoniecWaga";
			this.KolumnaKoniecWaga.Name = "KolumnaKoniecWaga";
			this.KolumnaKoniecWaga.Visible = true;

			this.PaskiNarzedzi.Bars.AddRange(new Bar[]
			{
				this.bar1
			});
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
			this.PaskiNarzedzi.Form = this;
			this.PaskiNarzedzi.Items.AddRange(new BarItem[]
			{
				this.DataOd,
				this.DataDo,
				this.Przycisk_Odswiez,
				this.MenuEksportuj,
				this.MenuDrukuj
			});
			this.PaskiNarzedzi.MaxItemId = 5;
			this.PaskiNarzedzi.RepositoryItems.AddRange(new RepositoryItem[]
			{
				this.repositoryItemDateEdit1,
				this.repositoryItemDateEdit2
			});

			this.bar1.BarName = "Narzędzia";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(this.DataOd),
				new LinkPersistInfo(this.DataDo),
				new LinkPersistInfo(this.Przycisk_Odswiez),
				new LinkPersistInfo(this.MenuEksportuj),
				new LinkPersistInfo(this.MenuDrukuj)
			});
			this.bar1.Text = "Narzędzia";

			this.DataOd.Caption = "Od";
			this.DataOd.Edit = this.repositoryItemDateEdit1;
			this.DataOd.EditWidth = 100;
			this.DataOd.Id = 0;
			this.DataOd.Name = "DataOd";

			this.repositoryItemDateEdit1.AutoHeight = false;
			this.repositoryItemDateEdit1.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";

			this.DataDo.Caption = "Do";
			this.DataDo.Edit = this.repositoryItemDateEdit2;
			this.DataDo.EditWidth = 100;
			this.DataDo.Id = 1;
			this.DataDo.Name = "DataDo";

			this.repositoryItemDateEdit2.AutoHeight = false;
			this.repositoryItemDateEdit2.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";

			this.Przycisk_Odswiez.Caption = "Odśwież";
			this.Przycisk_Odswiez.Id = 2;
			this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
			this.Przycisk_Odswiez.ItemClick += new ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);

			this.MenuEksportuj.Caption = "Eksportuj";
			this.MenuEksportuj.Id = 3;
			this.MenuEksportuj.Name = "MenuEksportuj";

			this.MenuDrukuj.Caption = "Drukuj";
			this.MenuDrukuj.Id = 4;
			this.MenuDrukuj.Name = "MenuDrukuj";

			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = DockStyle.Top;
			this.barDockControlTop.Manager = this.PaskiNarzedzi;

			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = DockStyle.Bottom;
			this.barDockControlBottom.Manager = this.PaskiNarzedzi;

			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = DockStyle.Left;
			this.barDockControlLeft.Manager = this.PaskiNarzedzi;

			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = DockStyle.Right;
			this.barDockControlRight.Manager = this.PaskiNarzedzi;

			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1000, 600);
			this.Controls.Add(this.Lista);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "SprawozdanieElektroEko_1_Okno";
			this.Text = "Sprawozdanie";
			this.Load += new EventHandler(this.SprawozdanieElektroEko_1_Load);
			((ISupportInitialize)this.Lista).EndInit();
			((ISupportInitialize)this.WidokListy).EndInit();
			((ISupportInitialize)this.PaskiNarzedzi).EndInit();
			((ISupportInitialize)this.repositoryItemDateEdit1).EndInit();
			((ISupportInitialize)this.repositoryItemDateEdit2).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
