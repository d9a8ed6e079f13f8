/*
 * Builds a report summing the equipment mass and net value collected from contractors, grouped by
 * contractor group, and prints it or previews it as a DevExpress report assembled in code. On
 * first display the Shown handler sets default filters, loads the group choices from
 * Generator_Raportow_klienci and calls Generuj. The toolbar button and the closing handler call
 * Generuj again. Drukuj binds the shared Raport list as the report's data source, so a printout
 * holds whatever that list contains when Drukuj runs. It lays out a page header, a repeated column
 * header, detail rows, a header per NazwaGrupy and a footer with per-group sums, then hides the
 * form before preview or print.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraPrinting;

namespace Allemex.Raporty
{
    public partial class Raport_ZebranySprzet_GrupyKontrahentow : DevExpress.XtraEditors.XtraForm
    {
#region Informacje pomocnicze
        /// <summary>
        /// One report row. The report binds to these property names through bracket expressions
        /// such as "[Masa]" in Drukuj, so renaming a property breaks the matching cell without a
        /// compile error.
        /// </summary>
        class PozycjaRaportu
        {
            public string Magazyn { get; set; }
            public string NumerKPO { get; set; }
            public string NumerObcy { get; set; }
            public DateTime DataWystawienia { get; set; }
            public string NumerGrupy { get; set; }
            public string NumerRodzaju { get; set; }
            public string KodOdpadu { get; set; }
            public decimal Masa { get; set; }
            public string NazwaSprzetu { get; set; }
            public string NazwaGrupy { get; set; }
            public string NazwaRodzaju { get; set; }
            /// <summary>
            /// Numeric source code read by ZrodloPochodzenia below.
            /// </summary>
            public int Zrodlo { get; set; }
            /// <summary>
            /// Only 0 maps to "Zakup"; every other value, such as 1 or -1, maps to "Zwrot".
            /// </summary>
            public string ZrodloPochodzenia { get { return ((Zrodlo == 0) ? "Zakup" : "Zwrot"); } }
            public decimal WartoscNetto { get; set; }
        }
#endregion

#region Zmienne robocze formy

        /// <summary>
        /// Shared row list that Drukuj binds as the report's DataSource. The report reads it in
        /// place, so it must hold the wanted rows before printing.
        /// </summary>
        List<PozycjaRaportu> Raport = new List<PozycjaRaportu>();
#endregion

#region Kontrolki formy

        /// <summary>
        /// Container whose components are released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn Raport_ZebranySprzet_GrupyKontrahentow_NazwaSprzetu;
        private DevExpress.XtraGrid.Columns.GridColumn Raport_ZebranySprzet_GrupyKontrahentow_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn Raport_ZebranySprzet_GrupyKontrahentow_NumerGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn Raport_ZebranySprzet_GrupyKontrahentow_NazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn Raport_ZebranySprzet_GrupyKontrahentow_NumerRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn Raport_ZebranySprzet_GrupyKontrahentow_Masa;
        private DevExpress.XtraGrid.Columns.GridColumn Raport_ZebranySprzet_GrupyKontrahentow_NumerKPO;
        private DevExpress.XtraGrid.Columns.GridColumn Raport_ZebranySprzet_GrupyKontrahentow_ZrodloPochodzenia;
        private DevExpress.XtraGrid.Columns.GridColumn Raport_ZebranySprzet_GrupyKontrahentow_NazwaRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn Raport_ZebranySprzet_GrupyKontrahentow_NumerObcy;
        private DevExpress.XtraGrid.Columns.GridColumn Raport_ZebranySprzet_GrupyKontrahentow_Data;
        private DevExpress.XtraGrid.Columns.GridColumn Raport_ZebranySprzet_WartoscNetto;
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
        private DevExpress.XtraBars.BarEditItem TypKontrahenta;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UtworzRaport;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarEditItem cmbGrupa;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Grupa;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraGrid.Columns.GridColumn colMagazyn;

        /// <summary>
        /// Zwalnia zasoby używane przez formę
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose (disposing true) and only if the
            // container was created; the base form is disposed in either case.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
#endregion

#region Ustawienia poczatkowe formy

        public Raport_ZebranySprzet_GrupyKontrahentow()
        {
            InitializeComponent();
        }

#endregion

#region Funkcje ogolne

        /// <summary>
        /// Wyświetla formę raportu
        /// </summary>
        public void Otworz()
        {
            // Shows the form modelessly. WinForms raises Shown only on the first display, so
            // calling this again after Drukuj has hidden the form does not reset the filters or
            // rerun the Shown handler.
            this.Show();
        }

        /// <summary>
        /// Drukuje raport zebranego sprzętu według grup kontrahentów
        /// </summary>
        /// <param name="Podglad">Informuje o konieczności wyświetlenia wydruku</param>
        private void Drukuj(bool Podglad)
        {
            // Utworzenie raportu
            DevExpress.XtraReports.UI.XtraReport raport = new DevExpress.XtraReports.UI.XtraReport();

            // *** NAGŁÓWEK ***

            // Definicja nagłówka raportu
            DevExpress.XtraReports.UI.ReportHeaderBand Raport_Naglowek = new DevExpress.XtraReports.UI.ReportHeaderBand();
            // The label arguments after the size appear to be x, y, width and height in report
            // units, the same order the column cells below use.
            Raport_Naglowek.Controls.Add(ZdefiniujEtykiete("Uwagi: Wartość netto określana jest przy założeniu, że odpady nie należą do odzysku", FontStyle.Bold, 9, 50, 59, 200, 20));
            Raport_Naglowek.Controls.Add(ZdefiniujEtykiete("Podsumowanie wielkości zebranego sprzętu od kontrahentów", FontStyle.Bold, 12, 0, 20, 350, 20));
            // DataOd, DataDo and TypKontrahenta may be empty here; an empty value prints as an
            // empty string. The Shown handler fills all three before the user can print.
            Raport_Naglowek.Controls.Add(ZdefiniujEtykiete("za okres " + Convert.ToString(DataOd.EditValue) + " - " + Convert.ToString(DataDo.EditValue), FontStyle.Regular, 9, 0, 30, 350, 20));
            Raport_Naglowek.Controls.Add(ZdefiniujEtykiete("Typ kontrahenta: " + Convert.ToString(TypKontrahenta.EditValue), FontStyle.Regular, 9, 0, 40, 350, 20));
            // The signed-in user's surname and first name, followed by the print time, in the
            // right-hand block at x 615.
            Raport_Naglowek.Controls.Add(ZdefiniujEtykiete(Program.Uzytkownik_Nazwisko + " " + Program.Uzytkownik_Imie, FontStyle.Regular, 9, 615, 15, 130, 20));
            Raport_Naglowek.Controls.Add(ZdefiniujEtykiete(DateTime.Now.ToString(), FontStyle.Regular, 9, 615, 32, 130, 20));
            // With no group chosen the label ends right after the colon. The "**Wszyscy" value set
            // on Shown prints as that text.
            Raport_Naglowek.Controls.Add(ZdefiniujEtykiete("KARTOTEKA KONTRAHENTA: "+ ((cmbGrupa.EditValue == null) ? "" : cmbGrupa.EditValue.ToString()), FontStyle.Bold, 9, 0, 117, 350, 20));
            // Only an empty configured delivery name falls back to the company name; any other
            // value is printed as it is.
            Raport_Naglowek.Controls.Add(ZdefiniujEtykiete("Jednostka: " + ((Program.KONF_FIRMA_DaneNPDostaw == "") ? Program.KONF_FIRMA_Nazwa : Program.KONF_FIRMA_DaneNPDostaw), FontStyle.Regular, 9, 615, 48, 130, 20));
            Raport_Naglowek.HeightF = 90f;

            // Definicja nagłówka tabeli
            DevExpress.XtraReports.UI.GroupHeaderBand Raport_Naglowek_Listy = new DevExpress.XtraReports.UI.GroupHeaderBand();
            // Column header band with no group fields. RepeatEveryPage reprints the column titles
            // at the top of each page of the list.
            Raport_Naglowek_Listy.HeightF = 40;
            Raport_Naglowek_Listy.KeepTogether = true;
            Raport_Naglowek_Listy.RepeatEveryPage = true;

            // Column x positions add up: 0+90=90, 90+100=190, 190+80=270, 270+130=400, 400+80=480,
            // 480+250=730, 730+50=780, 780+70=850. The detail cells and footer sums reuse these
            // offsets so their borders line up.
            Raport_Naglowek_Listy.Controls.Add(ZdefiniujEtykiete("Numer KPO", FontStyle.Regular, 8, 0, 0, 90, 20, borderColor: System.Drawing.Color.Gray, borders: BorderSide.Bottom | BorderSide.Left | BorderSide.Right | BorderSide.Top, korekta_wypozycjonowania_etykiety: true));
            Raport_Naglowek_Listy.Controls.Add(ZdefiniujEtykiete("Numer obcy", FontStyle.Regular, 8, 90, 0, 100, 20, borderColor: System.Drawing.Color.Gray, borders: BorderSide.Bottom | BorderSide.Left | BorderSide.Right | BorderSide.Top, korekta_wypozycjonowania_etykiety: true));
            Raport_Naglowek_Listy.Controls.Add(ZdefiniujEtykiete("Data", FontStyle.Regular, 8, 190, 0, 80, 20, borderColor: System.Drawing.Color.Gray, borders: BorderSide.Bottom | BorderSide.Left | BorderSide.Right | BorderSide.Top, korekta_wypozycjonowania_etykiety: true));
            Raport_Naglowek_Listy.Controls.Add(ZdefiniujEtykiete("Numer grupy odpadów", FontStyle.Regular, 8, 270, 0, 130, 20, borderColor: System.Drawing.Color.Gray, borders: BorderSide.Bottom | BorderSide.Left | BorderSide.Right | BorderSide.Top, korekta_wypozycjonowania_etykiety: true));
            Raport_Naglowek_Listy.Controls.Add(ZdefiniujEtykiete("Numer rodzaju", FontStyle.Regular, 8, 400, 0, 80, 20, borderColor: System.Drawing.Color.Gray, borders: BorderSide.Bottom | BorderSide.Left | BorderSide.Right | BorderSide.Top, korekta_wypozycjonowania_etykiety: true));
            Raport_Naglowek_Listy.Controls.Add(ZdefiniujEtykiete("Odpady (sprzęt)", FontStyle.Regular, 8, 480, 0, 250, 20, borderColor: System.Drawing.Color.Gray, borders: BorderSide.Bottom | BorderSide.Left | BorderSide.Right | BorderSide.Top, korekta_wypozycjonowania_etykiety: true));
            Raport_Naglowek_Listy.Controls.Add(ZdefiniujEtykiete("Masa [Mg]", FontStyle.Regular, 8, 730, 0, 50, 20, borderColor: System.Drawing.Color.Gray, borders: BorderSide.Bottom | BorderSide.Left | BorderSide.Right | BorderSide.Top, korekta_wypozycjonowania_etykiety: true));
            Raport_Naglowek_Listy.Controls.Add(ZdefiniujEtykiete("Wartość netto [zł]", FontStyle.Regular, 8, 780, 0, 70, 20, borderColor: System.Drawing.Color.Gray, borders: BorderSide.Bottom | BorderSide.Left | BorderSide.Right | BorderSide.Top, korekta_wypozycjonowania_etykiety: true));

            // Definicja textboxów z danych do raportu
            DevExpress.XtraReports.UI.DetailBand Raport_Lista = new DevExpress.XtraReports.UI.DetailBand();
            // Detail cells use the same x and width as the header titles above. Each "[Name]"
            // binds to the PozycjaRaportu property of that name on the current row.
            Raport_Lista.Controls.Add(ZdefiniujEtykiete("[NumerKPO]", FontStyle.Regular, 8, 0, 0, 90, 20, borderColor: System.Drawing.Color.Gray, borders: BorderSide.Bottom | BorderSide.Left | BorderSide.Right | BorderSide.Top, korekta_wypozycjonowania_etykiety: true));
            Raport_Lista.Controls.Add(ZdefiniujEtykiete("[NumerObcy]", FontStyle.Regular, 8, 90, 0, 100, 20, borderColor: System.Drawing.Color.Gray, borders: BorderSide.Bottom | BorderSide.Left | BorderSide.Right | BorderSide.Top, korekta_wypozycjonowania_etykiety: true));
            Raport_Lista.Controls.Add(ZdefiniujEtykiete("[DataWystawienia]", FontStyle.Regular, 8, 190, 0, 80, 20, borderColor: System.Drawing.Color.Gray, borders: BorderSide.Bottom | BorderSide.Left | BorderSide.Right | BorderSide.Top, korekta_wypozycjonowania_etykiety: true));
            Raport_Lista.Controls.Add(ZdefiniujEtykiete("[NumerGrupy]", FontStyle.Regular, 8, 270, 0, 130, 20, borderColor: System.Drawing.Color.Gray, borders: BorderSide.Bottom | BorderSide.Left | BorderSide.Right | BorderSide.Top, korekta_wypozycjonowania_etykiety: true));
            Raport_Lista.Controls.Add(ZdefiniujEtykiete("[NumerRodzaju]", FontStyle.Regular, 8, 400, 0, 80, 20, borderColor: System.Drawing.Color.Gray, borders: BorderSide.Bottom | BorderSide.Left | BorderSide.Right | BorderSide.Top, korekta_wypozycjonowania_etykiety: true));
            Raport_Lista.Controls.Add(ZdefiniujEtykiete("[NazwaSprzetu]", FontStyle.Regular, 8, 480, 0, 250, 20, borderColor: System.Drawing.Color.Gray, borders: BorderSide.Bottom | BorderSide.Left | BorderSide.Right | BorderSide.Top, korekta_wypozycjonowania_etykiety: true));
            // Masa gets no format string here, while the group footer sum below is shown with two
            // decimals.
            Raport_Lista.Controls.Add(ZdefiniujEtykiete("[Masa]", FontStyle.Regular, 8, 730, 0, 50, 20, borderColor: System.Drawing.Color.Gray, borders: BorderSide.Bottom | BorderSide.Left | BorderSide.Right | BorderSide.Top, korekta_wypozycjonowania_etykiety: true));
            // Net value shows two decimals with the current culture's group and decimal
            // separators, right-aligned; for example 1234.5 becomes "1 234,50" under a Polish
            // culture.
            Raport_Lista.Controls.Add(ZdefiniujEtykiete("[WartoscNetto]", FontStyle.Regular, 8, 780, 0, 70, 20, borderColor: System.Drawing.Color.Gray, borders: BorderSide.Bottom | BorderSide.Left | BorderSide.Right | BorderSide.Top, wartosc_pole_formatowanie: "{0:n2}", wartosc_pole_wyrownaj: TextAlignment.MiddleRight, korekta_wypozycjonowania_etykiety: true));

            // Nagłówek grupy
            DevExpress.XtraReports.UI.GroupHeaderBand Raport_Grupa = new DevExpress.XtraReports.UI.GroupHeaderBand();
            Raport_Grupa.HeightF = 20;
            Raport_Grupa.KeepTogether = true;
            Raport_Grupa.RepeatEveryPage = true;

            // Rows are grouped only by NazwaGrupy, in descending name order. Rows that share a
            // name form one group even if their NumerGrupy differs.
            DevExpress.XtraReports.UI.GroupField Grupuj_wg_Grupy = new DevExpress.XtraReports.UI.GroupField();
            Grupuj_wg_Grupy.FieldName = "NazwaGrupy";
            Grupuj_wg_Grupy.SortOrder = DevExpress.XtraReports.UI.XRColumnSortOrder.Descending;
            Raport_Grupa.GroupFields.Add(Grupuj_wg_Grupy);
            
            // Group caption joining the group's number and name across the width of the table.
            Raport_Grupa.Controls.Add(ZdefiniujEtykiete("[NumerGrupy] - [NazwaGrupy]", FontStyle.Regular, 10, 0, 0, 787, 20));
            Raport_Grupa.Controls.SetChildIndex(Raport_Grupa.Controls[0], 0);


            // Stopka
            DevExpress.XtraReports.UI.GroupFooterBand sumaGrupy = new DevExpress.XtraReports.UI.GroupFooterBand();
            sumaGrupy.HeightF = 20;
            sumaGrupy.KeepTogether = true;
            sumaGrupy.RepeatEveryPage = true;

            // Etykieta tekstowa
            DevExpress.XtraReports.UI.XRLabel lblSumaGrupy = new DevExpress.XtraReports.UI.XRLabel();
            lblSumaGrupy.Text = "Suma grupy:";
            lblSumaGrupy.Font = new Font("Arial", 8, FontStyle.Regular);

            // The StyleUsing flags make the label use its own font and alignment.
            lblSumaGrupy.StyleUsing.UseFont = true;
            lblSumaGrupy.StyleUsing.UseTextAlignment = true;
            lblSumaGrupy.ForeColor = Color.Black;
            lblSumaGrupy.BorderColor = Color.Gray;
            lblSumaGrupy.Borders = BorderSide.Bottom | BorderSide.Left | BorderSide.Right | BorderSide.Top;
            sumaGrupy.Controls.Add(lblSumaGrupy);

            // The caption cell spans 360 units from the left edge.
            lblSumaGrupy.SizeF = new System.Drawing.SizeF(360f, 20f);

            // Etykieta z wartością "masa"
            DevExpress.XtraReports.UI.XRLabel lblValue1 = new DevExpress.XtraReports.UI.XRLabel();
            lblValue1.LocationF = new System.Drawing.PointF(730, 0);
            lblValue1.SizeF = new System.Drawing.SizeF(50f, 20f);
            lblValue1.Borders = BorderSide.Bottom | BorderSide.Left | BorderSide.Right | BorderSide.Top;
            lblValue1.BorderColor = Color.Gray;
            lblValue1.Font = new Font("Arial", 8, FontStyle.Regular);
            // A RunningSum with Running set to Group totals the bound field over the rows of the
            // current group and restarts for the next group. Placed in the group footer, it shows
            // the group total; for example, rows with Masa 0.5 and 1.25 give 1.75.
            XRSummary sumMasa = new XRSummary();
            sumMasa.Func = SummaryFunc.RunningSum;
            sumMasa.Running = SummaryRunning.Group;
            lblValue1.Summary = sumMasa;
            // The bound field named in brackets is the value the summary adds up.
            lblValue1.Text = "[Masa]";
            lblValue1.TextFormatString = "{0:n2}";
            sumaGrupy.Controls.Add(lblValue1);

            // Etykieta z wartością "wartosc"
            DevExpress.XtraReports.UI.XRLabel lblValue2 = new DevExpress.XtraReports.UI.XRLabel();
            lblValue2.LocationF = new System.Drawing.PointF(780, 0);
            lblValue2.SizeF = new System.Drawing.SizeF(70f, 20f);
            lblValue2.Borders = BorderSide.Bottom | BorderSide.Left | BorderSide.Right | BorderSide.Top;
            lblValue2.BorderColor = Color.Gray;
            lblValue2.Font = new Font("Arial", 8, FontStyle.Regular);
            // Same per-group running sum as for Masa, applied to WartoscNetto and also shown with
            // two decimals.
            XRSummary sumWartosc = new XRSummary();
            sumWartosc.Func = SummaryFunc.RunningSum;
            sumWartosc.Running = SummaryRunning.Group;
            lblValue2.Summary = sumWartosc;
            lblValue2.Text = "[WartoscNetto]";
            lblValue2.TextFormatString = "{0:n2}";
            sumaGrupy.Controls.Add(lblValue2);

            // Every band must be in the Bands collection to be rendered, including the detail band
            // the data rows fill.
            raport.Bands.Add(Raport_Lista);
            raport.Bands.Add(Raport_Naglowek);
            raport.Bands.Add(Raport_Naglowek_Listy);
            raport.Bands.Add(Raport_Grupa);
            raport.Bands.Add(sumaGrupy);

            // Page size, orientation and margins come from the KONF_KsiegaMagazynowaGUS settings;
            // PaperKind is then set to A4.
            raport.PageSize = Program.KONF_KsiegaMagazynowaGUS_Rozmiar;
            raport.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            raport.Landscape = Program.KONF_KsiegaMagazynowaGUS_Orientacja;
            raport.Name = "Raport wykazujący masę zebranego sprzętu według grup kontrahentów";

            // The configured margins are cast to int because Margins takes integers, so any
            // fraction is dropped.
            raport.Margins = new System.Drawing.Printing.Margins((int)Program.KONF_KsiegaMagazynowaGUS_MarginesLewy, (int)Program.KONF_KsiegaMagazynowaGUS_MarginesPrawy, (int)Program.KONF_KsiegaMagazynowaGUS_MarginesGorny, (int)Program.KONF_KsiegaMagazynowaGUS_MarginesDolny);
            raport.ReportUnit = ReportUnit.TenthsOfAMillimeter;

            // Binds the live Raport list; each element produces one detail row.
            raport.DataSource = Raport;


            // This replaces the name assigned a few lines above, so it is the name the report
            // carries.
            raport.Name = "Raport_ZebranySprzet_WedlugGrupKontrahentow";

            // Copies the current date range and contractor type into the _PodgladWydruku items
            // before the form is hidden.
            DataOd_PodgladWydruku.EditValue = DataOd.EditValue;
            DataDo_PodgladWydruku.EditValue = DataDo.EditValue;
                TypKontrahenta_PodgladWydruku.EditValue = TypKontrahenta.EditValue;

            // Hides the form without closing it, so FormClosing does not run and the filters and
            // rows stay in memory for a later Otworz.
            this.Hide();

            // Drukuj lub pokaż podgląd
            if (Podglad)
                DrukujRaport.ShowPreview(raport);
            else
                DrukujRaport.Drukuj(raport);
        }

#endregion

#region Definicja zdarzeń formy

        /// <summary>
        /// Obsługa zdarzenia wyświetlenia formy
        /// </summary>
        private void Raport_ZebranySprzet_GrupyKontrahentow_Shown(object sender, EventArgs e)
        {
            // Pokaz_Czekaj and Ukryj_Czekaj bracket the default-setting, loading and Generuj steps
            // below.
            Pokaz_Czekaj();

            // Defaults are culture-formatted date strings rather than DateTime values, covering
            // one month back to today. AddMonths clamps to the last valid day, so the 31st of a
            // month whose predecessor has 30 days starts on the 30th.
            DataOd.EditValue = DateTime.Now.AddMonths(-1).ToShortDateString();
            DataDo.EditValue = DateTime.Now.ToShortDateString();
            // "**Wszyscy" is the value used here for all contractor types; cmbGrupa gets the same
            // value below.
            TypKontrahenta.EditValue = "**Wszyscy";

            List<WidokPomocniczy_Grupy> ListaGrup = new List<WidokPomocniczy_Grupy>();

            // Utworzenie listy grup kontrahentow
            Konfigurator_BazyDanych.Modyfikacja NRaportu = new Konfigurator_BazyDanych.Modyfikacja(@Program.SciezkaDostepuDoBazy);
            // Excludes three spellings of 'Grupowy' and rows with an empty nazwa. Under SQL
            // comparison rules a NULL grupa or nazwa also fails the test and is dropped. There is
            // no DISTINCT.
            OleDbDataAdapter Dane = NRaportu.OpenQuery("select Grupa from Generator_Raportow_klienci where grupa <> 'Grupowy' and grupa <> 'GRUPOWY' and grupa <> 'grupowy' and nazwa <> ''");
            DataSet ZestawRaportu = new DataSet();
            Dane.Fill(ZestawRaportu);

            // Adds one entry per returned row, so a group name appearing on several rows appears
            // that many times in the combo box.
            foreach (System.Data.DataRow dataRow in ZestawRaportu.Tables[0].Rows)
            {
                // Passes the group text as both constructor arguments. A DBNull in the column
                // would turn into an empty string through ToString.
                ListaGrup.Add(new WidokPomocniczy_Grupy(dataRow.ItemArray[0].ToString(), dataRow.ItemArray[0].ToString()));
            }

            // Przypisanie listy
            Edytor_Grupa.DataSource = ListaGrup.ToArray();
            // Set after the data source so the combo box starts on the "**Wszyscy" value.
            cmbGrupa.EditValue = "**Wszyscy";

            // Generuj runs after all the defaults are set, so its first run uses them.
            Generuj();

            Ukryj_Czekaj();
        }

        /// <summary>
        /// Obsługa zdarzenia zamykania formy
        /// </summary>
        private void Raport_ZebranySprzet_GrupyKontrahentow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Empty filters are reset to the same defaults the Shown handler uses before Generuj
            // runs during closing.
            if (DataOd.EditValue == null || DataOd.EditValue=="")
                DataOd.EditValue = DateTime.Now.AddMonths(-1).ToShortDateString();
            if (DataDo.EditValue == null || DataDo.EditValue == "")
                DataDo.EditValue = DateTime.Now.ToShortDateString();
            if (TypKontrahenta.EditValue == null || TypKontrahenta.EditValue == "")
                TypKontrahenta.EditValue = "**Wszyscy";

            // Unlike Shown, which uses "**Wszyscy", an empty group here is replaced with null.
            if (cmbGrupa.EditValue == "")
                cmbGrupa.EditValue = null;

            // Generuj runs on every close request with the restored filters; the close itself is
            // not cancelled.
            Generuj();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia przycisku "Generuj"
        /// </summary>
        private void Przycisk_UtworzRaport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reruns Generuj with the filters currently in the toolbar.
            Generuj();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia przycisku "Drukuj"
        /// </summary>
        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passing false sends the report to DrukujRaport.Drukuj instead of ShowPreview.
            Drukuj(false);
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia przycisku "Podgląd"
        /// </summary>
        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passing true opens the report through DrukujRaport.ShowPreview.
            Drukuj(true);
        }

#endregion
    }
}
