/*
 * Lists every waste line of active PPS_3 documents issued in a chosen range, one grid row per
 * line, sorted by product name, group and mass. The refresh handler loads the documents through a
 * fresh UnitOfWork, turns each PPS_3_Odpad into a Dodatki.PozycjaRaportu and binds the grid to a
 * sorted copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraReports;

namespace Allemex.Raporty
{
	public class Raport_ProgramLojalnosciowy : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Rebuilt from scratch on each refresh; the grid is bound to a sorted copy, not to this
		/// list.
		/// </summary>
		private List<Dodatki.PozycjaRaportu> Raport;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.BarManager PaskiNarzedzi;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
		private DevExpress.XtraGrid.GridControl Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj;
		private DevExpress.XtraBars.BarEditItem DataOd;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private DevExpress.XtraBars.BarEditItem DataDo;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
		private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
		private DevExpress.XtraGrid.Columns.GridColumn colData;
		private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Edytor_Kontrahent;
		private DevExpress.XtraGrid.Columns.GridColumn colZleceniodawca;
		private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

		public Raport_ProgramLojalnosciowy()
		{
			InitializeComponent();
		}

		private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			this.Raport = new List<Dodatki.PozycjaRaportu>();

			// Zapytaj o okres.
			DateTime Data_Poczatek = Convert.ToDateTime(DataOd.EditValue);
			// An empty editor gives null, which Convert.ToDateTime turns into the smallest
			// DateTime; with Do: empty the end bound is one day after that, and nothing matches.
			DateTime Data_Koniec = Convert.ToDateTime(DataDo.EditValue);

			// Pobierz listę przekazań.
			UnitOfWork UnitOfWork = new UnitOfWork();

			// The period runs from midnight of the start day up to, not including, midnight after
			// the end day, so a document of the end day counts whatever its time.
			XPCollection<Allemex.Odpady.ZSEiE.PPS_3> _PPS_3 = new XPCollection<Allemex.Odpady.ZSEiE.PPS_3>(
				UnitOfWork, CriteriaOperator.And(
				new BinaryOperator("Aktywny", true), 
				new BinaryOperator("DataWystawienia", Data_Poczatek.Date, BinaryOperatorType.GreaterOrEqual),
				new BinaryOperator("DataWystawienia", Data_Koniec.Date.AddDays(1), BinaryOperatorType.Less)));
			// Issue-date order only settles ties later: the LINQ orderby is stable, so rows with
			// equal Nazwa, Grupa and Masa stay in this order.
			_PPS_3.Sorting.Add(new SortProperty("DataWystawienia", DevExpress.Xpo.DB.SortingDirection.Ascending));
			_PPS_3.Load();

			foreach (Allemex.Odpady.ZSEiE.PPS_3 xPPS_3 in _PPS_3)
			{
				// A document with no Odpady adds no row. One with three adds three, each carrying
				// the document's Towar name, city and Magazyn.Strefa with that line's group, kind,
				// waste code and Ilosc.
				foreach (Allemex.Odpady.ZSEiE.PPS_3_Odpad Odpad in xPPS_3.Odpady)
				{
					var Pozycja = new Dodatki.PozycjaRaportu();
					Pozycja.Nazwa = xPPS_3.Towar.NazwaTowaru;
					Pozycja.Miasto = xPPS_3.Kontrahent.Miasto;
					Pozycja.NrGrupy = Odpad.TypSprzetu_GrupaSprzetu.NrGrupy.ToString();
					Pozycja.Grupa = Odpad.TypSprzetu_GrupaSprzetu.NazwaPelna;
					Pozycja.NrRodzaju = Odpad.TypSprzetu_GrupaSprzetu_SposobTraktowania.NrRodzaju.ToString();
					Pozycja.KodOdpadu = Odpad.TypSprzetu_GrupaSprzetu_SposobTraktowania.Odpad_Symbol;
					Pozycja.Magazyn = xPPS_3.Magazyn.Strefa;
					Pozycja.Masa = Odpad.Ilosc;
					Pozycja.NumerDnia = xPPS_3.DataWystawienia.Day;
					// Days 1 to 15 give the first half, days 16 and later the second.
					Pozycja.Miesiac = Pozycja.NumerDnia <= 15 ? "Pierwsza Połowa" : "Druga Połowa";
					Raport.Add(Pozycja);
				}
			}

			var Grupa = from p in Raport orderby p.Nazwa, p.Grupa, p.Masa select p;

			Lista.DataSource = null;
			Lista.DataSource = Grupa.ToList();
			Cursor.Current = Cursors.Default;
		}

		#region Windows Form Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid has six bound columns: Kontrahent with a memo editor, Zleceniodawca, Miasto,
		/// Data, Nazwa under the caption Towar, and Masa under Ilość towaru.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.DataOd = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.DataDo = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
			this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.Lista = new DevExpress.XtraGrid.GridControl();
			this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Edytor_Kontrahent = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colZleceniodawca = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMiasto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edytor_Kontrahent)).BeginInit();
			this.SuspendLayout();
			// 
			// PaskiNarzedzi
			// 
			this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
			this.bar1});
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
			this.PaskiNarzedzi.Form = this;
			this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.DataOd,
			this.DataDo,
			this.Przycisk_Odswiez,
			this.MenuEksportuj});
			this.PaskiNarzedzi.MaxItemId = 4;
			this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemDateEdit1,
			this.repositoryItemDateEdit2});
			// 
			// bar1
			// 
			this.bar1.BarName = "Narzędzia";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
			new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
			new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj)});
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = "Narzędzia";
			// 
			// DataOd
			// 
			this.DataOd.Caption = "Od:";
			this.DataOd.Edit = this.repositoryItemDateEdit1;
			this.DataOd.EditWidth = 100;
			this.DataOd.Id = 0;
			this.DataOd.Name = "DataOd";
			// 
			// repositoryItemDateEdit1
			// 
			this.repositoryItemDateEdit1.AutoHeight = false;
			this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
			// 
			// DataDo
			// 
			this.DataDo.Caption = "Do:";
			this.DataDo.Edit = this.repositoryItemDateEdit2;
			this.DataDo.EditWidth = 100;
			this.DataDo.Id = 1;
			this.DataDo.Name = "DataDo";
			// 
			// repositoryItemDateEdit2
			// 
			this.repositoryItemDateEdit2.AutoHeight = false;
			this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
			// 
			// Przycisk_Odswiez
			// 
			this.Przycisk_Odswiez.Caption = "Odśwież";
			this.Przycisk_Odswiez.Id = 2;
			this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
			this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
			// 
			// MenuEksportuj
			// 
			this.MenuEksportuj.Caption = "Eksportuj";
			this.MenuEksportuj.Id = 3;
			this.MenuEksportuj.Name = "MenuEksportuj";
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Manager = this.PaskiNarzedzi;
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Manager = this.PaskiNarzedzi;
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Manager = this.PaskiNarzedzi;
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Manager = this.PaskiNarzedzi;
			// 
			// Lista
			// 
			this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Lista.MainView = this.WidokListy;
			this.Lista.MenuManager = this.PaskiNarzedzi;
			this.Lista.Name = "Lista";
			this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.Edytor_Kontrahent});
			this.Lista.TabIndex = 0;
			this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.WidokListy});
			// 
			// WidokListy
			// 
			this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colKontrahent,
			this.colZleceniodawca,
			this.colMiasto,
			this.colData,
			this.gridColumn1,
			this.colIloscTowaru});
			this.WidokListy.GridControl = this.Lista;
			this.WidokListy.Name = "WidokListy";
			// 
			// colKontrahent
			// 
			this.colKontrahent.Caption = "Kontrahent";
			this.colKontrahent.ColumnEdit = this.Edytor_Kontrahent;
			this.colKontrahent.FieldName = "Kontrahent";
			this.colKontrahent.Name = "colKontrahent";
			this.colKontrahent.Visible = true;
			this.colKontrahent.VisibleIndex = 0;
			// 
			// Edytor_Kontrahent
			// 
			this.Edytor_Kontrahent.Name = "Edytor_Kontrahent";
			// 
			// colZleceniodawca
			// 
			this.colZleceniodawca.Caption = "Zleceniodawca";
			this.colZleceniodawca.FieldName = "Zleceniodawca";
			this.colZleceniodawca.Name = "colZleceniodawca";
			this.colZleceniodawca.Visible = true;
			this.colZleceniodawca.VisibleIndex = 1;
			// 
			// colMiasto
			// 
			this.colMiasto.Caption = "Miasto";
			this.colMiasto.FieldName = "Miasto";
			this.colMiasto.Name = "colMiasto";
			this.colMiasto.Visible = true;
			this.colMiasto.VisibleIndex = 2;
			// 
			// colData
			// 
			this.colData.Caption = "Data";
			this.colData.FieldName = "Data";
			this.colData.Name = "colData";
			this.colData.Visible = true;
			this.colData.VisibleIndex = 3;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Towar";
			this.gridColumn1.FieldName = "Nazwa";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 4;
			// 
			// colIloscTowaru
			// 
			this.colIloscTowaru.Caption = "Ilość towaru";
			this.colIloscTowaru.FieldName = "Masa";
			this.colIloscTowaru.Name = "colIloscTowaru";
			this.colIloscTowaru.Visible = true;
			this.colIloscTowaru.VisibleIndex = 5;
			// 
			// Raport_ProgramLojalnosciowy
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 561);
			this.Controls.Add(this.Lista);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "Raport_ProgramLojalnosciowy";
			this.Text = "Program lojalnościowy";
			((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edytor_Kontrahent)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
