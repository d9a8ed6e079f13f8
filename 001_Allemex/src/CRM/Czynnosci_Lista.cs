/*
 * A read-only list of Czynnosc records. Dane_Czynnosci loads them through XPO sorted by
 * DataWykonania descending, then Kontrahent. The grid groups rows by the day of DataWykonania and
 * shows a row count per day. The refresh button is the only place a filter is applied; until it is
 * clicked the collection carries none.
 */
namespace Allemex.CRM
{
    using DevExpress.Data;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class Czynnosci_Lista : XtraForm
    {
        private IContainer components;
        /// <summary>
        /// Its Filter is replaced as a whole on each refresh, not combined with the previous one.
        /// </summary>
        private XPCollection Dane_Czynnosci;
        private GridControl Lista_Czynnosci;
        private GridView WidokListy_Czynnosci;
        private GridColumn gridColumn2;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn colDataWykonania;
        private GridColumn colTemat1;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        /// <summary>
        /// EditValue holds a DateTime while a date is set; clearing the editor makes the refresh
        /// handler reject the range.
        /// </summary>
        private BarEditItem DataOd;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem DataDo;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarButtonItem Przycisk_Odswiez;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Czynnosci_Lista()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Both bounds are inclusive and DataOd is used as entered. A start date later than the end
        /// date is not checked and simply yields an empty list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both date fields must hold a value; with one cleared a message says so and the list
            // stays as it was.
            // The end date is pushed to 23:59:59 so its whole day is included; a midnight end date
            // becomes 23:59:59 of that same day.
            if (!(this.DataOd.EditValue is DateTime) || !(this.DataDo.EditValue is DateTime))
            {
                MessageBox.Show("Nie określono interwału dat!");
                return;
            }
            this.Dane_Czynnosci.Filter = new BinaryOperator("DataWykonania", (DateTime) this.DataOd.EditValue, BinaryOperatorType.GreaterOrEqual) & new BinaryOperator("DataWykonania", ((DateTime) this.DataDo.EditValue).AddHours(23.0).AddMinutes(59.0).AddSeconds(59.0), BinaryOperatorType.LessOrEqual);
            // Group rows start collapsed, so they are expanded to show every day's rows after a
            // reload.
            this.WidokListy_Czynnosci.ExpandAllGroups();
        }

