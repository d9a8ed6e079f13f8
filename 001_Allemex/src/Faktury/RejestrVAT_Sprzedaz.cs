/*
 * Shows a sales VAT register: a grid of invoices whose sale date falls in the range picked on the
 * toolbar, each row expandable into its VAT rates. GenerujRaport reads every row of
 * rejestr_vat_sprzedaz, filters them in memory, builds a PozycjaRaportu for each one kept and
 * binds the new list to the grid. It runs when the form loads and again on each Refresh click,
 * always using the current date editor values. The print items hand the bound grid to a shared
 * printing routine, and the settings item clears the main view's grouping, filtering and sorting.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;



namespace Allemex.Faktury
{
    public class RejestrVAT_Sprzedaz : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn kolDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn kolDataSprzedazy;
        private DevExpress.XtraGrid.Columns.GridColumn kolNumer;
        private DevExpress.XtraGrid.Columns.GridColumn kolNazwaKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn kolAdresKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn kolNIPKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn kolWartoscNettoRazem;
        private DevExpress.XtraGrid.Columns.GridColumn kolWartoscVATRazem;
        private DevExpress.XtraGrid.Columns.GridColumn kolWartoscBruttoRazem;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokStawek;
        private DevExpress.XtraGrid.Columns.GridColumn kolNazwaStawki;
        private DevExpress.XtraGrid.Columns.GridColumn kolStawka;
        private DevExpress.XtraGrid.Columns.GridColumn kolNetto;
        private DevExpress.XtraGrid.Columns.GridColumn kolVAT;
        private DevExpress.XtraGrid.Columns.GridColumn kolBrutto;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuUstawienia;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
        private DevExpress.XtraGrid.Columns.GridColumn colLP;

        public RejestrVAT_Sprzedaz()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One invoice row of the register. Stawki is also the detail data: the grid level built in
        /// InitializeComponent has RelationName "Stawki", so the grid takes each row's child rows
        /// from this property.
        /// </summary>
        private class PozycjaRaportu
        {
            public int Lp { get; set; }
            public int IdFaktury { get; set; }
            public DateTime DataWystawienia { get; set; }
            public DateTime DataSprzedazy { get; set; }
            public string Numer { get; set; }
            public int IdKontrahenta { get; set; }
            public string NazwaKontrahenta { get; set; }
            public string AdresKontrahenta { get; set; } // Ulica + Kod + Miasto
            public string NIPKontrahenta { get; set; }
            public decimal WartoscNettoRazem { get; set; }
            public decimal WartoscVATRazem { get; set; }
            public decimal WartoscBruttoRazem { get; set; }
            public decimal Netto_23 { get; set; }
            public decimal VAT_23 { get; set; }
            public decimal Brutto_23 { get; set; }
            public decimal Netto_8 { get; set; }
            public decimal VAT_8 { get; set; }
            public decimal Brutto_8 { get; set; }
            public decimal Netto_5 { get; set; }
            public decimal VAT_5 { get; set; }
            public decimal Brutto_5 { get; set; }
            public decimal Netto_zw { get; set; }
            public decimal VAT_zw { get; set; }
            public decimal Brutto_zw { get; set; }
            public decimal Netto_np { get; set; }
            public decimal VAT_np { get; set; }
            public decimal Brutto_np { get; set; }
            public decimal Netto_brak { get; set; }
            public decimal VAT_brak { get; set; }
            public decimal Brutto_brak { get; set; }
            public decimal Netto_0 { get; set; }
            public decimal VAT_0 { get; set; }
            public decimal Brutto_0 { get; set; }
            public List<FakturaVATPozycjaStawkaVAT> Stawki { get; set; }
        }

        /// <summary>
        /// Replaced with a new list on every GenerujRaport call and then bound as Lista's
        /// DataSource.
        /// </summary>
        private List<PozycjaRaportu> Raport;
        /// <summary>
        /// When set, an empty result is treated as an error. Load and the error handler both reset
        /// it to false.
        /// </summary>
        private bool Zapisuj = false;

        private void GenerujRaport()
        {
            // An empty From editor means no lower bound. An empty To editor means the current
            // moment, which the next step widens to the end of today.
            DateTime dataOd = DataOd.EditValue != null ? (DateTime)DataOd.EditValue : DateTime.MinValue;
            DateTime dataDo = DataDo.EditValue != null ? (DateTime)DataDo.EditValue : DateTime.Now;

            try
            {
                // Round-trips through the short date string so From starts at 0:00:00 and To ends
                // at 23:59:59 of the chosen days. A To of any afternoon therefore still includes
                // that whole day.
                if (dataOd != DateTime.MinValue) dataOd = DateTime.Parse(dataOd.Date.ToShortDateString() + " 0:00:00");
                if (dataDo != DateTime.MinValue) dataDo = DateTime.Parse(dataDo.Date.ToShortDateString() + " 23:59:59");

                Raport = new List<PozycjaRaportu>();

                // The query has no WHERE clause, so every register row is fetched and the date
                // filter below runs on the client.
                DataTable dt = Baza.PobierzDane("SELECT * FROM rejestr_vat_sprzedaz", this, Globalne.Ustawienia.ConnectionString);
                // Raised only for rows that pass the filter, so Lp runs 1..n without gaps in the
                // order the rows arrive.
                int lp = 0;
                List<string> bledneStawki = new List<string>();

                foreach (DataRow r in dt.Rows)
                {
                    PozycjaRaportu pr = new PozycjaRaportu();
                    pr.IdFaktury = Globalne.Dane.Integer(r["id_faktury"]);
                    pr.DataWystawienia = Globalne.Dane.DataCzas(r["data_wystawienia"]);

                    // DATA SPRZEDAŻY: Uzupełniamy puste daty o datę wystawienia
                    DateTime? dSprz = Globalne.Dane.DataCzasNull(r["data_sprzedazy"]);
                    // Rows without a sale date fall back to the issue date, and that value is also
                    // the one the range filter tests.
                    pr.DataSprzedazy = (dSprz.HasValue) ? dSprz.Value : pr.DataWystawienia;

                    // Filtrowanie po dacie sprzedaży
                    if (pr.DataSprzedazy < dataOd || pr.DataSprzedazy > dataDo) continue;

                    pr.Numer = Globalne.Dane.String(r["numer"]);
                    pr.IdKontrahenta = Globalne.Dane.Integer(r["id_kontrahenta"]);
                    pr.NazwaKontrahenta = Globalne.Dane.String(r["kontrahent_nazwa"]);

                    string ulica = Globalne.Dane.String(r["kontrahent_ulica"]);
                    string kod = Globalne.Dane.String(r["kontrahent_kod_pocztowy"]);
                    string miasto = Globalne.Dane.String(r["kontrahent_miasto"]);
                    // Gives "street, code city". When the postal code is empty only the street is
                    // kept and the city is dropped.
                    pr.AdresKontrahenta = ulica;
                    if (!string.IsNullOrEmpty(kod)) pr.AdresKontrahenta += ", " + kod + " " + miasto;

                    pr.NIPKontrahenta = Globalne.Dane.String(r["kontrahent_nip"]);

                    string jsonStawki = Globalne.Dane.String(r["json_stawki"]);
                    List<FakturaVATPozycjaStawkaVAT> stawki = new List<FakturaVATPozycjaStawkaVAT>();
                    if (!string.IsNullOrEmpty(jsonStawki))
                    {
                        // A null result or unparsable JSON leaves an empty list. The invoice is
                        // still listed, with all totals at zero; unparsable ones are named in a
                        // warning once the list is shown.
                        try { stawki = JsonConvert.DeserializeObject<List<FakturaVATPozycjaStawkaVAT>>(jsonStawki) ?? new List<FakturaVATPozycjaStawkaVAT>(); } catch { bledneStawki.Add(pr.Numer); }
                    }
                    pr.Stawki = stawki;

                    // The three totals are plain sums over the rate entries. An invoice with no
                    // JSON, a null result or unparsable JSON keeps 0 in all three.
                    foreach (FakturaVATPozycjaStawkaVAT st in stawki)
                    {
                        pr.WartoscNettoRazem += st.Netto;
                        pr.WartoscVATRazem += st.VAT;
                        pr.WartoscBruttoRazem += st.Brutto;
                    }

                    // Numbered after the filter and the parsing, so a kept invoice always gets a
                    // number even if its rates failed to parse.
                    lp++;
                    pr.Lp = lp;
                    Raport.Add(pr);
                }

                // Checked before binding, so when it throws, the catch runs and the grid keeps
                // showing the previously bound list.
                if (Zapisuj && Raport.Count == 0)
                    throw new Exception("Brak danych do zapisania w bazie danych.");

                // Clearing the source first makes the grid let go of the old list before the new
                // one is assigned.
                Lista.DataSource = null;
                Lista.DataSource = Raport;

                // Shown after binding, so the rows are already visible behind the warning, which
                // lists the invoice numbers collected during parsing.
                if (bledneStawki.Count > 0)
                    Wiadomosc.Przeslij("Nie udało się odczytać stawek VAT dla faktur: " + string.Join(", ", bledneStawki) + ".\nIch wartości w rejestrze wynoszą zero.", "Uwaga", this, Wiadomosc.Typy.Ok, Wiadomosc.Ikony.Info);
            }
            catch (Exception ex)
            {
                // Any failure, from the query, a conversion or the empty-save check, clears the
                // save flag and reports only the exception message.
                Zapisuj = false;
                Wiadomosc.Przeslij("Wystąpił błąd podczas operacji na rejestrze sprzedaży VAT.\nSzczegóły błędu: " + ex.Message, "Błąd", this, Wiadomosc.Typy.Ok, Wiadomosc.Ikony.Info);
            }
        }

        /// <summary>
        /// Re-reads the whole table with whatever dates the editors hold now. Nothing from the
        /// previous run is reused.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GenerujRaport();
        }

        /// <summary>
        /// Clears the save flag before the first build, so opening the form with no matching
        /// invoices shows an empty grid instead of an error.
        /// </summary>
        private void RejestrVAT_Sprzedaz_Load(object sender, EventArgs e)
        {
            Zapisuj = false;
            GenerujRaport();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same call as the print item except for the first argument, true here and false
            // there. Both pass the form caption as the title.
            Allemex.Wydruki.Drukowanie.DrukujListe(true, Lista, Text, "");
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Wydruki.Drukowanie.DrukujListe(false, Lista, Text, "");
        }

        private void RejestrVAT_Sprzedaz_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Only the main invoice view is reset. Column widths, order and the rate detail view keep
        /// their current state.
        /// </summary>
        private void MenuUstawienia_Resetuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.ClearGrouping();
            WidokListy.ClearColumnsFilter();
            WidokListy.ClearSorting();
        }

        /// <summary>
        /// Disposes the designer container, which owns the bar manager created with it, before the
        /// base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and the grid. The toolbar holds two date editors, Refresh, and the
        /// export, print and settings menus. The grid's main view WidokListy is read-only and shows
        /// footer sums of the three totals. Its detail view WidokStawek is reached through the
        /// "Stawki" level. Bar item Ids 0 to 8 are used, matching MaxItemId 9.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.WidokStawek = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kolNazwaStawki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolStawka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia_Resetuj = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolDataSprzedazy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolNazwaKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolAdresKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolNIPKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWartoscNettoRazem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWartoscVATRazem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWartoscBruttoRazem = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.WidokStawek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            // 
            // WidokStawek
            // 
            this.WidokStawek.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.kolNazwaStawki,
            this.kolStawka,
            this.kolNetto,
            this.kolVAT,
            this.kolBrutto});
            this.WidokStawek.GridControl = this.Lista;
            this.WidokStawek.Name = "WidokStawek";
            this.WidokStawek.OptionsBehavior.Editable = false;
            this.WidokStawek.OptionsView.ShowGroupPanel = false;
            this.WidokStawek.ViewCaption = "Stawki VAT";
            // 
            // kolNazwaStawki
            // 
            this.kolNazwaStawki.Caption = "Nazwa stawki";
            this.kolNazwaStawki.FieldName = "Nazwa";
            this.kolNazwaStawki.Name = "kolNazwaStawki";
            this.kolNazwaStawki.Visible = true;
            this.kolNazwaStawki.VisibleIndex = 0;
            // 
            // kolStawka
            // 
            this.kolStawka.Caption = "Stawka";
            this.kolStawka.FieldName = "Stawka";
            this.kolStawka.Name = "kolStawka";
            this.kolStawka.Visible = true;
            this.kolStawka.VisibleIndex = 1;
            // 
            // kolNetto
            // 
            this.kolNetto.Caption = "Netto";
            this.kolNetto.DisplayFormat.FormatString = "n2";
            this.kolNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.kolNetto.FieldName = "Netto";
            this.kolNetto.Name = "kolNetto";
            this.kolNetto.Visible = true;
            this.kolNetto.VisibleIndex = 2;
            // 
            // kolVAT
            // 
            this.kolVAT.Caption = "VAT";
            this.kolVAT.DisplayFormat.FormatString = "n2";
            this.kolVAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.kolVAT.FieldName = "Vat";
            this.kolVAT.Name = "kolVAT";
            this.kolVAT.Visible = true;
            this.kolVAT.VisibleIndex = 3;
            // 
            // kolBrutto
            // 
            this.kolBrutto.Caption = "Brutto";
            this.kolBrutto.DisplayFormat.FormatString = "n2";
            this.kolBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.kolBrutto.FieldName = "Brutto";
            this.kolBrutto.Name = "kolBrutto";
            this.kolBrutto.Visible = true;
            this.kolBrutto.VisibleIndex = 4;
            // 
            // Lista
            // 
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.WidokStawek;
            gridLevelNode1.RelationName = "Stawki";
            this.Lista.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.Lista.Location = new System.Drawing.Point(0, 31);
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(1084, 530);
            this.Lista.TabIndex = 4;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy,
            this.WidokStawek});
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
            this.PrzyciskOdswiez,
            this.MenuEksportuj,
            this.MenuDrukuj,
            this.MenuDrukuj_PodgladWydruku,
            this.MenuDrukuj_Drukuj,
            this.MenuUstawienia,
            this.MenuUstawienia_Resetuj});
            this.PaskiNarzedzi.MaxItemId = 9;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia)});
            this.bar1.Text = "Narzędzia";
            // 
            // DataOd
            // 
            this.DataOd.Caption = "Data od:";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditWidth = 100;
            this.DataOd.Id = 0;
            this.DataOd.Name = "DataOd";
            this.DataOd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // DataDo
            // 
            this.DataDo.Caption = "do:";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditWidth = 100;
            this.DataDo.Id = 1;
            this.DataDo.Name = "DataDo";
            this.DataDo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 2;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 3;
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 4;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Id = 5;
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 6;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuUstawienia
            // 
            this.MenuUstawienia.Caption = "Ustawienia";
            this.MenuUstawienia.Id = 7;
            this.MenuUstawienia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Resetuj)});
            this.MenuUstawienia.Name = "MenuUstawienia";
            // 
            // MenuUstawienia_Resetuj
            // 
            this.MenuUstawienia_Resetuj.Caption = "Resetuj ustawienia";
            this.MenuUstawienia_Resetuj.Id = 8;
            this.MenuUstawienia_Resetuj.Name = "MenuUstawienia_Resetuj";
            this.MenuUstawienia_Resetuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Resetuj_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlTop.Size = new System.Drawing.Size(1084, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 561);
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Size = new System.Drawing.Size(1084, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 530);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1084, 31);
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 530);
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLP,
            this.kolNumer,
            this.kolDataWystawienia,
            this.kolDataSprzedazy,
            this.kolNazwaKontrahenta,
            this.kolNIPKontrahenta,
            this.kolAdresKontrahenta,
            this.kolWartoscNettoRazem,
            this.kolWartoscVATRazem,
            this.kolWartoscBruttoRazem});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            // 
            // colLP
            // 
            this.colLP.Caption = "Lp.";
            this.colLP.FieldName = "Lp";
            this.colLP.Name = "colLP";
            this.colLP.Visible = true;
            this.colLP.VisibleIndex = 0;
            this.colLP.Width = 40;
            // 
            // kolNumer
            // 
            this.kolNumer.Caption = "Nr faktury";
            this.kolNumer.FieldName = "Numer";
            this.kolNumer.Name = "kolNumer";
            this.kolNumer.Visible = true;
            this.kolNumer.VisibleIndex = 1;
            // 
            // kolDataWystawienia
            // 
            this.kolDataWystawienia.Caption = "Data wystawienia";
            this.kolDataWystawienia.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.kolDataWystawienia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.kolDataWystawienia.FieldName = "DataWystawienia";
            this.kolDataWystawienia.Name = "kolDataWystawienia";
            this.kolDataWystawienia.Visible = true;
            this.kolDataWystawienia.VisibleIndex = 2;
            // 
            // kolDataSprzedazy
            // 
            this.kolDataSprzedazy.Caption = "Data sprzedaży";
            this.kolDataSprzedazy.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.kolDataSprzedazy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.kolDataSprzedazy.FieldName = "DataSprzedazy";
            this.kolDataSprzedazy.Name = "kolDataSprzedazy";
            this.kolDataSprzedazy.Visible = true;
            this.kolDataSprzedazy.VisibleIndex = 3;
            // 
            // kolNazwaKontrahenta
            // 
            this.kolNazwaKontrahenta.Caption = "Nazwa kontrahenta";
            this.kolNazwaKontrahenta.FieldName = "NazwaKontrahenta";
            this.kolNazwaKontrahenta.Name = "kolNazwaKontrahenta";
            this.kolNazwaKontrahenta.Visible = true;
            this.kolNazwaKontrahenta.VisibleIndex = 4;
            // 
            // kolNIPKontrahenta
            // 
            this.kolNIPKontrahenta.Caption = "NIP kontrahenta";
            this.kolNIPKontrahenta.FieldName = "NIPKontrahenta";
            this.kolNIPKontrahenta.Name = "kolNIPKontrahenta";
            this.kolNIPKontrahenta.Visible = true;
            this.kolNIPKontrahenta.VisibleIndex = 5;
            // 
            // kolAdresKontrahenta
            // 
            this.kolAdresKontrahenta.Caption = "Adres kontrahenta";
            this.kolAdresKontrahenta.FieldName = "AdresKontrahenta";
            this.kolAdresKontrahenta.Name = "kolAdresKontrahenta";
            this.kolAdresKontrahenta.Visible = true;
            this.kolAdresKontrahenta.VisibleIndex = 6;
            // 
            // kolWartoscNettoRazem
            // 
            this.kolWartoscNettoRazem.Caption = "Wartość netto";
            this.kolWartoscNettoRazem.DisplayFormat.FormatString = "n2";
            this.kolWartoscNettoRazem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.kolWartoscNettoRazem.FieldName = "WartoscNettoRazem";
            this.kolWartoscNettoRazem.Name = "kolWartoscNettoRazem";
            this.kolWartoscNettoRazem.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscNettoRazem", "{0:n2}")});
            this.kolWartoscNettoRazem.Visible = true;
            this.kolWartoscNettoRazem.VisibleIndex = 7;
            // 
            // kolWartoscVATRazem
            // 
            this.kolWartoscVATRazem.Caption = "Wartość VAT";
            this.kolWartoscVATRazem.DisplayFormat.FormatString = "n2";
            this.kolWartoscVATRazem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.kolWartoscVATRazem.FieldName = "WartoscVATRazem";
            this.kolWartoscVATRazem.Name = "kolWartoscVATRazem";
            this.kolWartoscVATRazem.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscVATRazem", "{0:n2}")});
            this.kolWartoscVATRazem.Visible = true;
            this.kolWartoscVATRazem.VisibleIndex = 8;
            // 
            // kolWartoscBruttoRazem
            // 
            this.kolWartoscBruttoRazem.Caption = "Wartość brutto";
            this.kolWartoscBruttoRazem.DisplayFormat.FormatString = "n2";
            this.kolWartoscBruttoRazem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.kolWartoscBruttoRazem.FieldName = "WartoscBruttoRazem";
            this.kolWartoscBruttoRazem.Name = "kolWartoscBruttoRazem";
            this.kolWartoscBruttoRazem.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscBruttoRazem", "{0:n2}")});
            this.kolWartoscBruttoRazem.Visible = true;
            this.kolWartoscBruttoRazem.VisibleIndex = 9;
            // 
            // RejestrVAT_Sprzedaz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 561);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "RejestrVAT_Sprzedaz";
            this.Text = "Rejestr sprzedaży VAT";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RejestrVAT_Sprzedaz_FormClosing);
            this.Load += new System.EventHandler(this.RejestrVAT_Sprzedaz_Load);
            ((System.ComponentModel.ISupportInitialize)(this.WidokStawek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
