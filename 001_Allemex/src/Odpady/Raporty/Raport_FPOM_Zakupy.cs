/*
 * Lists delivery document lines whose product kind name contains FPOM, WYCOFANE or WEEE for a
 * chosen day range, grouped by waste code with group sums of mass and net value. On load the form
 * puts today in both date editors and runs the refresh handler. That handler gives the XPView Dane
 * a new unit of work and criteria, then reloads it. The grid Lista is bound to Dane, so printing,
 * preview and CSV export all read the rows it shows.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;


namespace Allemex.Odpady.Raporty
{
    public partial class Raport_FPOM_Zakupy : DevExpress.XtraEditors.XtraForm
    {

        public Raport_FPOM_Zakupy()
        {
            InitializeComponent();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {

            // Both editors must hold a DateTime; an empty or non-date value shows an error and
            // stops before any query.
            if (!(DataOd.EditValue is DateTime) || !(DataDo.EditValue is DateTime))
            {
                MessageBox.Show("Dates are incorrect!", "Raporty", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DateTime date_od = ((DateTime)DataOd.EditValue).Date;
            DateTime date_do = ((DateTime)DataDo.EditValue).Date;

            date_od = new DateTime(date_od.Year, date_od.Month, date_od.Day, 0, 0, 0, 0);
            // The To bound is the last moment of its day, so whole days are covered: the same day
            // in both editors queries from 00:00:00.000 to 23:59:59.997 of that day.
            date_do = new DateTime(date_do.Year, date_do.Month, date_do.Day, 23, 59, 59, 997);

            if (date_do < date_od)
            {
                MessageBox.Show("Dates are incorrect!", "Raporty", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Each refresh loads through a new unit of work of its own.
            Dane.Session = Program.PolaczenieBazough.CreateUnitOfWork(true);

            // The bracketed test on Pozycje_Dokumentu holds when some element matches, and ^
            // inside it points back to the outer record, so the kind name tested is that of this
            // record's Towar. The two ? take date_od then date_do; cancelled documents and types
            // other than Dostawa are dropped.
            Dane.Criteria = CriteriaOperator.Parse("[Pozycje_Dokumentu][[^.Towar.TowarRodzaj.Nazwa] LIKE '%FPOM%' OR [^.Towar.TowarRodzaj.Nazwa] LIKE '%WYCOFANE%' OR [^.Towar.TowarRodzaj.Nazwa] LIKE '%WEEE%'] AND [Dokument.DataWystawienia] >= ? AND [Dokument.DataWystawienia] <= ? AND [Dokument.Status] != 'Anulowany' AND [Dokument.RodzajDokumentu] = 'Dostawa'",
                                                   date_od, date_do);

            Dane.Reload();

        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {

            using (DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink())
            {

                link.Component = Lista;
                link.Landscape = true;
                link.Margins = new System.Drawing.Printing.Margins(30, 30, 30, 30);

                link.ShowPrintStatusDialog = true;
                link.ShowPreviewMarginLines = true;

                // Prints straight to the printer named Drukarka, showing the status dialog.
                link.Print(@"Drukarka");

            }

        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {

            using (DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink())
            {

                link.Component = Lista;
                link.Landscape = true;
                link.Margins = new System.Drawing.Printing.Margins(30, 30, 30, 30);

                // The preview is modal; the link is disposed after the user closes it.
                link.ShowPreviewDialog();

            }

        }

        private void MenuEksportuj_CSV_ItemClick(object sender, ItemClickEventArgs e)
        {

            DevExpress.XtraPrinting.CsvExportOptions options = new DevExpress.XtraPrinting.CsvExportOptions(",", System.Text.Encoding.Unicode, DevExpress.XtraPrinting.TextExportMode.Text);

            // Writes comma-separated UTF-16 text, because Encoding.Unicode is UTF-16, to a
            // relative file name, so the file lands in the current directory.
            Lista.ExportToCsv("OdpadyFPOM_NOR.csv", options);

        }

        private void WidokListy_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {

        }

        private void Raport_FPOM_Zakupy_Load(object sender, EventArgs e)
        {

            DataOd.EditValue = DateTime.Now.Date;
            DataDo.EditValue = DataOd.EditValue;

            // The handler is called with null arguments, which it never reads.
            PrzyciskOdswiez_ItemClick(null, null);

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            Lista = new DevExpress.XtraGrid.GridControl();
            Dane = new DevExpress.Xpo.XPView();
            WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            colMasaOdpadow = new DevExpress.XtraGrid.Columns.GridColumn();
            colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            colJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            PaskiNarzedzi = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            DataOd = new DevExpress.XtraBars.BarEditItem();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            DataDo = new DevExpress.XtraBars.BarEditItem();
            repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            MenuEksportuj_CSV = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj_Lista = new DevExpress.XtraBars.BarSubItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)Lista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Dane).BeginInit();
            ((System.ComponentModel.ISupportInitialize)WidokListy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PaskiNarzedzi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).BeginInit();
            SuspendLayout();
            // 
            // Lista
            // 
            Lista.Cursor = System.Windows.Forms.Cursors.Default;
            Lista.DataSource = Dane;
            Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            Lista.Location = new System.Drawing.Point(0, 33);
            Lista.MainView = WidokListy;
            Lista.Name = "Lista";
            Lista.Size = new System.Drawing.Size(990, 438);
            Lista.TabIndex = 2;
            Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { WidokListy });
            // 
            // Dane
            // 
            Dane.ObjectType = typeof(Core.Modules.ERP.FK_Dokument_LP);
            Dane.Properties.AddRange(new DevExpress.Xpo.ViewProperty[] { new DevExpress.Xpo.ViewProperty("Sortowanie", DevExpress.Xpo.SortDirection.None, "[Sortowanie]", false, true), new DevExpress.Xpo.ViewProperty("NazwaPierwotna", DevExpress.Xpo.SortDirection.None, "[NazwaPierwotna]", false, true), new DevExpress.Xpo.ViewProperty("CenaNetto", DevExpress.Xpo.SortDirection.None, "[CenaNetto]", false, true), new DevExpress.Xpo.ViewProperty("MasaOdpadow", DevExpress.Xpo.SortDirection.None, "[MasaOdpadow]", false, true), new DevExpress.Xpo.ViewProperty("WartoscNetto", DevExpress.Xpo.SortDirection.None, "[WartoscNetto]", false, true), new DevExpress.Xpo.ViewProperty("Jednostka", DevExpress.Xpo.SortDirection.None, "[Jednostka]", false, true), new DevExpress.Xpo.ViewProperty("KodOdpadu", DevExpress.Xpo.SortDirection.None, "[KodOdpadu]", false, true) });
            // 
            // WidokListy
            // 
            WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colKodOdpadu, colNazwaTowaru, colCenaNetto, colMasaOdpadow, colWartoscNetto, colJednostka });
            WidokListy.GridControl = Lista;
            WidokListy.GroupCount = 1;
            WidokListy.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MasaOdpadow", null, "Masa łącznie: {0}"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscNetto", null, "Wartość łącznie: {0:n2}") });
            WidokListy.Name = "WidokListy";
            WidokListy.OptionsBehavior.Editable = false;
            WidokListy.OptionsCustomization.AllowSort = false;
            WidokListy.OptionsDetail.ShowDetailTabs = false;
            WidokListy.OptionsView.ShowAutoFilterRow = true;
            WidokListy.OptionsView.ShowGroupedColumns = true;
            WidokListy.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colKodOdpadu, DevExpress.Data.ColumnSortOrder.Ascending) });
            WidokListy.CustomSummaryCalculate += WidokListy_CustomSummaryCalculate;
            // 
            // colKodOdpadu
            // 
            colKodOdpadu.Caption = "Kod odpadu";
            colKodOdpadu.FieldName = "KodOdpadu";
            colKodOdpadu.Name = "colKodOdpadu";
            colKodOdpadu.Visible = true;
            colKodOdpadu.VisibleIndex = 0;
            // 
            // colNazwaTowaru
            // 
            colNazwaTowaru.Caption = "Nazwa towaru";
            colNazwaTowaru.FieldName = "NazwaPierwotna";
            colNazwaTowaru.Name = "colNazwaTowaru";
            colNazwaTowaru.Visible = true;
            colNazwaTowaru.VisibleIndex = 1;
            // 
            // colCenaNetto
            // 
            colCenaNetto.Caption = "Cena netto";
            colCenaNetto.DisplayFormat.FormatString = "n2";
            colCenaNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCenaNetto.FieldName = "CenaNetto";
            colCenaNetto.Name = "colCenaNetto";
            colCenaNetto.Visible = true;
            colCenaNetto.VisibleIndex = 2;
            // 
            // colMasaOdpadow
            // 
            colMasaOdpadow.Caption = "Masa";
            colMasaOdpadow.DisplayFormat.FormatString = "n3";
            colMasaOdpadow.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colMasaOdpadow.FieldName = "MasaOdpadow";
            colMasaOdpadow.Name = "colMasaOdpadow";
            colMasaOdpadow.Visible = true;
            colMasaOdpadow.VisibleIndex = 3;
            // 
            // colWartoscNetto
            // 
            colWartoscNetto.Caption = "Wartość netto";
            colWartoscNetto.DisplayFormat.FormatString = "n2";
            colWartoscNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colWartoscNetto.FieldName = "WartoscNetto";
            colWartoscNetto.Name = "colWartoscNetto";
            colWartoscNetto.Visible = true;
            colWartoscNetto.VisibleIndex = 4;
            // 
            // colJednostka
            // 
            colJednostka.Caption = "Jednostka";
            colJednostka.FieldName = "Jednostka";
            colJednostka.Name = "colJednostka";
            colJednostka.Visible = true;
            colJednostka.VisibleIndex = 5;
            // 
            // PaskiNarzedzi
            // 
            PaskiNarzedzi.AllowCustomization = false;
            PaskiNarzedzi.AllowQuickCustomization = false;
            PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            PaskiNarzedzi.DockControls.Add(barDockControlTop);
            PaskiNarzedzi.DockControls.Add(barDockControlBottom);
            PaskiNarzedzi.DockControls.Add(barDockControlLeft);
            PaskiNarzedzi.DockControls.Add(barDockControlRight);
            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { DataOd, DataDo, PrzyciskOdswiez, MenuDrukuj, MenuDrukuj_Drukuj, MenuDrukuj_PodgladWydruku, MenuEksportuj, MenuEksportuj_Lista, MenuEksportuj_CSV });
            PaskiNarzedzi.MaxItemId = 49;
            PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemDateEdit1, repositoryItemDateEdit2 });
            // 
            // bar1
            // 
            bar1.BarName = "Pasek menu";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DataOd), new DevExpress.XtraBars.LinkPersistInfo(DataDo), new DevExpress.XtraBars.LinkPersistInfo(PrzyciskOdswiez), new DevExpress.XtraBars.LinkPersistInfo(MenuDrukuj), new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj) });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.DrawSizeGrip = true;
            bar1.OptionsBar.MultiLine = true;
            bar1.OptionsBar.RotateWhenVertical = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Pasek menu";
            // 
            // DataOd
            // 
            DataOd.Caption = "Od";
            DataOd.EditHeight = 25;
            DataOd.Edit = repositoryItemDateEdit1;
            DataOd.EditWidth = 120;
            DataOd.Id = 23;
            DataOd.ItemAppearance.Normal.Options.UseTextOptions = true;
            DataOd.ItemAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            DataOd.ItemAppearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            DataOd.Name = "DataOd";
            // 
            // repositoryItemDateEdit1
            // 
            repositoryItemDateEdit1.AutoHeight = false;
            repositoryItemDateEdit1.Mask.EditMask = "yyyy-MM-dd";
            repositoryItemDateEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // DataDo
            // 
            DataDo.Caption = "Do";
            DataDo.EditHeight = 25;
            DataDo.Edit = repositoryItemDateEdit2;
            DataDo.EditWidth = 120;
            DataDo.Id = 29;
            DataDo.ItemAppearance.Normal.Options.UseTextOptions = true;
            DataDo.ItemAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            DataDo.ItemAppearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            DataDo.Name = "DataDo";
            // 
            // repositoryItemDateEdit2
            // 
            repositoryItemDateEdit2.AutoHeight = false;
            repositoryItemDateEdit2.Mask.EditMask = "yyyy-MM-dd";
            repositoryItemDateEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // PrzyciskOdswiez
            // 
            PrzyciskOdswiez.Caption = "Odśwież";
            PrzyciskOdswiez.Id = 36;
            PrzyciskOdswiez.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            PrzyciskOdswiez.ItemAppearance.Normal.Options.UseForeColor = true;
            PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            PrzyciskOdswiez.ItemClick += PrzyciskOdswiez_ItemClick;
            // 
            // MenuDrukuj
            // 
            MenuDrukuj.Caption = "Drukuj";
            MenuDrukuj.Id = 43;
            MenuDrukuj.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            MenuDrukuj.ItemAppearance.Normal.Options.UseForeColor = true;
            MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(MenuDrukuj_Drukuj), new DevExpress.XtraBars.LinkPersistInfo(MenuDrukuj_PodgladWydruku) });
            MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Drukuj
            // 
            MenuDrukuj_Drukuj.Caption = "Drukuj";
            MenuDrukuj_Drukuj.Hint = "Drukuj";
            MenuDrukuj_Drukuj.Id = 44;
            MenuDrukuj_Drukuj.ItemAppearance.Normal.Options.UseTextOptions = true;
            MenuDrukuj_Drukuj.ItemAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            MenuDrukuj_Drukuj.ItemAppearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            MenuDrukuj_Drukuj.ItemClick += MenuDrukuj_Drukuj_ItemClick;
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            MenuDrukuj_PodgladWydruku.Hint = "Podgląd wydruku";
            MenuDrukuj_PodgladWydruku.Id = 45;
            MenuDrukuj_PodgladWydruku.ItemAppearance.Normal.Options.UseTextOptions = true;
            MenuDrukuj_PodgladWydruku.ItemAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            MenuDrukuj_PodgladWydruku.ItemAppearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            MenuDrukuj_PodgladWydruku.ItemClick += MenuDrukuj_PodgladWydruku_ItemClick;
            // 
            // MenuEksportuj
            // 
            MenuEksportuj.Caption = "Eksportuj";
            MenuEksportuj.Id = 46;
            MenuEksportuj.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            MenuEksportuj.ItemAppearance.Normal.Options.UseForeColor = true;
            MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj_Lista), new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj_CSV) });
            MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuEksportuj_CSV
            // 
            MenuEksportuj_CSV.Caption = "Do CSV";
            MenuEksportuj_CSV.Hint = "Do CSV";
            MenuEksportuj_CSV.Id = 47;
            MenuEksportuj_CSV.ItemAppearance.Normal.Options.UseTextOptions = true;
            MenuEksportuj_CSV.ItemAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            MenuEksportuj_CSV.ItemAppearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            MenuEksportuj_CSV.Name = "MenuEksportuj_CSV";
            MenuEksportuj_CSV.ItemClick += MenuEksportuj_CSV_ItemClick;
            // 
            // MenuEksportuj_Lista
            // 
            MenuEksportuj_Lista.Caption = "Lista";
            MenuEksportuj_Lista.Id = 48;
            MenuEksportuj_Lista.Name = "MenuEksportuj_Lista";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = PaskiNarzedzi;
            barDockControlTop.Size = new System.Drawing.Size(990, 33);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 471);
            barDockControlBottom.Manager = PaskiNarzedzi;
            barDockControlBottom.Size = new System.Drawing.Size(990, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 33);
            barDockControlLeft.Manager = PaskiNarzedzi;
            barDockControlLeft.Size = new System.Drawing.Size(0, 438);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(990, 33);
            barDockControlRight.Manager = PaskiNarzedzi;
            barDockControlRight.Size = new System.Drawing.Size(0, 438);
            // 
            // Raport_FPOM_Zakupy
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(990, 471);
            Controls.Add(Lista);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(1006, 510);
            Name = "Raport_FPOM_Zakupy";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Odpady FPOM - zakupy";
            Load += Raport_FPOM_Zakupy_Load;
            ((System.ComponentModel.ISupportInitialize)Lista).EndInit();
            ((System.ComponentModel.ISupportInitialize)Dane).EndInit();
            ((System.ComponentModel.ISupportInitialize)WidokListy).EndInit();
            ((System.ComponentModel.ISupportInitialize)PaskiNarzedzi).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