        /// <summary>
        /// components owns PaskiNarzedzi and Dane_Czynnosci, which are released with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// gridColumn2 is hidden but groups by DataWykonania at Date interval. colDataWykonania, on
        /// the same field, shows only HH:mm:ss. Each group's count is formatted with "{0}W", and
        /// the find panel is always visible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Czynnosci_Lista));
            this.PaskiNarzedzi = new BarManager(this.components);
            this.Przycisk_Odswiez = new BarButtonItem();
            this.DataOd = new BarEditItem();
            this.repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            this.DataDo = new BarEditItem();
            this.repositoryItemDateEdit2 = new RepositoryItemDateEdit();
            this.bar1 = new Bar();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.Dane_Czynnosci = new XPCollection(this.components);
            this.Lista_Czynnosci = new GridControl();
            this.WidokListy_Czynnosci = new GridView();
            this.gridColumn2 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.colDataWykonania = new GridColumn();
            this.colTemat1 = new GridColumn();
            ((ISupportInitialize) this.PaskiNarzedzi).BeginInit();
            ((ISupportInitialize) this.repositoryItemDateEdit1.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize) this.repositoryItemDateEdit2.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize) this.Dane_Czynnosci).BeginInit();
            ((ISupportInitialize) this.Lista_Czynnosci).BeginInit();
            ((ISupportInitialize) this.WidokListy_Czynnosci).BeginInit();
            base.SuspendLayout();
            this.PaskiNarzedzi.AllowQuickCustomization = false;
            this.PaskiNarzedzi.AllowShowToolbarsPopup = false;
            this.PaskiNarzedzi.Bars.AddRange(new Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.DockManager = null;
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new BarItem[] { this.DataOd, this.Przycisk_Odswiez, this.DataDo });
            this.PaskiNarzedzi.MainMenu = this.bar1;
            this.PaskiNarzedzi.MaxItemId = 3;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });
            this.PaskiNarzedzi.StatusBar = this.bar1;
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Id = 1;
            this.Przycisk_Odswiez.ImageOptions.Image = (Image) resources.GetObject("Przycisk_Odswiez.Image");
            this.Przycisk_Odswiez.ImageOptions.LargeImage = (Image) resources.GetObject("Przycisk_Odswiez.LargeImage");
            this.Przycisk_Odswiez.ItemClick += new ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditValue = new DateTime(0x7d9, 1, 1, 0, 0, 0, 0);
            this.DataOd.Id = 0;
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.ShowToday = false;
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditValue = new DateTime(0x9c3, 11, 30, 0, 0, 0, 0);
            this.DataDo.Id = 2;
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.ShowToday = false;
            this.repositoryItemDateEdit2.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.Przycisk_Odswiez), new LinkPersistInfo(this.DataOd), new LinkPersistInfo(this.DataDo) });
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(0x363, 0x82);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 0x459);
            this.barDockControlBottom.Size = new Size(0x363, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 0x82);
            this.barDockControlLeft.Size = new Size(0, 0x3d7);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(0x363, 0x82);
            this.barDockControlRight.Size = new Size(0, 0x3d7);
            this.Dane_Czynnosci.ObjectType = typeof(Czynnosc);
            this.Dane_Czynnosci.Sorting.AddRange(new SortProperty[] { new SortProperty("DataWykonania", DevExpress.Xpo.DB.SortingDirection.Descending), new SortProperty("Kontrahent", DevExpress.Xpo.DB.SortingDirection.Ascending) });
            this.Lista_Czynnosci.DataSource = this.Dane_Czynnosci;
            this.Lista_Czynnosci.Dock = DockStyle.Fill;
            this.Lista_Czynnosci.Location = new Point(0, 130);
            this.Lista_Czynnosci.MainView = this.WidokListy_Czynnosci;
            this.Lista_Czynnosci.Margin = new Padding(6);
            this.Lista_Czynnosci.Name = "Lista_Czynnosci";
            this.Lista_Czynnosci.Size = new Size(0x363, 0x3d7);
            this.Lista_Czynnosci.TabIndex = 4;
            this.Lista_Czynnosci.ViewCollection.AddRange(new BaseView[] { this.WidokListy_Czynnosci });
            this.WidokListy_Czynnosci.Appearance.GroupRow.Font = new Font("Segoe UI", 9.5f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.WidokListy_Czynnosci.Appearance.GroupRow.Options.UseFont = true;
            this.WidokListy_Czynnosci.ColumnPanelRowHeight = 30;
            this.WidokListy_Czynnosci.Columns.AddRange(new GridColumn[] { this.gridColumn2, this.gridColumn5, this.gridColumn6, this.colDataWykonania, this.colTemat1 });
            this.WidokListy_Czynnosci.GridControl = this.Lista_Czynnosci;
            this.WidokListy_Czynnosci.GroupSummary.AddRange(new GridSummaryItem[] { new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Wykonano", null, "{0}W") });
            this.WidokListy_Czynnosci.IndicatorWidth = 40;
            this.WidokListy_Czynnosci.Name = "WidokListy_Czynnosci";
            this.WidokListy_Czynnosci.OptionsBehavior.ReadOnly = true;
            this.WidokListy_Czynnosci.OptionsBehavior.SummariesIgnoreNullValues = true;
            this.WidokListy_Czynnosci.OptionsBehavior.Editable = false;
            this.WidokListy_Czynnosci.OptionsFind.AlwaysVisible = true;
            this.WidokListy_Czynnosci.OptionsSelection.MultiSelect = true;
            this.WidokListy_Czynnosci.OptionsView.EnableAppearanceEvenRow = true;
            this.WidokListy_Czynnosci.OptionsView.EnableAppearanceOddRow = true;
            this.WidokListy_Czynnosci.OptionsView.RowAutoHeight = true;
            this.WidokListy_Czynnosci.OptionsView.ShowAutoFilterRow = true;
            this.WidokListy_Czynnosci.OptionsView.ShowGroupPanel = false;
            this.WidokListy_Czynnosci.RowHeight = 30;
            this.WidokListy_Czynnosci.Appearance.GroupRow.Options.UseFont = true;
            this.gridColumn2.Caption = "Data";
            this.gridColumn2.FieldName = "DataWykonania";
            this.gridColumn2.GroupIndex = 0;
            this.gridColumn2.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Date;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.SortOrder = ColumnSortOrder.Descending;
            this.gridColumn2.Width = 0x54;
            this.gridColumn5.Caption = "Kontrahent";
            this.gridColumn5.FieldName = "Kontrahent.Nazwa";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 200;
            this.gridColumn6.Caption = "Operator";
            this.gridColumn6.FieldName = "Uzytkownik.Nazwa";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            this.gridColumn6.Width = 106;
            this.colDataWykonania.AppearanceCell.Options.UseTextOptions = true;
            this.colDataWykonania.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDataWykonania.Caption = "Godzina";
            this.colDataWykonania.DisplayFormat.FormatString = "HH:mm:ss";
            this.colDataWykonania.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataWykonania.FieldName = "DataWykonania";
            this.colDataWykonania.Name = "colDataWykonania";
            this.colDataWykonania.OptionsColumn.ReadOnly = true;
            this.colDataWykonania.Visible = true;
            this.colDataWykonania.VisibleIndex = 3;
            this.colDataWykonania.Width = 0x42;
            this.colTemat1.Caption = "Temat";
            this.colTemat1.FieldName = "Temat";
            this.colTemat1.Name = "colTemat1";
            this.colTemat1.OptionsColumn.ReadOnly = true;
            this.colTemat1.Visible = true;
            this.colTemat1.VisibleIndex = 5;
            this.colTemat1.Width = 0x103;
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x363, 0x459);
            base.Controls.Add(this.Lista_Czynnosci);
            base.Controls.Add(this.barDockControlLeft);
            base.Controls.Add(this.barDockControlRight);
            base.Controls.Add(this.barDockControlBottom);
            base.Controls.Add(this.barDockControlTop);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "Czynnosci_Lista";
            this.Text = "Ostatnie czynności";
            ((ISupportInitialize) this.PaskiNarzedzi).EndInit();
            ((ISupportInitialize) this.repositoryItemDateEdit1.CalendarTimeProperties).EndInit();
            ((ISupportInitialize) this.repositoryItemDateEdit2.CalendarTimeProperties).EndInit();
            ((ISupportInitialize) this.Dane_Czynnosci).EndInit();
            ((ISupportInitialize) this.Lista_Czynnosci).EndInit();
            ((ISupportInitialize) this.WidokListy_Czynnosci).EndInit();
            base.ResumeLayout(false);
        }
    }
}
