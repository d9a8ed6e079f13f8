/*
 * Lists part sales (MagazynPojazdy_Czesci_Wydanie records) in a read-only grid bound to an
 * XPCollection that the constructor takes from Classes.Dane_XPCollection. The toolbar buttons
 * refresh the list, add a sale, change the focused sale or delete it. Adding a sale picks a part
 * first and opens PZCzesci_Okno. When that dialog is confirmed, the sold amounts are added to the
 * part's issued totals. Deleting a sale takes its amounts back off those totals. Adding, changing
 * and deleting are all refused while Program.ustawienia.PUPr_Wydania is set. Printing and preview
 * come from the grid, and the window's size is handled by Classes.Menu when it loads and closes.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpo;
using System;

namespace Allemex.Odpady.DemontazPojazdow
{
    /// <summary>
    /// Summary description for PZCzesci_Lista.
    /// </summary>
    public class PZCzesci_Lista : DevExpress.XtraEditors.XtraForm
    {
        #region Deklaracje
        /// <summary>
        /// Owns the components created with it, here Dane and PaskiNarzedzi, and disposes them in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// The designer creates one collection here, and the constructor replaces it.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraGrid.Columns.GridColumn colUtworzyl;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscSztuk;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaCzesci;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerFVAT;
        #endregion

        #region Konstruktor

        public PZCzesci_Lista()
        {
            InitializeComponent();
            // The collection built by InitializeComponent is replaced. DataSource must be set
            // after that, or the grid stays bound to the designer's collection.
            this.Dane = Classes.Dane_XPCollection.MagazynPojazdy_Czesci_Wydanie();
            this.Lista.DataSource = this.Dane;
        }
        #endregion

        #region Programista

        #region Modyfikuj, usuń, odśwież
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reload drops the loaded objects and reads them again from the database, so changes
            // saved elsewhere show up.
            this.Dane.Reload();
        }

        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The same report-mode check guards adding, changing and deleting.
            if (Program.ustawienia.PUPr_Wydania)
            {
                Program.PokazKomunikat("Funkcja jest niedozwolona przy pracy w trybie Raportów.", System.Windows.Forms.MessageBoxIcon.Warning);

                return;
            }

            // The sold part is picked from the parts stock first; without one no sale is made.
            MagazynPojazdy_Czesci czesc;
            using (MagazynPojazdy_Czesci_Lista wybor = new MagazynPojazdy_Czesci_Lista())
            {
                // A cancelled picker or an empty selection returns before any record is created.
                if (wybor.ShowDialog(this) != System.Windows.Forms.DialogResult.OK || wybor.xModel == null) return;
                // The part is loaded again by its Id in the list's own session. XPO does not allow
                // an object from another session to be assigned to Czesc.
                czesc = this.Dane.Session.GetObjectByKey<MagazynPojazdy_Czesci>(wybor.xModel.Id);
            }
            if (czesc == null) return;

            // The new sale gets Typ 1: one piece of the part at its prices. The grid is refreshed
            // before the dialog opens so the new row is already shown.
            MagazynPojazdy_Czesci_Wydanie rekord = this.Dane.AddNewObject() as MagazynPojazdy_Czesci_Wydanie;
            rekord.Typ = 1;
            rekord.Czesc = czesc;
            rekord.IloscWydana = 1;
            // The sale starts with the whole part's mass. For example, a 12.5 kg part gives
            // IloscWydana_Masa 12.5.
            rekord.IloscWydana_Masa = czesc.MasaCzesci;
            rekord.CenaNetto = czesc.CenaNetto;
            rekord.CenaBrutto = czesc.CenaBrutto;
            this.Lista.RefreshDataSource();

            PZCzesci_Okno panel = new PZCzesci_Okno(rekord);
            if (panel.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // The sold piece leaves the part's stock.
                czesc.IloscWydana += rekord.IloscWydana;
                czesc.IloscWydana_Masa += rekord.IloscWydana_Masa;
                czesc.Save();
            }
            else
            {
                // On cancel the unsaved record is unlinked from the part and taken out of the
                // collection. The part's totals were not touched, so nothing needs to be undone.
                rekord.Czesc = null;
                this.Dane.Remove(rekord);
            }
            // Reloading shows what the database now holds after either branch.
            this.Dane.Reload();
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Program.ustawienia.PUPr_Wydania)
            {
                Program.PokazKomunikat("Funkcja jest niedozwolona przy pracy w trybie Raportów.", System.Windows.Forms.MessageBoxIcon.Warning);

                return;
            }

            // When no row is focused, GetRowCellValue returns null and Convert.ToInt32(null) gives
            // 0, so the branch below is skipped.
            int[] Id = { Convert.ToInt32(WidokListy.GetRowCellValue(WidokListy.FocusedRowHandle, "Id")) };
            if (Id[0] != 0)
            {
                // InTransaction also finds objects changed in the session but not yet committed.
                MagazynPojazdy_Czesci_Wydanie rekord = this.Dane.Session.FindObject<MagazynPojazdy_Czesci_Wydanie>(PersistentCriteriaEvaluationBehavior.InTransaction, new BinaryOperator("Id", Id[0]));
                PZCzesci_Okno panel = new PZCzesci_Okno(rekord);
                // The dialog's result is not checked, and the grid is redrawn either way.
                panel.ShowDialog();
                this.Lista.RefreshDataSource();
            }
        }

        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Program.ustawienia.PUPr_Wydania)
            {
                Program.PokazKomunikat("Funkcja jest niedozwolona przy pracy w trybie Raportów.", System.Windows.Forms.MessageBoxIcon.Warning);

                return;
            }
            
            int[] Id = { Convert.ToInt32(WidokListy.GetRowCellValue(WidokListy.FocusedRowHandle, "Id")) };
            if (Id[0] != 0)
            {
                // No is the default button. Any answer other than No goes on with the delete.
                if (System.Windows.Forms.MessageBox.Show("Data sprzedaży zostanie usunięta bezpowrotnie. Czy kontynuować?", "Usuwanie", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.No)
                {
                    MagazynPojazdy_Czesci_Wydanie rekord = this.Dane.Session.FindObject<MagazynPojazdy_Czesci_Wydanie>(PersistentCriteriaEvaluationBehavior.InTransaction, new BinaryOperator("Id", Id[0]));
                    // The part's link to its last sale is cleared first, so the part does not keep
                    // pointing at the deleted record, and what the sale issued returns to its stock
                    // (a sale entered without a part has neither).
                    if (rekord.Czesc != null)
                    {
                        if (rekord.Czesc.OstatniSprzedaz == rekord) rekord.Czesc.OstatniSprzedaz = null;
                        // For example, a part with IloscWydana 3 and a sale of 1 goes back to 2.
                        rekord.Czesc.IloscWydana -= rekord.IloscWydana;
                        rekord.Czesc.IloscWydana_Masa -= rekord.IloscWydana_Masa;
                        rekord.Czesc.Save();
                    }
                    // The sale is deleted only after the part's totals have been reduced and the
                    // part saved.
                    rekord.Delete();
                    this.Dane.Reload();
                }
            }
        }
        #endregion

             
        #region Drukuj, podgląd, eksport
        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Prints the grid as it is shown, with its filters and footer.
            Lista.Print();
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }
        #endregion

        #region Dwa kliki
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the grid runs the change handler, which does not use its arguments,
            // so nulls are passed.
            Przycisk_Modyfikuj_ItemClick(null, null);
        }
        #endregion
        #endregion

        #region Formularz
        private void PZCzesci_Lista_Load(object sender, EventArgs e)
        {
            Lista.EmbeddedNavigator.Visible = false;
            // Classes.Menu sets up the toolbar, and then the title is built from the designer's
            // text.
            Classes.Menu.OknoListy_PaskiNarzedzi(this, PaskiNarzedzi);
            this.Text = Classes.Menu.OknoListy_Tytul(this.Text);
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            // Width is set after WindowState is reset to Normal, so a maximized window does not
            // override it.
            this.Width = 1200;
        }

        private void PZCzesci_Lista_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Saves the window's size through Classes.Menu before the form closes.
            Classes.Menu.OknoListy_ZapiszRozmiar(this, e);
        }
        #endregion

        #region Kod wygenerowany przez Framework
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasaCzesci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscSztuk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtworzyl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerFVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            this.SuspendLayout();
            // 
            // Dane
            // 
            this.Dane.DeleteObjectOnRemove = true;
            this.Dane.ObjectType = typeof(Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Wydanie);
            // 
            // Lista
            // 
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Location = new System.Drawing.Point(0, 26);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            });
            this.Lista.Size = new System.Drawing.Size(1012, 471);
            this.Lista.TabIndex = 4;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            this.Lista.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumer,
            this.colDataWystawienia,
            this.gridColumn1,
            this.gridColumn3,
            this.colMasaCzesci,
            this.colIloscSztuk,
            this.colUtworzyl,
            this.colWartoscNetto,
            this.colNumerFVAT});
            this.WidokListy.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "Ilość: {0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Czesc.Ilosc", this.colIloscSztuk, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Czesc.Masa", this.colMasaCzesci, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscNetto", this.colWartoscNetto, "{0:n2}")});
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.ReadOnly = true;
            this.WidokListy.OptionsSelection.InvertSelection = true;
            this.WidokListy.OptionsView.ColumnAutoWidth = false;
            this.WidokListy.OptionsView.ShowAutoFilterRow = true;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.WidokListy.OptionsView.ShowGroupedColumns = true;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            this.WidokListy.OptionsView.ShowGroupSummary = false;
            // 
            // colNumer
            // 
            this.colNumer.Caption = "Numer";
            this.colNumer.FieldName = "NumerDokumentu";
            this.colNumer.Name = "colNumer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            this.colNumer.Width = 122;
            // 
            // colDataWystawienia
            // 
            this.colDataWystawienia.Caption = "Data wydania";
            this.colDataWystawienia.FieldName = "DataWydania";
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 1;
            this.colDataWystawienia.Width = 93;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Kontrahent";
            this.gridColumn1.FieldName = "Kontrahenci.Nazwa";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 416;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Część";
            this.gridColumn3.FieldName = "Czesc.NazwaCzesci";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 76;
            // 
            // colMasaCzesci
            // 
            this.colMasaCzesci.Caption = "Waga [kg]";
            this.colMasaCzesci.DisplayFormat.FormatString = "n2";
            this.colMasaCzesci.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMasaCzesci.FieldName = "IloscWydana_Masa";
            this.colMasaCzesci.Name = "colMasaCzesci";
            this.colMasaCzesci.Visible = true;
            this.colMasaCzesci.VisibleIndex = 6;
            this.colMasaCzesci.Width = 77;
            // 
            // colIloscSztuk
            // 
            this.colIloscSztuk.Caption = "Ilość sztuk";
            this.colIloscSztuk.DisplayFormat.FormatString = "n0";
            this.colIloscSztuk.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIloscSztuk.FieldName = "Ilosc";
            this.colIloscSztuk.Name = "colIloscSztuk";
            this.colIloscSztuk.Visible = true;
            this.colIloscSztuk.VisibleIndex = 5;
            this.colIloscSztuk.Width = 60;
            // 
            // colUtworzyl
            // 
            this.colUtworzyl.Caption = "Utworzył";
            this.colUtworzyl.FieldName = "Utworzyl";
            this.colUtworzyl.Name = "colUtworzyl";
            this.colUtworzyl.Visible = true;
            this.colUtworzyl.VisibleIndex = 7;
            this.colUtworzyl.Width = 82;
            // 
            // colWartoscNetto
            // 
            this.colWartoscNetto.Caption = "Wartość netto";
            this.colWartoscNetto.DisplayFormat.FormatString = "n2";
            this.colWartoscNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWartoscNetto.FieldName = "Czesc.Wartosc";
            this.colWartoscNetto.Name = "colWartoscNetto";
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.VisibleIndex = 8;
            this.colWartoscNetto.Width = 84;
            // 
            // colNumerFVAT
            // 
            this.colNumerFVAT.Caption = "Numer FVAT";
            this.colNumerFVAT.FieldName = "Numer_FVAT";
            this.colNumerFVAT.Name = "colNumerFVAT";
            this.colNumerFVAT.Visible = true;
            this.colNumerFVAT.VisibleIndex = 4;
            this.colNumerFVAT.Width = 117;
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
            this.PaskiNarzedzi.Images = Allemex.MaterialSkin.Grafiki.Ikony.Images;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.Przycisk_Odswiez,
            this.Przycisk_Dodaj,
            this.Przycisk_Modyfikuj,
            this.Przycisk_Usun,
            this.barSubItem1,
            this.MenuDrukuj_Drukuj,
            this.MenuDrukuj_Podglad,
            this.MenuEksportuj});
            this.PaskiNarzedzi.LargeImages = Allemex.MaterialSkin.Grafiki.Ikony.Images;
            this.PaskiNarzedzi.MaxItemId = 6;
            // 
            // bar1
            // 
            this.bar1.BarName = "Główne menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Dodaj, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Modyfikuj, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.RotateWhenVertical = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Główne menu";
            // 
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "Odśwież dokument";
            this.Przycisk_Odswiez.Id = 0;
            this.Przycisk_Odswiez.ImageOptions.ImageIndex = 0;
            this.Przycisk_Odswiez.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((int)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D1)));
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem2.Text = "Odświeża widok dokumentu. Wydajna metoda m.in. przy pracy sieciowej w programie.";
            toolTipItem3.Appearance.Image = global::Allemex.Odpady.DemontazPojazdow.Properties.Resources.reload_24x24;
            toolTipItem3.Image = global::Allemex.Odpady.DemontazPojazdow.Properties.Resources.reload_24x24;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Tip: Szybki skrót to Ctrl+1";
            superToolTip1.Items.Add(toolTipItem2);
            superToolTip1.Items.Add(toolTipItem3);
            this.Przycisk_Odswiez.SuperTip = superToolTip1;
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // Przycisk_Dodaj
            // 
            this.Przycisk_Dodaj.Caption = "Sprzedaż części";
            this.Przycisk_Dodaj.Id = 1;
            this.Przycisk_Dodaj.ImageOptions.ImageIndex = 1;
            this.Przycisk_Dodaj.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((int)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D2)));
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            // 
            // Przycisk_Modyfikuj
            // 
            this.Przycisk_Modyfikuj.Caption = "Zmień datę sprzedaży";
            this.Przycisk_Modyfikuj.Id = 2;
            this.Przycisk_Modyfikuj.ImageOptions.ImageIndex = 4;
            this.Przycisk_Modyfikuj.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((int)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D4)));
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
            // 
            // Przycisk_Usun
            // 
            this.Przycisk_Usun.Caption = "Usuń datę sprzedaży";
            this.Przycisk_Usun.Id = 3;
            this.Przycisk_Usun.ImageOptions.ImageIndex = 8;
            this.Przycisk_Usun.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((int)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D3)));
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj <i>(prawy przycisk myszy)</i>";
            this.MenuEksportuj.Id = 5;
            this.MenuEksportuj.ImageOptions.ImageIndex = 17;
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.ShowArrowButton = DevExpress.Utils.DefaultBoolean.True;
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Drukuj";
            this.barSubItem1.Id = 3;
            this.barSubItem1.ImageOptions.ImageIndex = 2;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad, DevExpress.XtraBars.BarItemPaintStyle.Standard)});
            this.barSubItem1.Name = "barSubItem1";
            superToolTip2.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem1.Text = "Drukuj dokument";
            superToolTip2.Items.Add(toolTipItem1);
            this.barSubItem1.SuperTip = superToolTip2;
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 1;
            this.MenuDrukuj_Drukuj.ImageOptions.ImageIndex = 2;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_Podglad
            // 
            this.MenuDrukuj_Podglad.Caption = "Podgląd";
            this.MenuDrukuj_Podglad.Id = 2;
            this.MenuDrukuj_Podglad.ImageOptions.ImageIndex = 3;
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1012, 26);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 497);
            this.barDockControlBottom.Size = new System.Drawing.Size(1012, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 471);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1012, 26);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 471);
            // 
            // PZCzesci_Lista
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(1012, 497);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "PZCzesci_Lista";
            this.Text = "Sprzedaż części z Demontażu - 7.7";
            this.Load += new System.EventHandler(this.PZCzesci_Lista_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PZCzesci_Lista_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
