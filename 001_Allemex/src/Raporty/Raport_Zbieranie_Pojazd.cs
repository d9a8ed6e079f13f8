/*
 * Lists the collection orders carried out by one chosen vehicle in a date range, with kilometres,
 * collected masses and a transport cost per kilogram, and exports the list to several file
 * formats. On load the form opens its own XPO unit of work, fills the vehicle list from the
 * registration numbers in transport orders and sets the default period. The refresh handler needs
 * both that session and a chosen vehicle. It walks the vehicle's transport orders by date and
 * turns each order's collection orders into grid rows. It then sets the window title to the
 * vehicle, the period and the total kilometres.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace Allemex.Raporty
{
    public class Raport_Zbieranie_Pojazd : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Uses the shared Allemex.Dodatki.PozycjaRaportu type, unlike the distance report form,
        /// which declares its own nested row type of the same name.
        /// </summary>
        List<Allemex.Dodatki.PozycjaRaportu> Raport;

        /// <summary>
        /// Running total of kilometres over the transport orders that produced rows; it is reset on
        /// every refresh and shown in the title.
        /// </summary>
        private int IloscKM;
        /// <summary>
        /// Title built by the last refresh, also assigned to the form's Text.
        /// </summary>
        private string Tytul;

        private System.ComponentModel.IContainer components;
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
        private DevExpress.XtraBars.BarEditItem cmbPojazd;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Pojazd;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView WidokListy;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLP;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colData;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKontrahent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMiejsceOdbioru;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKierowca;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIloscKM;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMasa_ZSEiE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMasa_Odpady;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKosztKg;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNumer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTyp;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bTransport;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_KosztyTransportu;
        /// <summary>
        /// Created in the Load handler; the vehicle list and every refresh query go through it, so
        /// Load must have run before a refresh.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork Sesja;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;

        public Raport_Zbieranie_Pojazd()
        {
            InitializeComponent();
        }

        #region Obsługa Raportu

        /// <summary>
        /// The vehicles are the registration numbers of the stored transport orders; the period
        /// runs from the month's first day to today.
        /// </summary>
        private void Raport_Zbieranie_Pojazd_Load(object sender, EventArgs e)
        {
            Sesja = new DevExpress.Xpo.UnitOfWork();
            int Id = 0;
            // Registration numbers are pulled into memory, then empties are dropped, duplicates
            // removed and the rest sorted as strings. Each one becomes a combo item with a running
            // number starting at 1. The refresh handler matches the chosen item's Nazwa against
            // NumerRejestracyjny.
            foreach (string Numer in new DevExpress.Xpo.XPQuery<Allemex.Odpady.ZlecenieTransportowe>(Sesja).Select(z => z.NumerRejestracyjny).ToList().Where(n => !string.IsNullOrEmpty(n)).Distinct().OrderBy(n => n))
                Edytor_Pojazd.Items.Add(new KontaktPara(++Id, Numer));
            DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DataDo.EditValue = DateTime.Today;
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The combo accepts no typed text, so its value is either null or one of the items
            // added on load.
            if (cmbPojazd.EditValue == null)
            {
                MessageBox.Show("Aby wygenerować raport wybierz pojazd.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
                return;
            }

            

            // An empty start date falls back to a fixed early date, so the report then reaches
            // back over all earlier orders up to the end date.
            DateTime DataStart = DataOd.EditValue == null ? new DateTime(1900, 1, 1) : (DateTime)DataOd.EditValue;
            // An empty end date becomes today, so leaving the field blank runs the report up to
            // the current day.
            DateTime DataKoniec = DataDo.EditValue == null ? DateTime.Today : (DateTime)DataDo.EditValue;
            KontaktPara Pojazd = (KontaktPara)cmbPojazd.EditValue;

            // One row per collection order of the vehicle's transport orders carried out in the
            // period: equipment (ZSEiE) and waste masses from its collection protocol, else the
            // order's quantity as waste; the transport order's kilometres on its first row and its
            // cost per kg of all it collected.
            Raport = new List<Allemex.Dodatki.PozycjaRaportu>();
            // Reset so the total covers only this run.
            IloscKM = 0;
            // The range is half-open on whole days: realisation times from midnight of the start
            // day up to, but not including, midnight after the end day. The vehicle match and the
            // date filter run in the database; the sort by realisation date runs in memory after
            // ToList.
            foreach (Allemex.Odpady.ZlecenieTransportowe Zlecenie in new DevExpress.Xpo.XPQuery<Allemex.Odpady.ZlecenieTransportowe>(Sesja)
                .Where(z => z.NumerRejestracyjny == Pojazd.Nazwa && z.DataRealizacji >= DataStart.Date && z.DataRealizacji < DataKoniec.Date.AddDays(1)).ToList().OrderBy(z => z.DataRealizacji))
            {
                List<Allemex.Dodatki.PozycjaRaportu> Odbiory = Zlecenie.Zlecenia.Select(o => new Allemex.Dodatki.PozycjaRaportu
                {
                    Numer = Zlecenie.Numer, Data = Zlecenie.DataRealizacji, Dokument = o.Typ_Opis, Kontrahent = o.Kontrahent?.Nazwa, Adres = o.MiejsceOdbioru_Adres, Kierowca = Zlecenie.Kierowca,
                    Ilosc_ZSEiE = o.Protokol?.IloscTowaru_ZSEiE ?? 0m, Ilosc_Odpady = o.Protokol != null ? o.Protokol.IloscTowaru_Odpady : o.Ilosc
                }).ToList();
                // A transport order with no collection orders adds no rows, and its kilometres are
                // counted neither in the total nor in the title.
                if (Odbiory.Count == 0) continue;
                // Mass of the whole transport order, equipment plus waste over all its collection
                // orders; the cost per kg of each row divides the full transport cost by this
                // figure.
                decimal Masa = Odbiory.Sum(o => o.Ilosc_ZSEiE + o.Ilosc_Odpady);
                // Kilometres go on the first row only, so the km column's footer sum equals the
                // total instead of counting an order once per row. The int cast drops any
                // fractional part.
                Odbiory[0].IloscKM = (int)Zlecenie.IloscKM;
                IloscKM += (int)Zlecenie.IloscKM;
                foreach (Allemex.Dodatki.PozycjaRaportu Odbior in Odbiory)
                {
                    // Lp is taken from the list length before the add, so numbering runs on across
                    // transport orders from 1 to the number of rows.
                    Odbior.Lp = Raport.Count + 1;
                    // Every row of one transport order gets the same value. A cost of 150 over a
                    // mass of 400 gives 0.375, and 100 over 300 rounds to 0.3333. A zero mass
                    // gives 0 instead of dividing by zero.
                    Odbior.KosztKg = Masa == 0 ? 0m : Math.Round(Zlecenie.KosztTransportu / Masa, 4);
                    Raport.Add(Odbior);
                }
            }
            // ToShortDateString follows the current culture; the km figure is the truncated total
            // built above.
            Tytul = "Zbieranie - pojazd " + Pojazd.Nazwa + ", " + DataStart.ToShortDateString() + " - " + DataKoniec.ToShortDateString() + ", " + IloscKM + " km";
            Text = Tytul;
            Lista.DataSource = Raport;
        }

        #endregion

        #region Widok Listy

        private void WidokListy_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
        }

        #endregion

        #region Eksport

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each export handler scrolls the view back to its first row before exporting.
            WidokListy.TopRowIndex = 0;
            Eksportuj(DevExpress.XtraPrinting.ExportTarget.Xls, "XLS", "Pliki xls|*.xls;*.xlsx");
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.TopRowIndex = 0;
            Eksportuj(DevExpress.XtraPrinting.ExportTarget.Xlsx, "XLSX", "Pliki xlsx|*.xlsx");
        }

        private void MenuEksportuj_DOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.TopRowIndex = 0;
            Eksportuj(DevExpress.XtraPrinting.ExportTarget.Rtf, "DOC", "Pliki doc|*.doc");
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.TopRowIndex = 0;
            Eksportuj(DevExpress.XtraPrinting.ExportTarget.Docx, "DOCX", "Pliki docx|*.docx");
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.TopRowIndex = 0;
            Eksportuj(DevExpress.XtraPrinting.ExportTarget.Pdf, "PDF", "Pliki PDF|*.pdf");
        }

        /// <summary>Writes the list to the file the user names, in the format given; nothing when the dialog is cancelled.</summary>
        private void Eksportuj(DevExpress.XtraPrinting.ExportTarget Format, string Rozszerzenie, string Filtr)
        {
            // Rozszerzenie and Filtr are used only to ask for the path. The output format comes
            // from Format alone, so the XLS option writes XLS even though its filter also admits
            // xlsx names.
            string Plik = Baza.BazaSQL.WskazNazwePliku(Rozszerzenie, Filtr);
            if (Plik == "") return;
            WidokListy.Export(Format, Plik);
        }

        private void MenuEksportuj_KosztyTransportu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Builds the toolbar (vehicle combo, dates, refresh, export menu) and a read-only banded
        /// grid with eleven columns bound by FieldName to the shared row type. Only the km and the
        /// two mass columns get footer sums. Then it attaches the handlers, including the one for
        /// Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components) { Form = this };
            this.bar1 = new DevExpress.XtraBars.Bar(this.PaskiNarzedzi, "Narzędzia") { DockStyle = DevExpress.XtraBars.BarDockStyle.Top };
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Edytor_Pojazd = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox { TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor };
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2, this.Edytor_Pojazd });
            this.bar1.AddItem(this.cmbPojazd = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.Edytor_Pojazd) { Caption = "Pojazd:", EditWidth = 120 });
            this.bar1.AddItem(this.DataOd = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit1) { Caption = "Od:", EditWidth = 100 });
            this.bar1.AddItem(this.DataDo = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit2) { Caption = "Do:", EditWidth = 100 });
            this.bar1.AddItem(this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Odśwież"));
            this.bar1.AddItem(this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Eksportuj"));
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "XLS"));
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "XLSX"));
            this.MenuEksportuj.AddItem(this.MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "DOC"));
            this.MenuEksportuj.AddItem(this.MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "DOCX"));
            this.MenuEksportuj.AddItem(this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "PDF"));
            this.MenuEksportuj.AddItem(this.MenuEksportuj_KosztyTransportu = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Koszty transportu"));
            this.Lista = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.WidokListy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView { GridControl = this.Lista };
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.WidokListy.OptionsBehavior.Editable = false;
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Kolumna(string Pole, string Opis, bool Suma = false) =>
                new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn { FieldName = Pole, Caption = Opis, Visible = true, SummaryItem = { SummaryType = Suma ? DevExpress.Data.SummaryItemType.Sum : DevExpress.Data.SummaryItemType.None } };
            this.colLP = Kolumna("Lp", "Lp");
            this.colNumer = Kolumna("Numer", "Numer");
            this.colData = Kolumna("Data", "Data");
            this.colTyp = Kolumna("Dokument", "Typ");
            this.colKontrahent = Kolumna("Kontrahent", "Kontrahent");
            this.colMiejsceOdbioru = Kolumna("Adres", "Miejsce odbioru");
            this.colKierowca = Kolumna("Kierowca", "Kierowca");
            this.colIloscKM = Kolumna("IloscKM", "Ilość km", true);
            this.colMasa_ZSEiE = Kolumna("Ilosc_ZSEiE", "Masa ZSEiE", true);
            this.colMasa_Odpady = Kolumna("Ilosc_Odpady", "Masa odpadów", true);
            this.colKosztKg = Kolumna("KosztKg", "Koszt / kg");
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] { this.colLP, this.colNumer, this.colData, this.colTyp, this.colKontrahent, this.colMiejsceOdbioru, this.colKierowca, this.colIloscKM, this.colMasa_ZSEiE, this.colMasa_Odpady, this.colKosztKg });
            this.WidokListy.CustomSummaryCalculate += this.WidokListy_CustomSummaryCalculate;
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.MenuEksportuj_XLS.ItemClick += this.MenuEksportuj_XLS_ItemClick;
            this.MenuEksportuj_XLSX.ItemClick += this.MenuEksportuj_XLSX_ItemClick;
            this.MenuEksportuj_DOC.ItemClick += this.MenuEksportuj_DOC_ItemClick;
            this.MenuEksportuj_DOCX.ItemClick += this.MenuEksportuj_DOCX_ItemClick;
            this.MenuEksportuj_PDF.ItemClick += this.MenuEksportuj_PDF_ItemClick;
            this.MenuEksportuj_KosztyTransportu.ItemClick += this.MenuEksportuj_KosztyTransportu_ItemClick;
            this.Load += this.Raport_Zbieranie_Pojazd_Load;
            this.Controls.Add(this.Lista);
            this.Name = "Raport_Zbieranie_Pojazd";
            this.Text = "Zbieranie - pojazd";
        }
    }
}
