/*
 * Lets the user pick one KontoBankowe from a read-only grid fed by an XPCollection, and maintain
 * the list from a toolbar. The caller may put an account into xModel before showing the form; on
 * Shown its Id is passed to the grid view, and Wybierz or a double-click writes the selected row
 * back into xModel together with DialogResult.OK. Setting the default account goes through the
 * SQLite file at Program.ŚcieżkaBazyDanychMagazynu: FlagiDomyslne writes every account's flag out,
 * two UPDATE statements rewrite the flags, and a second FlagiDomyslne call reads them back.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Allemex.Faktury
{
    public class KontoBankoweListaOkno : DevExpress.XtraEditors.XtraForm
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private KontoBankowe model;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Grid data source; InitializeComponent types it to KontoBankowe, so each grid row is one
        /// account object.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaBanku;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRachunku;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerDomu;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerLokalu;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraGrid.Columns.GridColumn colKodPocztowy;
        private DevExpress.XtraEditors.SimpleButton PrzyciskWybierz;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_PrzyciskAnuluj;
        private DevExpress.XtraGrid.Columns.GridColumn colDomyslne;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przypisk_Usun;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Domyslne;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public KontoBankoweListaOkno()
            => InitializeComponent();

        /// <summary>
        /// Holds the account preselected by the caller and, after Wybierz, the one picked; within
        /// this form only PrzyciskWybierz_Click assigns it, so a cancelled dialog leaves the
        /// caller's value.
        /// </summary>
        public KontoBankowe xModel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.model;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.model = value;
            }
        }

        /// <summary>
        /// With no preselected account the Id passed is 0, together with the name of the column to
        /// match it against.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void KontoBankoweListaOkno_Shown(object sender, EventArgs e)
            => this.WidokListy.ZnajdzIUstawKursor(
                this.xModel is null ? 0 : this.xModel.Id,
                "Id"
            );

        /// <summary>
        /// Setting DialogResult on a modal form closes it only after this handler returns, so
        /// xModel is assigned before the caller reads the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrzyciskWybierz_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.xModel = (KontoBankowe)WidokListy.PobierzObiektDanychZaznaczonegoWiersza();
        }

        #region Paski narzędzi.

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            => this.WidokListy.OdswiezIZnajdz();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The account is created before the editor opens so the editor fills this instance,
            // which is then saved and located in the grid.
            var xKontoBankowe = new KontoBankowe();

            using (var okno = new KontoBankoweOkno
            {
                xModel = xKontoBankowe
            })
            {
                // Reopens the editor for as long as the user confirms and EdytorObiektu.Zapisz
                // reports Blad; e.g. OK then Blad shows the editor again, while Cancel or any
                // other save result ends the loop.
                while (DialogResult.OK == okno.ShowDialog()
                    && EdytorObiektu.Zapisz(xKontoBankowe) == EdytorObiektu.Rezultat.Blad);
            }
            // Runs after a cancel as well, asking the view to locate the new, possibly unsaved,
            // account.
            this.WidokListy.OdswiezIZnajdz(xKontoBankowe);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Acts only with exactly one selected row; with none or several the click does
            // nothing, as with delete and set-default.
            if (this.WidokListy.SelectedRowsCount == 1)
                Przycisk_Modyfikuj.Modyfikuj(this.WidokListy.PobierzObiektDanychZaznaczonegoWiersza());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przypisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.WidokListy.SelectedRowsCount == 1)
                Przypisk_Usun.Usun(this.WidokListy.PobierzObiektDanychZaznaczonegoWiersza());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przycisk_Domyslne_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.WidokListy.SelectedRowsCount == 1)
            {
                var model = (KontoBankowe)WidokListy.PobierzObiektDanychZaznaczonegoWiersza();

                string komunikat = $"Chcesz ustawić następujący obiekt jako domyślny ?\n\nNazwa: {model.Nazwa}";

                if (XtraMessageBox.Show(komunikat, "Ustawienie obiektu jako domyślny", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The flag is set in memory first so that the write pass below stores 1 for
                    // this account next to every other account's current flag.
                    model.Domyslne = true;
                    var konta = new DevExpress.Xpo.XPCollection<KontoBankowe>(model.Session).ToList();
                    FlagiDomyslne(konta, true);
                    // Example: account 7 chosen, account 3 currently default. The write pass
                    // stores 3 = 1 and 7 = 1; these UPDATEs set 7 to 1 and clear 3, which had 1
                    // and another Oid; the read pass then sets account 3 false and account 7 true
                    // and saves both. When DoDarSQLite returns false, nothing is read back or
                    // saved.
                    if (Komendy.DoDarSQLite(
                        Program.ŚcieżkaBazyDanychMagazynu,
                        $"UPDATE ObiektyDB_KONTABANK SET CzyDomyslne = 1 WHERE Oid = {model.Id};",
                        $"UPDATE ObiektyDB_KONTABANK SET CzyDomyslne = 0 WHERE CzyDomyslne = 1 AND Oid != {model.Id};"
                    ))
                        FlagiDomyslne(konta, false);

                    WidokListy.OdswiezIZnajdz(model);
                }
            }
        }
        #endregion

        /// <summary>
        /// Magazyn.db keeps the accounts' default flag in ObiektyDB_KONTABANK (Oid = the account's
        /// Id), made when missing: with doBazy each account's flag is written there, else each
        /// account takes its flag back from there and is saved.
        /// </summary>
        private static void FlagiDomyslne(System.Collections.Generic.List<KontoBankowe> konta, bool doBazy)
        {
            using (var polaczenie = new System.Data.SQLite.SQLiteConnection(new System.Data.SQLite.SQLiteConnectionStringBuilder { DataSource = Program.ŚcieżkaBazyDanychMagazynu }.ConnectionString))
            {
                polaczenie.Open();
                // Only the write pass creates the table, so a call with doBazy true has to come
                // before any read call on a new file.
                if (doBazy)
                    using (var cmd = new System.Data.SQLite.SQLiteCommand("CREATE TABLE IF NOT EXISTS ObiektyDB_KONTABANK (Oid INTEGER PRIMARY KEY, CzyDomyslne INTEGER NOT NULL DEFAULT 0)", polaczenie)) cmd.ExecuteNonQuery();
                // One command per account; INSERT OR REPLACE keeps a single row per Oid and
                // overwrites that account's earlier flag.
                foreach (KontoBankowe konto in konta)
                    using (var cmd = new System.Data.SQLite.SQLiteCommand(doBazy ? "INSERT OR REPLACE INTO ObiektyDB_KONTABANK (Oid, CzyDomyslne) VALUES (@oid, @domyslne)" : "SELECT CzyDomyslne FROM ObiektyDB_KONTABANK WHERE Oid = @oid", polaczenie))
                    {
                        cmd.Parameters.AddWithValue("@oid", konto.Id);
                        cmd.Parameters.AddWithValue("@domyslne", konto.Domyslne ? 1 : 0);
                        // In read mode a missing row makes ExecuteScalar return null, which
                        // Convert.ToInt32 turns into 0, so that account becomes non-default; every
                        // account read is saved, changed or not.
                        if (doBazy) cmd.ExecuteNonQuery();
                        else { konto.Domyslne = Convert.ToInt32(cmd.ExecuteScalar()) == 1; konto.Save(); }
                    }
            }
        }

        /// <summary>
        /// Double-click goes through the Wybierz button, so both paths set xModel and DialogResult
        /// the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WidokListy_DoubleClick(object sender, EventArgs e)
            => this.PrzyciskWybierz.PerformClick();

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the grid to Dane with a read-only nine-column view, lays the grid out above the
        /// Wybierz and Anuluj buttons, makes Anuluj the form's Cancel button with
        /// DialogResult.Cancel, and wires the toolbar, double-click and Shown handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskWybierz = new DevExpress.XtraEditors.SimpleButton();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaBanku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerRachunku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUlica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerDomu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerLokalu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiasto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodPocztowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomyslne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przypisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Domyslne = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_PrzyciskOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_PrzyciskAnuluj = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_PrzyciskOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_PrzyciskAnuluj)).BeginInit();
            this.SuspendLayout();
            //
            // layoutControl1
            //
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Controls.Add(this.PrzyciskWybierz);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 24);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(780, 426);
            this.layoutControl1.TabIndex = 0;
            //
            // PrzyciskAnuluj
            //
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.StyleController = this.layoutControl1;
            this.PrzyciskAnuluj.TabIndex = 2;
            this.PrzyciskAnuluj.Text = "Anuluj";
            //
            // PrzyciskWybierz
            //
            this.PrzyciskWybierz.Name = "PrzyciskWybierz";
            this.PrzyciskWybierz.StyleController = this.layoutControl1;
            this.PrzyciskWybierz.TabIndex = 1;
            this.PrzyciskWybierz.Text = "Wybierz";
            this.PrzyciskWybierz.Click += new System.EventHandler(this.PrzyciskWybierz_Click);
            //
            // Lista
            //
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.TabIndex = 0;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            //
            // Dane
            //
            this.Dane.ObjectType = typeof(KontoBankowe);
            //
            // WidokListy
            //
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa,
            this.colNazwaBanku,
            this.colNumerRachunku,
            this.colUlica,
            this.colNumerDomu,
            this.colNumerLokalu,
            this.colMiasto,
            this.colKodPocztowy,
            this.colDomyslne});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            //
            // colNazwa
            //
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            //
            // colNazwaBanku
            //
            this.colNazwaBanku.Caption = "Nazwa banku";
            this.colNazwaBanku.FieldName = "NazwaBanku";
            this.colNazwaBanku.Name = "colNazwaBanku";
            this.colNazwaBanku.Visible = true;
            this.colNazwaBanku.VisibleIndex = 1;
            //
            // colNumerRachunku
            //
            this.colNumerRachunku.Caption = "Numer rachunku";
            this.colNumerRachunku.FieldName = "NumerRachunku";
            this.colNumerRachunku.Name = "colNumerRachunku";
            this.colNumerRachunku.Visible = true;
            this.colNumerRachunku.VisibleIndex = 2;
            //
            // colUlica
            //
            this.colUlica.Caption = "Ulica";
            this.colUlica.FieldName = "Ulica";
            this.colUlica.Name = "colUlica";
            this.colUlica.Visible = true;
            this.colUlica.VisibleIndex = 3;
            //
            // colNumerDomu
            //
            this.colNumerDomu.Caption = "Numer domu";
            this.colNumerDomu.FieldName = "NumerDomu";
            this.colNumerDomu.Name = "colNumerDomu";
            this.colNumerDomu.Visible = true;
            this.colNumerDomu.VisibleIndex = 4;
            //
            // colNumerLokalu
            //
            this.colNumerLokalu.Caption = "Numer lokalu";
            this.colNumerLokalu.FieldName = "NumerLokalu";
            this.colNumerLokalu.Name = "colNumerLokalu";
            this.colNumerLokalu.Visible = true;
            this.colNumerLokalu.VisibleIndex = 5;
            //
            // colMiasto
            //
            this.colMiasto.Caption = "Miasto";
            this.colMiasto.FieldName = "Miasto";
            this.colMiasto.Name = "colMiasto";
            this.colMiasto.Visible = true;
            this.colMiasto.VisibleIndex = 6;
            //
            // colKodPocztowy
            //
            this.colKodPocztowy.Caption = "Kod pocztowy";
            this.colKodPocztowy.FieldName = "KodPocztowy";
            this.colKodPocztowy.Name = "colKodPocztowy";
            this.colKodPocztowy.Visible = true;
            this.colKodPocztowy.VisibleIndex = 7;
            //
            // colDomyslne
            //
            this.colDomyslne.Caption = "Domyślne";
            this.colDomyslne.FieldName = "Domyslne";
            this.colDomyslne.Name = "colDomyslne";
            this.colDomyslne.Visible = true;
            this.colDomyslne.VisibleIndex = 8;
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
            this.Przycisk_Odswiez,
            this.Przycisk_Dodaj,
            this.Przycisk_Modyfikuj,
            this.Przypisk_Usun,
            this.Przycisk_Domyslne});
            this.PaskiNarzedzi.MaxItemId = 5;
            //
            // bar1
            //
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Dodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Modyfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przypisk_Usun),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Domyslne)});
            this.bar1.Text = "Narzędzia";
            //
            // Przycisk_Odswiez
            //
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Id = 0;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            //
            // Przycisk_Dodaj
            //
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Dodaj.Id = 1;
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            //
            // Przycisk_Modyfikuj
            //
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Modyfikuj.Id = 2;
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
            //
            // Przypisk_Usun
            //
            this.Przypisk_Usun.Caption = "Usuń";
            this.Przypisk_Usun.Id = 3;
            this.Przypisk_Usun.Name = "Przypisk_Usun";
            this.Przypisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przypisk_Usun_ItemClick);
            //
            // Przycisk_Domyslne
            //
            this.Przycisk_Domyslne.Caption = "Ustaw jako domyślne";
            this.Przycisk_Domyslne.Id = 4;
            this.Przycisk_Domyslne.Name = "Przycisk_Domyslne";
            this.Przycisk_Domyslne.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Domyslne_ItemClick);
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
            // layoutControlGroup1
            //
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.Kontener_Pusty,
            this.Kontener_PrzyciskOK,
            this.Kontener_PrzyciskAnuluj});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(780, 426);
            this.layoutControlGroup1.TextVisible = false;
            //
            // layoutControlItem5
            //
            this.layoutControlItem5.Control = this.Lista;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(760, 380);
            this.layoutControlItem5.TextVisible = false;
            //
            // Kontener_Pusty
            //
            this.Kontener_Pusty.AllowHotTrack = false;
            this.Kontener_Pusty.Location = new System.Drawing.Point(0, 380);
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_Pusty.Size = new System.Drawing.Size(540, 26);
            //
            // Kontener_PrzyciskOK
            //
            this.Kontener_PrzyciskOK.Control = this.PrzyciskWybierz;
            this.Kontener_PrzyciskOK.Location = new System.Drawing.Point(540, 380);
            this.Kontener_PrzyciskOK.Name = "Kontener_PrzyciskOK";
            this.Kontener_PrzyciskOK.Size = new System.Drawing.Size(110, 26);
            this.Kontener_PrzyciskOK.TextVisible = false;
            //
            // Kontener_PrzyciskAnuluj
            //
            this.Kontener_PrzyciskAnuluj.Control = this.PrzyciskAnuluj;
            this.Kontener_PrzyciskAnuluj.Location = new System.Drawing.Point(650, 380);
            this.Kontener_PrzyciskAnuluj.Name = "Kontener_PrzyciskAnuluj";
            this.Kontener_PrzyciskAnuluj.Size = new System.Drawing.Size(110, 26);
            this.Kontener_PrzyciskAnuluj.TextVisible = false;
            //
            // KontoBankoweListaOkno
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(780, 450);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "KontoBankoweListaOkno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Konta bankowe";
            this.Shown += new System.EventHandler(this.KontoBankoweListaOkno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_PrzyciskOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_PrzyciskAnuluj)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
