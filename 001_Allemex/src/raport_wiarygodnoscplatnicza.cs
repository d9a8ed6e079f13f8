/*
 * Lists, for each invoice buyer, the gross total of the VAT invoices issued up to a chosen date
 * and the amount settled on them. The constructor fills the bar's export and print submenus, and
 * Odśwież runs the query and binds the grid, showing any error in a message box.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using Allemex.Dodatki;

namespace Allemex
{
    namespace Raporty
    {
        public class Raport_WiarygodnoscPlatnicza : DevExpress.XtraEditors.XtraForm
        {
            private List<PozycjaRaportu> Raport;

            public Raport_WiarygodnoscPlatnicza()
            {
                // Required for Windows Form Designer support
                InitializeComponent();
                // Eksportuj offers the grid's export formats; Drukuj its preview and print, as the PZ / KPO report's.
                Allemex.Dodatki.Eksport.Eksportuj_UtworzMenu(MenuEksportuj, Lista);
                // Both buttons are created on the bar manager here because InitializeComponent
                // leaves MenuDrukuj empty; they act on whatever the grid shows at the time.
                DevExpress.XtraBars.BarButtonItem Podglad = new DevExpress.XtraBars.BarButtonItem(PaskiNarzedzi, "Podgląd wydruku"), Drukuj = new DevExpress.XtraBars.BarButtonItem(PaskiNarzedzi, "Drukuj");
                Podglad.ItemClick += (s, e) => Lista.ShowPrintPreview();
                Drukuj.ItemClick += (s, e) => Lista.Print();
                MenuDrukuj.AddItems(new DevExpress.XtraBars.BarItem[] { Podglad, Drukuj });
            }


            private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                // On failure, Raport and the grid keep the previous result, since the list is
                // assigned only once the whole query has finished.
                try
                {
                    // Per buyer: the gross of his invoices issued up to the date, what of it is settled, and the rest.
                    DateTime Do = Convert.ToDateTime(Data.EditValue).Date.AddDays(1);
                    // Do is midnight after the chosen date, so that whole day counts. The date and
                    // buyer tests run in the XPO query, while grouping runs on the loaded invoices
                    // by buyer object, so two buyers with the same Nazwa still make two rows. A
                    // buyer with invoices of 100.00 and 50.00 gross, of which 100.00 is settled,
                    // gets Naleznosci 150.00 and Wplaty 100.00.
                    Raport = new DevExpress.Xpo.XPQuery<Allemex.Faktury.FakturaVAT>(Allemex.Odpady.Sesja.Instancja).Where(f => f.Nabywca != null && f.DataWystawienia < Do).ToList()
                        .GroupBy(f => f.Nabywca).Select(g => new PozycjaRaportu { Kontrahent = g.Key.Nazwa, Naleznosci = g.Sum(f => f.RazemBrutto), Wplaty = g.Sum(f => f.KwotaRozliczona) }).ToList();
                    Lista.DataSource = Raport;
                }
                catch (Exception exp)
                {
                    MessageBox.Show("Wystąpił błąd podczas odczytu ustawień.\r\n\r\nTreść błędu: " + exp.Message, "KOMUNIKAT O BŁĘDZIE",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }


            #region Dodatkowy kod wygenerowany przez projektanta

            //Form overrides dispose to clean up the component list.
            protected override void Dispose(bool disposing)
            {
                // Components are released only on an explicit Dispose, not from the finalizer.
                if (disposing)
                {
                    if ((components != null))
                        components.Dispose();
                }
                base.Dispose(disposing);
            }

            //NOTE: The following procedure is required by the Windows Form Designer
            //It can be modified using the Windows Form Designer.  
            //Do not modify it using the code editor.

            #endregion
            #region Metody i pola "wygenerowane"
            [System.Diagnostics.DebuggerStepThrough()]
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager();
                this.bar1 = new DevExpress.XtraBars.Bar();
                this.Data = new DevExpress.XtraBars.BarEditItem();
                this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
                this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
                this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
                this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
                this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
                this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
                this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
                this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
                this.Lista = new DevExpress.XtraGrid.GridControl();
                this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colNaleznosci = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colWplaty = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
                ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
                this.SuspendLayout();
                // PaskiNarzedzi
                this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
                this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
                this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
                this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
                this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
                this.PaskiNarzedzi.Form = this;
                this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.Data,
            this.Przycisk_Odswiez,
            this.MenuEksportuj,
            this.MenuDrukuj});
                this.PaskiNarzedzi.MaxItemId = 16;
                this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
                // bar1
                this.bar1.BarName = "Tools";
                this.bar1.DockCol = 0;
                this.bar1.DockRow = 0;
                this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
                this.bar1.FloatLocation = new System.Drawing.Point(124, 222);
                this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Data, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj)});
                this.bar1.OptionsBar.MultiLine = true;
                this.bar1.OptionsBar.UseWholeRow = true;
                this.bar1.Text = "Toolbox";
                // Data
                this.Data.Caption = "Data";
                this.Data.Edit = this.repositoryItemDateEdit1;
                this.Data.Id = 1;
                this.Data.Name = "Data";
                this.Data.Width = 120;
                // repositoryItemDateEdit1
                this.repositoryItemDateEdit1.AutoHeight = false;
                this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
                // Przycisk_Odswiez
                this.Przycisk_Odswiez.Caption = "Odśwież";
                this.Przycisk_Odswiez.Id = 2;
                this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
                this.Przycisk_Odswiez.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
                this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
                // MenuEksportuj
                this.MenuEksportuj.Caption = "Eksportuj do ...";
                this.MenuEksportuj.Id = 12;
                this.MenuEksportuj.Name = "MenuEksportuj";
                this.MenuEksportuj.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
                // MenuDrukuj
                this.MenuDrukuj.Caption = "Drukuj ...";
                this.MenuDrukuj.Id = 13;
                this.MenuDrukuj.Name = "MenuDrukuj";
                this.MenuDrukuj.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
                // barDockControlTop
                this.barDockControlTop.CausesValidation = false;
                this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
                this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
                this.barDockControlTop.Size = new System.Drawing.Size(768, 28);
                // barDockControlBottom
                this.barDockControlBottom.CausesValidation = false;
                this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.barDockControlBottom.Location = new System.Drawing.Point(0, 376);
                this.barDockControlBottom.Size = new System.Drawing.Size(768, 0);
                // barDockControlLeft
                this.barDockControlLeft.CausesValidation = false;
                this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
                this.barDockControlLeft.Location = new System.Drawing.Point(0, 28);
                this.barDockControlLeft.Size = new System.Drawing.Size(0, 348);
                // barDockControlRight
                this.barDockControlRight.CausesValidation = false;
                this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
                this.barDockControlRight.Location = new System.Drawing.Point(768, 28);
                this.barDockControlRight.Size = new System.Drawing.Size(0, 348);
                // Lista
                this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
                this.Lista.EmbeddedNavigator.Buttons.NextPage.Visible = true;
                this.Lista.EmbeddedNavigator.Buttons.PrevPage.Visible = true;
                this.Lista.EmbeddedNavigator.TextStringFormat = "Poz. {0} z {1} ";
                this.Lista.Location = new System.Drawing.Point(0, 28);
                this.Lista.MainView = this.WidokListy;
                this.Lista.Name = "Lista";
                this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
                this.Lista.Size = new System.Drawing.Size(768, 348);
                this.Lista.TabIndex = 4;
                this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
                // WidokListy
                this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKontrahent,
            this.colNaleznosci,
            this.colWplaty,
            this.colSaldo});
                this.WidokListy.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                this.WidokListy.GridControl = this.Lista;
                this.WidokListy.IndicatorWidth = 20;
                this.WidokListy.Name = "WidokListy";
                this.WidokListy.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
                this.WidokListy.OptionsBehavior.AutoSelectAllInEditor = false;
                this.WidokListy.OptionsBehavior.CacheValuesOnRowUpdating = DevExpress.Data.CacheRowValuesMode.CacheAllValues;
                this.WidokListy.OptionsBehavior.Editable = false;
                this.WidokListy.OptionsCustomization.AllowColumnMoving = false;
                this.WidokListy.OptionsLayout.Columns.AddNewColumns = false;
                this.WidokListy.OptionsLayout.Columns.RemoveOldColumns = false;
                this.WidokListy.OptionsLayout.StoreAppearance = true;
                this.WidokListy.OptionsLayout.StoreDataSettings = false;
                this.WidokListy.OptionsLayout.StoreFormatRules = true;
                this.WidokListy.OptionsNavigation.UseTabKey = false;
                this.WidokListy.OptionsPrint.AutoWidth = false;
                this.WidokListy.OptionsPrint.PrintDetails = true;
                this.WidokListy.OptionsPrint.PrintFooter = false;
                this.WidokListy.OptionsPrint.PrintHeader = false;
                this.WidokListy.OptionsSelection.EnableAppearanceFocusedCell = false;
                this.WidokListy.OptionsSelection.EnableAppearanceFocusedRow = false;
                this.WidokListy.OptionsSelection.MultiSelect = true;
                this.WidokListy.OptionsView.ShowFooter = true;
                this.WidokListy.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
                this.WidokListy.PaintStyleName = "MixedXP";
                this.WidokListy.PreviewIndent = 0;
                this.WidokListy.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colKontrahent, DevExpress.Data.ColumnSortOrder.Ascending)});
                // colKontrahent
                this.colKontrahent.Caption = "Kontrahent";
                this.colKontrahent.FieldName = "Kontrahent";
                this.colKontrahent.Name = "colKontrahent";
                this.colKontrahent.Visible = true;
                this.colKontrahent.VisibleIndex = 0;
                this.colKontrahent.OptionsColumn.AllowEdit = false;
                this.colKontrahent.SortIndex = 0;
                this.colKontrahent.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                this.colKontrahent.Width = 276;
                // colNaleznosci
                this.colNaleznosci.Caption = "Wołane";
                this.colNaleznosci.DisplayFormat.FormatString = "c2";
                this.colNaleznosci.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.colNaleznosci.FieldName = "Naleznosci";
                this.colNaleznosci.Name = "colNaleznosci";
                this.colNaleznosci.Visible = true;
                this.colNaleznosci.VisibleIndex = 1;
                this.colNaleznosci.OptionsColumn.AllowEdit = false;
                this.colNaleznosci.SummaryItem.DisplayFormat = "{0:c2}";
                this.colNaleznosci.SummaryItem.FieldName = "Naleznosci";
                this.colNaleznosci.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colNaleznosci.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Naleznosci", "SUMA: {0:c2}")});
                this.colNaleznosci.Width = 130;
                // colWplaty
                this.colWplaty.Caption = "Wpłacone";
                this.colWplaty.DisplayFormat.FormatString = "c2";
                this.colWplaty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.colWplaty.FieldName = "Wplaty";
                this.colWplaty.Name = "colWplaty";
                this.colWplaty.Visible = true;
                this.colWplaty.VisibleIndex = 2;
                this.colWplaty.OptionsColumn.AllowEdit = false;
                this.colWplaty.SummaryItem.DisplayFormat = "{0:c2}";
                this.colWplaty.SummaryItem.FieldName = "Wplaty";
                this.colWplaty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colWplaty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Wplaty", "SUMA: {0:c2}")});
                this.colWplaty.Width = 130;
                // colSaldo
                this.colSaldo.Caption = "Saldo";
                this.colSaldo.FieldName = "Wyliczone";
                this.colSaldo.Name = "colSaldo";
                this.colSaldo.Visible = true;
                this.colSaldo.VisibleIndex = 3;
                this.colSaldo.OptionsColumn.AllowEdit = false;
                this.colSaldo.Width = 130;
                // Raport_WiarygodnoscPlatnicza
                this.ClientSize = new System.Drawing.Size(768, 376);
                this.Controls.Add(this.Lista);
                this.Controls.Add(this.barDockControlLeft);
                this.Controls.Add(this.barDockControlRight);
                this.Controls.Add(this.barDockControlBottom);
                this.Controls.Add(this.barDockControlTop);
                this.Icon = global::RCM_WMI_.Properties.Resources.Raport_Ikona;
                this.Name = "Raport_WiarygodnoscPlatnicza";
                this.Text = "Raport wiarygodności płatniczej";
                ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
                this.ResumeLayout(false);

            }

            /// <summary>
            /// Required designer variable.
            /// </summary>
            private System.ComponentModel.IContainer components;
            private DevExpress.XtraBars.BarManager PaskiNarzedzi;
            private DevExpress.XtraBars.Bar bar1;
            private DevExpress.XtraBars.BarDockControl barDockControlTop;
            private DevExpress.XtraBars.BarDockControl barDockControlBottom;
            private DevExpress.XtraBars.BarDockControl barDockControlLeft;
            private DevExpress.XtraBars.BarDockControl barDockControlRight;
            /// <summary>
            /// The report's single date; invoices issued at any hour of that day are included.
            /// </summary>
            private DevExpress.XtraBars.BarEditItem Data;
            private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
            private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
            private DevExpress.XtraGrid.GridControl Lista;
            /// <summary>
            /// Read-only, with whole-row multi-select, sorted by Kontrahent, and SUMA footers on
            /// the Wołane and Wpłacone columns.
            /// </summary>
            private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
            private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
            private DevExpress.XtraGrid.Columns.GridColumn colNaleznosci;
            private DevExpress.XtraGrid.Columns.GridColumn colWplaty;
            private DevExpress.XtraGrid.Columns.GridColumn colSaldo;
            private DevExpress.XtraBars.BarSubItem MenuEksportuj;
            private DevExpress.XtraBars.BarSubItem MenuDrukuj;
            #endregion
        }
    }
}
