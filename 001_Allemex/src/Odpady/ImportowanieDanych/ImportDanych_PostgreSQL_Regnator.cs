/*
 * Windows form that opens a PostgreSQL connection through Npgsql, and on request writes each
 * ticked row of its document list as an INSERT through CommonMethods. Connecting first shows
 * ImportDanych_Ustawienia_PostgreSQL, whose OK handler stores host, database and user. This form
 * then reads those settings back, takes only the password from the dialog's public field, and
 * opens on port 5432. A non-null Polaczenie turns the connect button into a disconnect prompt and
 * lets the save button run. The grid columns mirror the importowane rows by property name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace Allemex.Odpady.ImportowanieDanych
{
    public class ImportDanych_PostgreSQL_Regnator : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Non-null between a connect attempt and a confirmed disconnect; the save handler checks
        /// only this.
        /// </summary>
        NpgsqlConnection Polaczenie;

        /// <summary>
        /// Grid row type. It carries the same fields as the SQL Server form's row plus five integer
        /// fields, each defaulting to 0.
        /// </summary>
        class ImportowanyWZ
        {
            public string Numer { get; set; } = "";

            public DateTime DataWystawienia { get; set; } = CommonMethods.DodajDni(DateTime.Now, -30);

            public string KodKontrahenta { get; set; } = "";

            /// <summary>
            /// New rows start ticked, so a save includes them unless the user clears the Importuj
            /// column, the only editable one.
            /// </summary>
            public bool Importuj { get; set; } = true;

            public int IdImportowanego { get; set; } = 0;
            public int IdImportowanegoKontrahenta { get; set; } = 0;

            public int RokDokumentu { get; set; } = 0;
            public int IdMagazynu { get; set; } = 0;
            public int NumerDokumentu { get; set; } = 0;
            public int TypDokumentu { get; set; } = 0;
            public int Klucz { get; set; } = 0;
        }

        List<ImportowanyWZ> importowane;

        private System.ComponentModel.IContainer components;
        private BarManager barManager1;
        private Bar bar1;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private BarStaticItem barStaticItem1;
        private BarEditItem DataOd;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem DataDo;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private Bar bar2;
        private BarButtonItem PrzyciskPolacz;
        private BarButtonItem PrzyciskZapiszWybrane;

        public ImportDanych_PostgreSQL_Regnator()
        {
            InitializeComponent();

            importowane = new List<ImportowanyWZ>();

            barManager1.Images = CommonMethods.PobierzListeObrazkowIkon();

            // Default filter period runs from DodajDni(now, -30) to now.
            DataOd.EditValue = CommonMethods.DodajDni(DateTime.Now, -30);
            DataDo.EditValue = DateTime.Now;

            PrzyciskPolacz.Glyph = CommonMethods.Sql_WczytajObrazek("BazaDanychZsearch");
            PrzyciskZapiszWybrane.Glyph = CommonMethods.Sql_WczytajObrazek("document-insert");
        }

        private void PrzyciskPolacz_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A held connection turns the button into a disconnect; Yes closes it and clears the
            // field.
            if (Polaczenie != null)
            {
                if (MessageBox.Show("Czy rozłączyć z bazą danych Regnator?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                Polaczenie.Close();
                Polaczenie = null;
                return;
            }

            ImportDanych_Ustawienia_PostgreSQL okno = new ImportDanych_Ustawienia_PostgreSQL();

            // Only OK continues. By then the dialog's OK handler has stored host, database and
            // user, and the lines below read those values.
            if (okno.ShowDialog() != DialogResult.OK)
                return;

            NpgsqlConnectionStringBuilder constr = new NpgsqlConnectionStringBuilder();
            // Host, user and database come from the settings store rather than the dialog, whose
            // fields for them are private; the database fallback matches the dialog's own.
            constr.Host = Convert.ToString(CommonMethods.Sql_WczytajUstawienia("PostgreSQL_AdresSerwera", ""));
            // The port is fixed at 5432 whatever the stored settings hold.
            constr.Port = 5432;
            constr.Username = Convert.ToString(CommonMethods.Sql_WczytajUstawienia("PostgreSQL_Uzytkownik", ""));
            // Read from the dialog's public password field after it closes and not stored; a null
            // EditValue becomes an empty password.
            constr.Password = okno.PostgreSQL_Haslo.EditValue as string ?? "";
            constr.Database = Convert.ToString(CommonMethods.Sql_WczytajUstawienia("PostgreSQL_BazaDanych", "regnator_2"));

            Polaczenie = new NpgsqlConnection(constr.ConnectionString);

            // A failed Open is reported through ObslugaBleduSQL instead of being thrown.
            try
            {
                Polaczenie.Open();
            }
            catch (Exception Blad)
            {
                CommonMethods.ObslugaBleduSQL(Blad, this.Name, "PrzyciskPolacz_ItemClick");
            }
        }

        private void PrzyciskZapiszWybrane_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens until a connect attempt has set Polaczenie. The INSERTs run through
            // CommonMethods.Sql_WykonajPolecenie, not through this Npgsql connection.
            if (Polaczenie == null)
                return;

            if (MessageBox.Show("Czy zapisać wszystkie z zaznaczonych dokumentów?", "Zapytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            importowane.ForEach(dokument =>
            {
                // Returning from the lambda skips only this row.
                if (!dokument.Importuj)
                    return;

                // Each ' in Numer is doubled, so AB'1 becomes 'AB''1'. The issue date goes into
                // both date columns as yyyy-MM-dd, and the contractor id is written unquoted.
                CommonMethods.Sql_WykonajPolecenie("INSERT INTO [dbo].[dok_pierwotny] "
                        + " (dp_p3_dataWystawienia, dp_p11_idKontrahent, dp_p21_numer, dp_p31_trybRozliczenia, dp_archiwalny, dp_dataOgraniczenia, dp_p10_idDokTok) VALUES "
                        + $" ('{dokument.DataWystawienia.ToString("yyyy-MM-dd")}', {dokument.IdImportowanegoKontrahenta}, '{(dokument.Numer ?? "").Replace("'", "''")}', 5.0, 0, '{dokument.DataWystawienia.ToString("yyyy-MM-dd")}', 14)");

            });
        }

        private void WidokListy_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // A negative row handle means no data row is focused.
            if (WidokListy.FocusedRowHandle < 0)
                return;

            ImportowanyWZ doc = (ImportowanyWZ)WidokListy.GetRow(WidokListy.FocusedRowHandle);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing components also releases barManager1, which was created inside it.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out two top bars (connect and save buttons; period editors), an empty status bar
        /// and a four-column grid in which only Importuj is editable.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            barManager1 = new BarManager(components);
            bar1 = new Bar();
            PrzyciskPolacz = new BarButtonItem();
            PrzyciskZapiszWybrane = new BarButtonItem();
            bar2 = new Bar();
            barStaticItem1 = new BarStaticItem();
            DataOd = new BarEditItem();
            repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            DataDo = new BarEditItem();
            repositoryItemDateEdit2 = new RepositoryItemDateEdit();
            bar3 = new Bar();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            Lista = new DevExpress.XtraGrid.GridControl();
            WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)repositoryItemDateEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemDateEdit2).BeginInit();
            ((ISupportInitialize)Lista).BeginInit();
            ((ISupportInitialize)WidokListy).BeginInit();
            SuspendLayout();

            barManager1.Bars.AddRange(new Bar[] { bar1, bar2, bar3 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] { PrzyciskPolacz, PrzyciskZapiszWybrane, barStaticItem1, DataOd, DataDo });
            barManager1.MaxItemId = 5;
            barManager1.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemDateEdit1, repositoryItemDateEdit2 });
            barManager1.StatusBar = bar3;

            bar1.BarName = "Narzędzia";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(PrzyciskPolacz),
                new LinkPersistInfo(PrzyciskZapiszWybrane, true)});
            bar1.Text = "Narzędzia";

            PrzyciskPolacz.Caption = "Połącz";
            PrzyciskPolacz.Id = 0;
            PrzyciskPolacz.Name = "PrzyciskPolacz";
            PrzyciskPolacz.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            PrzyciskPolacz.ItemClick += PrzyciskPolacz_ItemClick;

            PrzyciskZapiszWybrane.Caption = "Zapisz wybrane";
            PrzyciskZapiszWybrane.Id = 1;
            PrzyciskZapiszWybrane.Name = "PrzyciskZapiszWybrane";
            PrzyciskZapiszWybrane.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            PrzyciskZapiszWybrane.ItemClick += PrzyciskZapiszWybrane_ItemClick;

            bar2.BarName = "Okres";
            bar2.DockCol = 1;
            bar2.DockRow = 0;
            bar2.DockStyle = BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(barStaticItem1),
                new LinkPersistInfo(DataOd),
                new LinkPersistInfo(DataDo)});
            bar2.Text = "Okres";

            barStaticItem1.Caption = "Okres:";
            barStaticItem1.Id = 2;
            barStaticItem1.Name = "barStaticItem1";

            DataOd.Caption = "Od";
            DataOd.Edit = repositoryItemDateEdit1;
            DataOd.EditWidth = 100;
            DataOd.Id = 3;
            DataOd.Name = "DataOd";

            repositoryItemDateEdit1.AutoHeight = false;
            repositoryItemDateEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";

            DataDo.Caption = "Do";
            DataDo.Edit = repositoryItemDateEdit2;
            DataDo.EditWidth = 100;
            DataDo.Id = 4;
            DataDo.Name = "DataDo";

            repositoryItemDateEdit2.AutoHeight = false;
            repositoryItemDateEdit2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";

            bar3.BarName = "Pasek stanu";
            bar3.CanDockStyle = BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = BarDockStyle.Bottom;
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.Text = "Pasek stanu";

            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Manager = barManager1;

            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Manager = barManager1;

            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Manager = barManager1;

            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Manager = barManager1;

            Lista.Dock = DockStyle.Fill;
            Lista.MainView = WidokListy;
            Lista.MenuManager = barManager1;
            Lista.Name = "Lista";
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
            gridColumn3.FieldName = "DataWystawienia";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;

            gridColumn4.Caption = "Kod kontrahenta";
            gridColumn4.FieldName = "KodKontrahenta";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowEdit = false;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(Lista);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "ImportDanych_PostgreSQL_Regnator";
            Text = "Import dokumentów WZ - Regnator";
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)repositoryItemDateEdit1).EndInit();
            ((ISupportInitialize)repositoryItemDateEdit2).EndInit();
            ((ISupportInitialize)Lista).EndInit();
            ((ISupportInitialize)WidokListy).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
