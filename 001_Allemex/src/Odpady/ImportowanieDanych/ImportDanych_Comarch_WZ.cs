/*
 * Windows form that opens a SQL Server connection from settings the user enters, and on request
 * writes each ticked row of its document list as an INSERT through CommonMethods. The connect
 * button toggles. While a connection is held it offers to close it. Otherwise it shows the
 * settings dialog, stores the server, database and user names, builds an encrypted connection
 * string and opens it. The save button works only while PolaczenieSQL is non-null and the user
 * answers Yes. The save and select-all handlers share the importowane list, and the grid columns
 * mirror its rows by property name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;


using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace Allemex.Odpady.ImportowanieDanych
{
    public class ImportDanych_Comarch_WZ : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the connect handler once a connection object is built and reset to null on a
        /// confirmed disconnect; the save handler checks only whether it is null.
        /// </summary>
        SqlConnection PolaczenieSQL;

        /// <summary>
        /// One list row; the grid columns bind to Importuj, Numer, DataWystawienia and
        /// KodKontrahenta through their FieldName.
        /// </summary>
        class ImportowanyWZ
        {
            public string Numer { get; set; } = "";

            /// <summary>
            /// Defaults to CommonMethods.DodajDni(now, -30), the same expression the constructor
            /// uses for the DataOd filter.
            /// </summary>
            public DateTime DataWystawienia { get; set; } = CommonMethods.DodajDni(DateTime.Now, -30);

            public string KodKontrahenta { get; set; } = "";

            /// <summary>
            /// Rows start ticked, so a save covers every row the user has not unticked; Importuj is
            /// the only editable grid column.
            /// </summary>
            public bool Importuj { get; set; } = true;

            public int IdImportowanego { get; set; } = 0;
            /// <summary>
            /// Written unquoted as dp_p11_idKontrahent in the INSERT; it stays 0 when never set.
            /// </summary>
            public int IdImportowanegoKontrahenta { get; set; } = 0;
        }

        /// <summary>
        /// Shared by the save and select-all handlers; the constructor creates it empty.
        /// </summary>
        List<ImportowanyWZ> importowane;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarManager PaskiNarzedzi;
        private BarButtonItem PrzyciskPolacz;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarStaticItem barStaticItem1;
        private BarEditItem DataOd;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarEditItem DataDo;
        private RepositoryItemDateEdit repositoryItemDateEdit3;
        private BarButtonItem PrzyciskZapiszDokumenty;
        private Bar bar3;
        private Bar bar4;
        private BarSubItem MenuWidok;
        private BarButtonItem MenuWidok_ZaznaczWszystko;
        private BarEditItem Ustawienia_Bufor;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;

        public ImportDanych_Comarch_WZ()
        {
            // Must run first, because every later line sets properties on controls that it
            // creates.
            InitializeComponent();

            importowane = new List<ImportowanyWZ>();

            PaskiNarzedzi.Images = CommonMethods.PobierzListeObrazkowIkon();

            MenuWidok.LargeImageIndex = CommonMethods.DajIndexLargeIkony("View-icon");

            MenuWidok_ZaznaczWszystko.LargeImageIndex = CommonMethods.DajIndexLargeIkony("select_all_32x32");

            DataOd.EditValue = CommonMethods.DodajDni(DateTime.Now, -30);
            DataDo.EditValue = DateTime.Now;

            PrzyciskPolacz.Glyph = CommonMethods.Sql_WczytajObrazek("BazaDanychZsearch");
            PrzyciskZapiszDokumenty.Glyph = CommonMethods.Sql_WczytajObrazek("document-insert");

            // The buffer checkbox starts from a stored setting keyed by this GUID, with true
            // passed as the second argument.
            Ustawienia_Bufor.EditValue = CommonMethods.Sql_WczytajUstawienia(Guid.Parse("3f386537-2ee9-44ca-9f0b-b0304fb3fb80"), true);
        }

        private void WidokListy_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // A negative handle means no data row has focus, so there is no ImportowanyWZ to cast.
            if (WidokListy.FocusedRowHandle < 0)
                return;

            ImportowanyWZ doc = (ImportowanyWZ)WidokListy.GetRow(WidokListy.FocusedRowHandle);
        }

        private void PrzyciskPolacz_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A held connection turns the button into a disconnect. No keeps the connection open;
            // Yes closes it and clears the field so the next click connects again.
            if (PolaczenieSQL != null)
            {
                if (MessageBox.Show("Czy rozłączyć z bazą danych Comarch?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                PolaczenieSQL.Close();
                PolaczenieSQL = null;
                return;
            }

            ImportDanych_Ustawienia_SQL okno = new ImportDanych_Ustawienia_SQL();
            // Prefills the dialog's server, database and user fields from stored settings, under
            // the same keys that are written back after OK.
            okno.SQL_AdresSerwera.EditValue = CommonMethods.Sql_WczytajUstawienia("ImportComarch_AdresSerwera", "sql.mydevil.net");
            okno.SQL_NazwaBazyDanych.EditValue = CommonMethods.Sql_WczytajUstawienia("ImportComarch_BazaDanych", "baza_importu");
            okno.SQL_Uzytkownik.EditValue = CommonMethods.Sql_WczytajUstawienia("ImportComarch_Uzytkownik", "baza_importu");

            // Cancel leaves PolaczenieSQL null and stores nothing.
            if (okno.ShowDialog() != DialogResult.OK)
                return;

            // The names are stored before connecting, so they persist even if Open fails. The
            // password is not stored here and must be typed each time.
            CommonMethods.Sql_ZapiszUstawienie("ImportComarch_AdresSerwera", okno.SQL_AdresSerwera.EditValue as string);
            CommonMethods.Sql_ZapiszUstawienie("ImportComarch_BazaDanych", okno.SQL_NazwaBazyDanych.EditValue as string);
            CommonMethods.Sql_ZapiszUstawienie("ImportComarch_Uzytkownik", okno.SQL_Uzytkownik.EditValue as string);

            SqlConnectionStringBuilder constr = new SqlConnectionStringBuilder();
            // The tcp: prefix and the ,1433 suffix force TCP on port 1433; for example, an address
            // of dbhost becomes tcp:dbhost,1433, and a null EditValue gives tcp:,1433.
            constr.DataSource = "tcp:" + (okno.SQL_AdresSerwera.EditValue as string ?? "") + ",1433";
            constr.InitialCatalog = okno.SQL_NazwaBazyDanych.EditValue as string ?? "";
            // Keeps the password out of ConnectionString once the connection is open.
            constr.PersistSecurityInfo = false;
            constr.UserID = okno.SQL_Uzytkownik.EditValue as string ?? "";
            constr.Password = okno.SQL_Haslo.EditValue as string ?? "";
            constr.MultipleActiveResultSets = false;
            // With TrustServerCertificate false, the server certificate must pass validation, or
            // Open throws.
            constr.Encrypt = true;
            constr.TrustServerCertificate = false;
            // Number of seconds Open waits before it throws.
            constr.ConnectTimeout = 30;

            PolaczenieSQL = new SqlConnection(constr.ConnectionString);

            // A failure in Open goes to ObslugaBleduSQL together with the form and handler names
            // instead of propagating.
            try 
            { 
                PolaczenieSQL.Open(); 
            }
            catch(Exception Blad)
            {
                CommonMethods.ObslugaBleduSQL(Blad, this.Name, "PrzyciskPolacz_ItemClick");
            }
           
        }

        private void PrzyciskZapiszDokumenty_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Does nothing until a connect attempt has set PolaczenieSQL. The INSERTs run through
            // CommonMethods.Sql_WykonajPolecenie, not through this connection.
            if (PolaczenieSQL == null)
                return;

            if (MessageBox.Show("Czy zapisać wszystkie z zaznaczonych dokumentów?", "Zapytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            importowane.ForEach(dokument =>
            {
                // The return only leaves this lambda, so ForEach skips the unticked row and moves
                // on to the next one.
                if (!dokument.Importuj)
                    return;

                // Each ' in Numer is doubled so the number stays inside its string literal; for
                // example, AB'1 is written as 'AB''1'. The issue date fills both date columns in
                // yyyy-MM-dd form.
                CommonMethods.Sql_WykonajPolecenie("INSERT INTO [baza_importu].[dbo].[dok_pierwotny] "
                        + " (dp_p3_dataWystawienia, dp_p11_idKontrahent, dp_p21_numer, dp_p31_trybRozliczenia, dp_archiwalny, dp_dataOgraniczenia, dp_p10_idDokTok) VALUES " 
                        + $" ('{dokument.DataWystawienia.ToString("yyyy-MM-dd")}', {dokument.IdImportowanegoKontrahenta}, '{(dokument.Numer ?? "").Replace("'", "''")}', 5.0, 0, '{dokument.DataWystawienia.ToString("yyyy-MM-dd")}', 14)");

            });
        }

        private void MenuWidok_ZaznaczWszystko_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Re-ticks every row, so the next save covers the whole list.
            importowane.ForEach(dokument => dokument.Importuj = true);
        }

        protected override void Dispose(bool disposing)
        {
            // BarManager was constructed with this container, so disposing it also releases the
            // toolbars.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a four-column grid in which only Importuj is editable, a top toolbar with the
        /// connect, period, save and view-menu items, and a status bar holding the buffer checkbox.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Lista = new DevExpress.XtraGrid.GridControl();
            WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            gridColumn4 = new GridColumn();
            PaskiNarzedzi = new BarManager(components);
            bar4 = new Bar();
            PrzyciskPolacz = new BarButtonItem();
            barStaticItem1 = new BarStaticItem();
            DataOd = new BarEditItem();
            repositoryItemDateEdit2 = new RepositoryItemDateEdit();
            DataDo = new BarEditItem();
            repositoryItemDateEdit3 = new RepositoryItemDateEdit();
            PrzyciskZapiszDokumenty = new BarButtonItem();
            MenuWidok = new BarSubItem();
            MenuWidok_ZaznaczWszystko = new BarButtonItem();
            bar3 = new Bar();
            Ustawienia_Bufor = new BarEditItem();
            repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            ((ISupportInitialize)Lista).BeginInit();
            ((ISupportInitialize)WidokListy).BeginInit();
            ((ISupportInitialize)repositoryItemDateEdit1).BeginInit();
            ((ISupportInitialize)PaskiNarzedzi).BeginInit();
            ((ISupportInitialize)repositoryItemDateEdit2).BeginInit();
            ((ISupportInitialize)repositoryItemDateEdit3).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            SuspendLayout();

            Lista.Dock = DockStyle.Fill;
            Lista.MainView = WidokListy;
            Lista.MenuManager = PaskiNarzedzi;
            Lista.Name = "Lista";
            Lista.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemDateEdit1 });
            Lista.ViewCollection.AddRange(new BaseView[] { WidokListy });

            WidokListy.Columns.AddRange(new GridColumn[] { gridColumn1, gridColumn2, gridColumn3, gridColumn4 });
            WidokListy.GridControl = Lista;
            WidokListy.Name = "WidokListy";
            WidokListy.OptionsView.ShowGroupPanel = false;
            WidokListy.CellValueChanged += WidokListy_CellValueChanged;

            gridColumn1.Caption = "Importuj";
            gridColumn1.FieldName = "Importuj";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;

            gridColumn2.Caption = "Numer";
            gridColumn2.FieldName = "Numer";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;

            gridColumn3.Caption = "Data wystawienia";
            gridColumn3.ColumnEdit = repositoryItemDateEdit1;
            gridColumn3.FieldName = "DataWystawienia";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;

            repositoryItemDateEdit1.AutoHeight = false;
            repositoryItemDateEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";

            gridColumn4.Caption = "Kod kontrahenta";
            gridColumn4.FieldName = "KodKontrahenta";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowEdit = false;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;

            PaskiNarzedzi.Bars.AddRange(new Bar[] { bar4, bar3 });
            PaskiNarzedzi.DockControls.Add(barDockControlTop);
            PaskiNarzedzi.DockControls.Add(barDockControlBottom);
            PaskiNarzedzi.DockControls.Add(barDockControlLeft);
            PaskiNarzedzi.DockControls.Add(barDockControlRight);
            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.Items.AddRange(new BarItem[] { PrzyciskPolacz, barStaticItem1, DataOd, DataDo, PrzyciskZapiszDokumenty, MenuWidok, MenuWidok_ZaznaczWszystko, Ustawienia_Bufor });
            PaskiNarzedzi.MaxItemId = 8;
            PaskiNarzedzi.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemDateEdit2, repositoryItemDateEdit3, repositoryItemCheckEdit1 });
            PaskiNarzedzi.StatusBar = bar3;

            bar4.BarName = "Narzędzia";
            bar4.DockCol = 0;
            bar4.DockRow = 0;
            bar4.DockStyle = BarDockStyle.Top;
            bar4.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(PrzyciskPolacz),
                new LinkPersistInfo(barStaticItem1, true),
                new LinkPersistInfo(DataOd),
                new LinkPersistInfo(DataDo),
                new LinkPersistInfo(PrzyciskZapiszDokumenty, true),
                new LinkPersistInfo(MenuWidok, true)});
            bar4.Text = "Narzędzia";

            PrzyciskPolacz.Caption = "Połącz";
            PrzyciskPolacz.Id = 0;
            PrzyciskPolacz.Name = "PrzyciskPolacz";
            PrzyciskPolacz.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            PrzyciskPolacz.ItemClick += PrzyciskPolacz_ItemClick;

            barStaticItem1.Caption = "Okres:";
            barStaticItem1.Id = 1;
            barStaticItem1.Name = "barStaticItem1";

            DataOd.Caption = "Od";
            DataOd.Edit = repositoryItemDateEdit2;
            DataOd.EditWidth = 100;
            DataOd.Id = 2;
            DataOd.Name = "DataOd";

            repositoryItemDateEdit2.AutoHeight = false;
            repositoryItemDateEdit2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";

            DataDo.Caption = "Do";
            DataDo.Edit = repositoryItemDateEdit3;
            DataDo.EditWidth = 100;
            DataDo.Id = 3;
            DataDo.Name = "DataDo";

            repositoryItemDateEdit3.AutoHeight = false;
            repositoryItemDateEdit3.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";

            PrzyciskZapiszDokumenty.Caption = "Zapisz dokumenty";
            PrzyciskZapiszDokumenty.Id = 4;
            PrzyciskZapiszDokumenty.Name = "PrzyciskZapiszDokumenty";
            PrzyciskZapiszDokumenty.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            PrzyciskZapiszDokumenty.ItemClick += PrzyciskZapiszDokumenty_ItemClick;

            MenuWidok.Caption = "Widok";
            MenuWidok.Id = 5;
            MenuWidok.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(MenuWidok_ZaznaczWszystko) });
            MenuWidok.Name = "MenuWidok";

            MenuWidok_ZaznaczWszystko.Caption = "Zaznacz wszystko";
            MenuWidok_ZaznaczWszystko.Id = 6;
            MenuWidok_ZaznaczWszystko.Name = "MenuWidok_ZaznaczWszystko";
            MenuWidok_ZaznaczWszystko.ItemClick += MenuWidok_ZaznaczWszystko_ItemClick;

            bar3.BarName = "Pasek stanu";
            bar3.CanDockStyle = BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = BarDockStyle.Bottom;
            bar3.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(Ustawienia_Bufor) });
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.Text = "Pasek stanu";

            Ustawienia_Bufor.Caption = "Zapisz do bufora";
            Ustawienia_Bufor.Edit = repositoryItemCheckEdit1;
            Ustawienia_Bufor.Id = 7;
            Ustawienia_Bufor.Name = "Ustawienia_Bufor";

            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";

            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Manager = PaskiNarzedzi;

            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Manager = PaskiNarzedzi;

            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Manager = PaskiNarzedzi;

            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Manager = PaskiNarzedzi;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(Lista);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "ImportDanych_Comarch_WZ";
            Text = "Import dokumentów WZ - Comarch";
            ((ISupportInitialize)Lista).EndInit();
            ((ISupportInitialize)WidokListy).EndInit();
            ((ISupportInitialize)repositoryItemDateEdit1).EndInit();
            ((ISupportInitialize)PaskiNarzedzi).EndInit();
            ((ISupportInitialize)repositoryItemDateEdit2).EndInit();
            ((ISupportInitialize)repositoryItemDateEdit3).EndInit();
            ((ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
