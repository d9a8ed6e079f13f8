/*
 * Builds and shows a cash report for one cash register and date range, then prints it or exports
 * it as two CSV files. The combo lists only registers of kind 0 that the logged-in user may
 * access. The show-report button validates the inputs, creates a new RejestrKasowy_Raport and
 * flattens it into PozycjaRaportu rows for the grid, along with the opening and closing balances.
 * The Raport and PozycjeRaportu it leaves behind are the shared state read later by Drukuj and the
 * Symfonia export, so the report must be shown before either. Settings are read when the form is
 * shown and saved when it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

using DevExpress.Xpo;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.XtraReports.UI;
using System.Linq;

namespace Allemex.Kasa
{
	public partial class RaportKasowy_Okno : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Selected register. Shown preselects the combo only when this is already set and of kind
        /// 0. The show-report button overwrites it from the combo.
        /// </summary>
        private xRejestrKasowy Kasa { get; set; }
        /// <summary>
        /// Null until a report is shown, and Drukuj refuses to run while it is null. Shown copies
        /// it into Zapisany first, so a caller may set it before opening. Each successful show
        /// replaces it with a new instance.
        /// </summary>
        public RejestrKasowy_Raport Raport { get; set; }
        /// <summary>
        /// Null until the first report is built, then rebuilt from scratch on every show. It is
        /// both the grid's data source and the export's source, so the export writes only headers
        /// when it is null.
        /// </summary>
        private List<PozycjaRaportu> PozycjeRaportu = null;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn RaportKasowy_KolumnaNumer;
        private DevExpress.XtraGrid.Columns.GridColumn RaportKasowy_KolumnaData;
        private DevExpress.XtraGrid.Columns.GridColumn RaportKasowy_KolumnaTytulem;
        private DevExpress.XtraGrid.Columns.GridColumn RaportKasowy_KolumnaWplata;
        private DevExpress.XtraGrid.Columns.GridColumn RaportKasowy_KolumnaWyplata;
        private DevExpress.XtraGrid.Columns.GridColumn RaportKasowy_KolumnaKontrahent;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.SimpleLabelItem SaldoPoczatkowe;
        private DevExpress.XtraLayout.SimpleLabelItem SaldoKoncowe;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_SymfoniaFK2008;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_Comarch;
        private DevExpress.XtraEditors.SpinEdit KolejnyNumer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraGrid.Columns.GridColumn RaportKasowy_KontrahentNIP;
        private DevExpress.XtraGrid.Columns.GridColumn RaportKasowy_KolumnaLp;
        private DevExpress.XtraGrid.Columns.GridColumn RaportKasowy_KontrahentKod;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_ComarchZapisy;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_PokazRaport;
        private DevExpress.XtraBars.BarEditItem cmbKasa;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Kasa;
        private DevExpress.XtraBars.BarButtonItem Przycisk_ZapiszRaport;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj_Lista;
        private DevExpress.XtraEditors.CheckEdit Ustawienia_GrupujParagony;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_ComarchZapisy2;

        /// <summary>
        /// One grid and export row. Rows taken from physical reports get TypKontrahenta 2 and an
        /// empty contractor code. Rows taken from cash entries carry contractor data and have
        /// SprzedazFizyczne false.
        /// </summary>
        class PozycjaRaportu
        {
            public int Lp { get; set; }
            public string Numer { get; set; }
            public DateTime DataWystawienia { get; set; }
            public string Kontrahent { get; set; }
            public string NIP { get; set; }
            public string Tytulem { get; set; }
            public decimal Wplata { get; set; }
            public decimal Wyplata { get; set; }
            public string KodKontrahenta { get; set; }
            public int TypKontrahenta { get; set; }
            /// <summary>
            /// Defaults to true, and only rows built from cash entries set it to false. The
            /// dictionary export writes it as 1 or 0.
            /// </summary>
            public bool SprzedazFizyczne { get; set; } = true;
        }

        public RaportKasowy_Okno()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows the form modally; the Shown handler then loads the registers and the number.
		/// </summary>
		public void Otworz()
		{
			ShowDialog();
		}
		
		/// <summary>
		/// Footers are added and Fizyczne_Przesuwajace_Aktualizuj runs before either output, so
		/// preview and print get the same preparation.
		/// </summary>
		void Drukuj(bool podglad)
		{
            if (Raport == null)
            {
                FormKontrolkaUser.Show("Najpierw wyświetl raport.");
                return;
            }

            Raport.Dodaj_StopkiPageBy_Drukowanie();
            Raport.RejestrKasowy.Fizyczne_Przesuwajace_Aktualizuj();

            if(podglad==true) Raport.ShowPreview();
			else Raport.Print();
		}
		
		/// <summary>
		/// The steps run in order: capture the stored report, read the settings, fill the combo,
		/// preselect a register, then compute the number.
		/// </summary>
		void RaportKasowy_Okno_Shown(object sender, EventArgs e)
		{
            // the stored report the window was opened on (Modyfikuj wpis): rebuilt, it keeps its number
            Zapisany = Raport;
            CzytajParametry();

            // ToArray materialises the query before the loop adds items to the combo.
            foreach (xRejestrKasowy kasa in (from p in Baza.Kasy where p.RodzajRejestru == 0 select p).ToArray())
            {
                if (!kasa.CzyMaPrawoDostepu(Baza.Zalogowany)) continue;

                Edytor_Kasa.Items.Add(kasa);
            }

            // Setting EditValue raises EditValueChanged, which refreshes the next number. The
            // explicit refresh below covers the case where no register was preselected.
            if (Kasa != null && (Kasa.RodzajRejestru == 0)) cmbKasa.EditValue = Kasa;

            KolejnyNumer_Odswiez();
            // NumerPrzebudowanego receives the freshly refreshed value and may replace it based on
            // Zapisany. The decimal value is truncated to int.
            KolejnyNumer.Value = RejestrKasowy_Raport.NumerPrzebudowanego(Zapisany, Kasa, (int)KolejnyNumer.Value);
            Numer.Text = Zapisany?.Numer;
        }
        public void Eksportuj_SymfoniaFKPremium2008()
        {
            try
            {
                // The base names are fixed, for example "R1.fkp.kasowe.csv", but only their folder
                // and stem are used. The files actually written get a numeric suffix.
                string plik_raport = Parametr.IDrive + "\\Optima\\Firma\\" + Parametr.FirmaSkrot + "\\" + Raport.NumerRaportu + ".fkp.kasowe.csv";
                string plik_slownik = Parametr.IDrive + "\\Optima\\Firma\\" + Parametr.FirmaSkrot + "\\" + Raport.NumerRaportu + ".fkp.slownik.csv";

                //Eksport jako nowy plik:
                string wl_plik_raport = null;
                string wl_plik_slownik = null;

                // Tries suffixes 1 to 1000 with the same index for both files and stops at the
                // first index where neither file exists. For example, if "R1.fkp.kasowe.1.csv"
                // exists, it moves on to ".2.csv" for both. If all 1000 are taken, the .1000 names
                // are kept and overwritten.
                for (int i = 0; i < 1000; i++)
                {
                    wl_plik_raport = Path.GetDirectoryName(plik_raport) + "\\"
                        + Path.GetFileNameWithoutExtension(plik_raport) + "."
                        + (i + 1) + ".csv";

                    wl_plik_slownik = Path.GetDirectoryName(plik_slownik) + "\\"
                        + Path.GetFileNameWithoutExtension(plik_slownik) + "."
                        + (i + 1) + ".csv";

                    if (!File.Exists(wl_plik_raport)&&!File.Exists(wl_plik_slownik)) break;
                }

                // If this fails, the method returns before any file is written.
                if (!FirmeZapisy.Eksporty_Utworz_Folder())
                {
                    FormKontrolkaUser.Show("Nie można zapisać wymaganych plików. Brak dostępnej ścieżki lub przekroczono czas oczekiwania na operację zapisu na dysku.");
                    return;
                }

                // The folders are created after probing. File.Exists returns false inside a
                // missing folder, so a first export lands on index 1.
                if (Directory.Exists(Parametr.IDrive + @"\Optima\Firma\") == false)
                {
                    Directory.CreateDirectory(Parametr.IDrive + @"\Optima\Firma\");
                }
                if (Directory.Exists(Parametr.IDrive + @"\Optima\Firma\" + Parametr.FirmaSkrot) == false)
                {
                    Directory.CreateDirectory(Parametr.IDrive + @"\Optima\Firma\" + Parametr.FirmaSkrot);
                }

                // Written in Windows-1250 and overwritten rather than appended. The eight heading
                // names go one per line, and each data row is then one semicolon-separated line
                // ending in CRLF.
                using (StreamWriter sw = new StreamWriter(wl_plik_raport, false, Encoding.GetEncoding("Windows-1250")))
                {
                    sw.WriteLine("Numer Dokumentu");
                    sw.WriteLine("Data Wystawienia");
                    sw.WriteLine("Numer Kontrahenta");
                    sw.WriteLine("Nazwa Kontrahenta");
                    sw.WriteLine("Symbol Kontrahenta");
                    sw.WriteLine("Tytulem");
                    sw.WriteLine("Wplata");
                    sw.WriteLine("Wyplata");

                    if (PozycjeRaportu != null)
                    {
                        foreach (var p in PozycjeRaportu)
                        {
                            sw.Write(p.Numer.Trim());
                            sw.Write(";"
                                + p.DataWystawienia.ToString("dd-MM-yyyy")
                                + ";");

                            // A code of "-1" means FKP found no code for the NIP, so the code
                            // field is left empty. Either branch then writes the trimmed name and
                            // the row's own KodKontrahenta.
                            if (FKP.KodKontrahenta(p.NIP) != "-1")
                            {
                                sw.Write(FKP.KodKontrahenta(p.NIP));
                                sw.Write(";"
                                    + (p.Kontrahent ?? "").Trim() + ";"
                                    + p.KodKontrahenta);
                            }
                            else
                            {
                                sw.Write(";");
                                sw.Write($"{(p.Kontrahent ?? "").Trim()};{p.KodKontrahenta}");
                            }

                            sw.Write(";");
                            // Amounts use the "en" culture, so the decimal separator is always a
                            // dot. For example, 1234.5 is written as "1234.50", whatever the
                            // user's culture.
                            sw.Write(p.Tytulem.Trim() + ";"
                                + p.Wplata.ToString("0.00", System.Globalization.CultureInfo.GetCultureInfo("en")) + ";"
                                + p.Wyplata.ToString("0.00", System.Globalization.CultureInfo.GetCultureInfo("en")) + "\r\n");
                        }
                    }

                    sw.Flush();
                    sw.Close();
                }

                // Writes one line per report row, so a contractor on several rows appears several
                // times. The code comes from FKP by NIP, falling back to the row's KodKontrahenta,
                // and rows with no usable code are skipped.
                using (StreamWriter sw = new StreamWriter(wl_plik_slownik, false, Encoding.GetEncoding("Windows-1250")))
                {
                    if (PozycjeRaportu != null)
                    {
                        foreach (var p in PozycjeRaportu)
                        {
                            string Kod = FKP.KodKontrahenta(p.NIP),
                                Nazwa = p.Kontrahent ?? "";

                            if (Kod == null || Kod == "-1")
                            {
                                Kod = p.KodKontrahenta;
                            }
                            
                            if (!string.IsNullOrEmpty(Kod) && Kod != "-1")
                            {
                                // Field layout: code; name; code; four empty fields; the 1/0 flag
                                // from SprzedazFizyczne; 1; and a trailing semicolon.
                                sw.WriteLine(Kod + ";"
                                + Nazwa.Trim() + ";"
                                + Kod + ";"
                                + ";;;;"
                                + $"{(p.SprzedazFizyczne == true ? 1 : 0)};"
                                + "1;"
                                    );
                            }
                           
                        }
                    }
                }
                FormKontrolkaUser.Show($"Dane zostały wyeksportowane poprawnie. Plik: {Path.GetFileName(wl_plik_raport)} i {Path.GetFileName(wl_plik_slownik)}");

            }
            catch (Exception Error)
            {
                // Any failure, whether IO, encoding or a null field, is logged and its message
                // shown. A file that was already written stays on disk.
                UzytkownikAddLog.Error(Error);
                FormKontrolkaUser.Show(Error.Message);
            }
        }
        private void MenuEksportuj_SymfoniaFK2008_ItemClick(object sender, ItemClickEventArgs e)
        {
            Eksportuj_SymfoniaFKPremium2008();
        }
        
        /// <summary>
        /// Runs for every close reason, so the settings are saved even when the dialog is
        /// cancelled.
        /// </summary>
        private void RaportKasowy_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
            ZapiszParametry();
        }
        
        private void MenuEksportuj_Comarch_ItemClick(object sender, ItemClickEventArgs e)
        {
            Eksportuj_Comarch();
        }
		
		/// <summary>
		/// Only the Numer column uses this handler, because its SortMode is Custom. The numbers are
		/// compared after NumerBez, and also after Sortuj_NrPaliwowe_Skroc when that flag is on.
		/// Ties are broken by the raw values, so distinct raw numbers never compare equal.
		/// </summary>
		void WidokListy_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
		{
			if(e.Column.FieldName!="Numer") return;

            string wl_numer1=Obroty.NumerBez(e.Value1.ToString()),
				wl_numer2=Obroty.NumerBez(e.Value2.ToString());
            
			if(Obroty.Sortuj_NrPaliwowe) { wl_numer1=Obroty.Sortuj_NrPaliwowe_Skroc(wl_numer1); wl_numer2=Obroty.Sortuj_NrPaliwowe_Skroc(wl_numer2); }

            
			int wl_porownanie=string.Compare(wl_numer1, wl_numer2, StringComparison.OrdinalIgnoreCase);
			if(wl_porownanie==0) wl_porownanie=string.Compare(e.Value1.ToString(), e.Value2.ToString(), StringComparison.OrdinalIgnoreCase);
			
			e.Handled=true;
			e.Result=wl_porownanie;
		}

        private void MenuEksportuj_ComarchZapisy_ItemClick(object sender, ItemClickEventArgs e)
        {
            Eksportuj_ComarchZapisy();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drukuj(true);
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drukuj(false);
        }

        /// <summary>
        /// Checks run in order: register, start date, end date, then range. The first failure shows
        /// a message and stops, leaving the previous report and grid unchanged.
        /// </summary>
        private void Przycisk_PokazRaport_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dane.Filter = null;

            Kasa = cmbKasa.EditValue as xRejestrKasowy;

            if (Kasa == null)
            {
                FormKontrolkaUser.Show("Wybierz Kasę dla której wyświetlony zostanie raport.");
                Parametr.ParametrGlobalna_Panel_WybranaPozycja(Kasa, false);
                return;
            }
            if (DataOd.EditValue == null || DataOd.EditValue.ToString() == "")
            {
                FormKontrolkaUser.Show("Wpisz datę od której wyświetlony zostanie raport.");
                DataOd.Focus();
                return;
            }
            if (DataDo.EditValue == null || DataDo.EditValue.ToString() == "")
            {
                FormKontrolkaUser.Show("Wpisz datę do której wyświetlony zostanie raport.");
                DataDo.Focus();
                return;
            }
            // Only a start later than the end is rejected, so a single-day range with equal dates
            // is allowed.
            if((DateTime)DataOd.EditValue > (DateTime)DataDo.EditValue)
            {
                FormKontrolkaUser.Show("Data początkowa zakresu musi być wcześniejsza niż data końcowa");
                DataDo.Focus();
                return;
            }

            // Builds a fresh report on every click. Zapisany is passed so that a stored report is
            // rebuilt rather than created anew.
            Raport = new RejestrKasowy_Raport(new PrintPreviewDocumentContainer(), Kasa);
            Raport.Fizyczne_Przesuwajace_Utworz((DateTime)DataOd.EditValue, (DateTime)DataDo.EditValue, Zapisany);
            // The number is recomputed on every show and stored on the report. The displayed text
            // is symbol/number/series, so symbol KR, number 7 and series A display as "KR/7/A".
            KolejnyNumer.Value = RejestrKasowy_Raport.NumerPrzebudowanego(Zapisany, Kasa, (int)KolejnyNumer.Value);
            Raport.UstawNumer((int)KolejnyNumer.Value);

            Numer.Text = Raport.RejestrKasowy.SymbolNumeracji + "/" + Raport.RejestrKasowy.NumerKolejny + "/" + Raport.RejestrKasowy.SeriaNumeracji;

            PozycjeRaportu = new List<PozycjaRaportu>();

            // Physical reports come first, then cash entries, then the last report. Grouping below
            // may reorder this.
            if (Raport.FizyczneRaporty != null && Raport.FizyczneRaporty.Count != 0)
            {
                PozycjeRaportu.AddRange((from q in Raport.FizyczneRaporty
                                         select new PozycjaRaportu()
                                         {
                                             Numer = q.RaportKasowy.NumerRaportu,
                                             DataWystawienia = q.RaportKasowy.DataWystawienia,
                                             Tytulem = q.RaportKasowy.OpisRaportu,

                                             Wplata = q.RaportKasowy.Wplatomierz,
                                             Wyplata = q.RaportKasowy.Wyplatomierz,

                                             TypKontrahenta = 2,
                                             KodKontrahenta = ""
                                         }));
            }

            // Dashes are removed from the NIP, so "123-456-78-90" becomes "1234567890". An entry
            // type that is neither deposit nor withdrawal gives 0 in both amount columns.
            PozycjeRaportu.AddRange((from q in Raport.DokumentyRaportu
                                     select new PozycjaRaportu()
                                     {
                                         Numer = q.NumerZapisu,
                                         DataWystawienia = q.DataWpisu,
                                         Kontrahent = q.Kontrahent != null ? q.Kontrahent.Nazwa : "",
                                         NIP = q.Kontrahent != null ? (string.IsNullOrWhiteSpace(q.Kontrahent.NIP) == false ? q.Kontrahent.NIP.Replace("-", "") : "") : "",
                                         KodKontrahenta = q.Kontrahent != null ? q.Kontrahent.Kod : "",
                                         TypKontrahenta = q.Kontrahent != null ? (int)q.Kontrahent.Typ : 0, //typ kontrahenta lub brak
                                         Tytulem = q.SymbolDokumentu,

                                         Wplata = q.TypWpisu == (int)DokumentKasowyTypWpisuEnum.dktwWplata ? q.Kwota : 0,
                                         Wyplata = q.TypWpisu == (int)DokumentKasowyTypWpisuEnum.dktwWyplata ? q.Kwota : 0,

                                         SprzedazFizyczne = false
                                     }));

            if (Raport.OstatniRaport != null)
            {
                PozycjeRaportu.Add(new PozycjaRaportu()
                {
                    Numer = Raport.OstatniRaport.RaportKasowy.NumerRaportu,
                    DataWystawienia = Raport.OstatniRaport.RaportKasowy.DataWystawienia,
                    Tytulem = Raport.OstatniRaport.RaportKasowy.OpisRaportu,

                    Wplata = Raport.OstatniRaport.RaportKasowy.Wplatomierz,
                    Wyplata = Raport.OstatniRaport.RaportKasowy.Wyplatomierz,

                    TypKontrahenta = 2,
                    KodKontrahenta = ""
                });
            }

            // Receipt rows are those whose title starts with either prefix, ignoring case. They
            // are grouped by date, both amounts and title, and any group of two or more collapses
            // into one row. For example, three rows of 10.00 on the same day with the same title
            // become one row of 30.00. Its other fields come from the group's last row.
            if (Ustawienia_GrupujParagony.Checked)
            {
                var res = from p in PozycjeRaportu
                          where p.Tytulem.StartsWith("PARAGON Z", StringComparison.OrdinalIgnoreCase)
                            || p.Tytulem.StartsWith("FÝG Z", StringComparison.OrdinalIgnoreCase)
                          group p by new { p.DataWystawienia, p.Wyplata, p.Wplata, p.Tytulem } into g
                          select g;

                if (res != null)
                {
                    // GroupBy reads the whole list when enumeration starts, so removing and adding
                    // rows inside the loop does not disturb it, and merged rows are not regrouped.
                    foreach (var r in res)
                    {
                        if (r == null || r.Count() < 2) continue;

                        decimal kwota_Wplata = r.Sum(x => x.Wplata);
                        decimal kwota_Wyplata = r.Sum(x => x.Wyplata);

                        // PozycjaRaportu does not override Equals, so Contains matches by
                        // reference and removes exactly the group's own rows.
                        PozycjeRaportu.RemoveAll(x => r.Contains(x));

                        PozycjeRaportu.Add(new PozycjaRaportu()
                        {
                            Numer = r.Last().Numer,
                            DataWystawienia = r.Last().DataWystawienia,
                            Kontrahent = r.Last().Kontrahent,
                            NIP = r.Last().NIP,
                            KodKontrahenta = r.Last().KodKontrahenta,
                            TypKontrahenta = r.Last().TypKontrahenta,
                            Tytulem = r.Last().Tytulem,

                            Wplata = kwota_Wplata,
                            Wyplata = kwota_Wyplata,

                            SprzedazFizyczne = r.Last().SprzedazFizyczne
                        });
                    }
                    // The merged rows were appended at the end, so the list is re-sorted by Numer
                    // with the default string order. This sort happens only when grouping is on.
                    PozycjeRaportu = PozycjeRaportu.OrderBy(x => x.Numer).ToList();
                }
            }

            // The rows numbered in the order shown (Lp), as the full report numbers them.
            for (int i = 0; i < PozycjeRaportu.Count; i++) PozycjeRaportu[i].Lp = i + 1;
            Lista.DataSource = PozycjeRaportu;

            // Formatted with the current culture, unlike the export, so the separator may be a
            // comma.
            SaldoPoczatkowe.Text = Raport.SaldoPoczatkowe.ToString("0.00");
            SaldoKoncowe.Text = Raport.SaldoKoncowe.ToString("0.00");
        }

        /// <summary>
        /// NadajNumer runs before the next-number refresh, so the spin edit shows the value that
        /// follows the one just assigned.
        /// </summary>
        private void Przycisk_ZapiszRaport_ItemClick(object sender, ItemClickEventArgs e)
        {
            NadajNumer();
            KolejnyNumer_Odswiez();
        }

        
        private void MenuEksportuj_ComarchZapisy2_ItemClick(object sender, ItemClickEventArgs e)
        {
            Eksportuj_ComarchZapisy();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this wires Numer's custom sort, the register combo's
        /// EditValueChanged to KolejnyNumer_Odswiez, and the Shown and FormClosing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Ustawienia_GrupujParagony = new DevExpress.XtraEditors.CheckEdit();
            this.KolejnyNumer = new DevExpress.XtraEditors.SpinEdit();
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RaportKasowy_KolumnaLp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportKasowy_KolumnaNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportKasowy_KolumnaData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportKasowy_KolumnaKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportKasowy_KontrahentNIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportKasowy_KontrahentKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportKasowy_KolumnaTytulem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportKasowy_KolumnaWplata = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportKasowy_KolumnaWyplata = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.SaldoPoczatkowe = new DevExpress.XtraLayout.SimpleLabelItem();
            this.SaldoKoncowe = new DevExpress.XtraLayout.SimpleLabelItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_Lista = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_SymfoniaFK2008 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_Comarch = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_ComarchZapisy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_ComarchZapisy2 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_PokazRaport = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_ZapiszRaport = new DevExpress.XtraBars.BarButtonItem();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.cmbKasa = new DevExpress.XtraBars.BarEditItem();
            this.Edytor_Kasa = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ustawienia_GrupujParagony.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KolejnyNumer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaldoPoczatkowe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaldoKoncowe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Kasa)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Ustawienia_GrupujParagony);
            this.layoutControl1.Controls.Add(this.KolejnyNumer);
            this.layoutControl1.Controls.Add(this.Numer);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 51);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(984, 510);
            this.layoutControl1.TabIndex = 0;
            // 
            // Ustawienia_GrupujParagony
            // 
            this.Ustawienia_GrupujParagony.Location = new System.Drawing.Point(612, 12);
            this.Ustawienia_GrupujParagony.MenuManager = this.PaskiNarzedzi;
            this.Ustawienia_GrupujParagony.Name = "Ustawienia_GrupujParagony";
            this.Ustawienia_GrupujParagony.Properties.Caption = "Grupuj paragony";
            this.Ustawienia_GrupujParagony.Size = new System.Drawing.Size(180, 20);
            this.Ustawienia_GrupujParagony.StyleController = this.layoutControl1;
            this.Ustawienia_GrupujParagony.TabIndex = 3;
            // 
            // KolejnyNumer
            // 
            this.KolejnyNumer.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.KolejnyNumer.Location = new System.Drawing.Point(412, 12);
            this.KolejnyNumer.MenuManager = this.PaskiNarzedzi;
            this.KolejnyNumer.Name = "KolejnyNumer";
            this.KolejnyNumer.Properties.IsFloatValue = false;
            this.KolejnyNumer.Size = new System.Drawing.Size(196, 20);
            this.KolejnyNumer.StyleController = this.layoutControl1;
            this.KolejnyNumer.TabIndex = 2;
            // 
            // Numer
            // 
            this.Numer.Location = new System.Drawing.Point(102, 12);
            this.Numer.MenuManager = this.PaskiNarzedzi;
            this.Numer.Name = "Numer";
            this.Numer.Properties.ReadOnly = true;
            this.Numer.Size = new System.Drawing.Size(216, 20);
            this.Numer.StyleController = this.layoutControl1;
            this.Numer.TabIndex = 1;
            // 
            // Lista
            // 
            this.Lista.Location = new System.Drawing.Point(12, 36);
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.Lista.Size = new System.Drawing.Size(960, 438);
            this.Lista.TabIndex = 0;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RaportKasowy_KolumnaLp,
            this.RaportKasowy_KolumnaNumer,
            this.RaportKasowy_KolumnaData,
            this.RaportKasowy_KolumnaKontrahent,
            this.RaportKasowy_KontrahentNIP,
            this.RaportKasowy_KontrahentKod,
            this.RaportKasowy_KolumnaTytulem,
            this.RaportKasowy_KolumnaWplata,
            this.RaportKasowy_KolumnaWyplata});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsView.RowAutoHeight = true;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            this.WidokListy.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.WidokListy_CustomColumnSort);
            // 
            // RaportKasowy_KolumnaLp
            // 
            this.RaportKasowy_KolumnaLp.Caption = "Lp.";
            this.RaportKasowy_KolumnaLp.FieldName = "Lp";
            this.RaportKasowy_KolumnaLp.Name = "RaportKasowy_KolumnaLp";
            this.RaportKasowy_KolumnaLp.Visible = true;
            this.RaportKasowy_KolumnaLp.VisibleIndex = 0;
            this.RaportKasowy_KolumnaLp.Width = 40;
            // 
            // RaportKasowy_KolumnaNumer
            // 
            this.RaportKasowy_KolumnaNumer.Caption = "Numer";
            this.RaportKasowy_KolumnaNumer.FieldName = "Numer";
            this.RaportKasowy_KolumnaNumer.Name = "RaportKasowy_KolumnaNumer";
            this.RaportKasowy_KolumnaNumer.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.RaportKasowy_KolumnaNumer.Visible = true;
            this.RaportKasowy_KolumnaNumer.VisibleIndex = 1;
            this.RaportKasowy_KolumnaNumer.Width = 110;
            // 
            // RaportKasowy_KolumnaData
            // 
            this.RaportKasowy_KolumnaData.Caption = "Data";
            this.RaportKasowy_KolumnaData.FieldName = "DataWystawienia";
            this.RaportKasowy_KolumnaData.Name = "RaportKasowy_KolumnaData";
            this.RaportKasowy_KolumnaData.Visible = true;
            this.RaportKasowy_KolumnaData.VisibleIndex = 2;
            this.RaportKasowy_KolumnaData.Width = 80;
            // 
            // RaportKasowy_KolumnaKontrahent
            // 
            this.RaportKasowy_KolumnaKontrahent.Caption = "Kontrahent";
            this.RaportKasowy_KolumnaKontrahent.ColumnEdit = this.repositoryItemMemoEdit1;
            this.RaportKasowy_KolumnaKontrahent.FieldName = "Kontrahent";
            this.RaportKasowy_KolumnaKontrahent.Name = "RaportKasowy_KolumnaKontrahent";
            this.RaportKasowy_KolumnaKontrahent.Visible = true;
            this.RaportKasowy_KolumnaKontrahent.VisibleIndex = 3;
            this.RaportKasowy_KolumnaKontrahent.Width = 200;
            // 
            // RaportKasowy_KontrahentNIP
            // 
            this.RaportKasowy_KontrahentNIP.Caption = "NIP";
            this.RaportKasowy_KontrahentNIP.FieldName = "NIP";
            this.RaportKasowy_KontrahentNIP.Name = "RaportKasowy_KontrahentNIP";
            this.RaportKasowy_KontrahentNIP.Visible = true;
            this.RaportKasowy_KontrahentNIP.VisibleIndex = 4;
            this.RaportKasowy_KontrahentNIP.Width = 90;
            // 
            // RaportKasowy_KontrahentKod
            // 
            this.RaportKasowy_KontrahentKod.Caption = "Kod kontrahenta";
            this.RaportKasowy_KontrahentKod.FieldName = "KodKontrahenta";
            this.RaportKasowy_KontrahentKod.Name = "RaportKasowy_KontrahentKod";
            this.RaportKasowy_KontrahentKod.Visible = true;
            this.RaportKasowy_KontrahentKod.VisibleIndex = 5;
            this.RaportKasowy_KontrahentKod.Width = 90;
            // 
            // RaportKasowy_KolumnaTytulem
            // 
            this.RaportKasowy_KolumnaTytulem.Caption = "Tytułem";
            this.RaportKasowy_KolumnaTytulem.FieldName = "Tytulem";
            this.RaportKasowy_KolumnaTytulem.Name = "RaportKasowy_KolumnaTytulem";
            this.RaportKasowy_KolumnaTytulem.Visible = true;
            this.RaportKasowy_KolumnaTytulem.VisibleIndex = 6;
            this.RaportKasowy_KolumnaTytulem.Width = 200;
            // 
            // RaportKasowy_KolumnaWplata
            // 
            this.RaportKasowy_KolumnaWplata.Caption = "Wpłata";
            this.RaportKasowy_KolumnaWplata.DisplayFormat.FormatString = "0.00";
            this.RaportKasowy_KolumnaWplata.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RaportKasowy_KolumnaWplata.FieldName = "Wplata";
            this.RaportKasowy_KolumnaWplata.Name = "RaportKasowy_KolumnaWplata";
            this.RaportKasowy_KolumnaWplata.Visible = true;
            this.RaportKasowy_KolumnaWplata.VisibleIndex = 7;
            this.RaportKasowy_KolumnaWplata.Width = 80;
            // 
            // RaportKasowy_KolumnaWyplata
            // 
            this.RaportKasowy_KolumnaWyplata.Caption = "Wypłata";
            this.RaportKasowy_KolumnaWyplata.DisplayFormat.FormatString = "0.00";
            this.RaportKasowy_KolumnaWyplata.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RaportKasowy_KolumnaWyplata.FieldName = "Wyplata";
            this.RaportKasowy_KolumnaWyplata.Name = "RaportKasowy_KolumnaWyplata";
            this.RaportKasowy_KolumnaWyplata.Visible = true;
            this.RaportKasowy_KolumnaWyplata.VisibleIndex = 8;
            this.RaportKasowy_KolumnaWyplata.Width = 80;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem10,
            this.layoutControlItem3,
            this.emptySpaceItem4,
            this.layoutControlItem1,
            this.SaldoPoczatkowe,
            this.emptySpaceItem5,
            this.SaldoKoncowe});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(984, 510);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.Numer;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(310, 24);
            this.layoutControlItem2.Text = "Numer raportu";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.KolejnyNumer;
            this.layoutControlItem10.Location = new System.Drawing.Point(310, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(290, 24);
            this.layoutControlItem10.Text = "Kolejny numer";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Ustawienia_GrupujParagony;
            this.layoutControlItem3.Location = new System.Drawing.Point(600, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(184, 24);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(784, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(180, 24);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(964, 442);
            this.layoutControlItem1.TextVisible = false;
            // 
            // SaldoPoczatkowe
            // 
            this.SaldoPoczatkowe.AllowHotTrack = false;
            this.SaldoPoczatkowe.Location = new System.Drawing.Point(0, 466);
            this.SaldoPoczatkowe.Name = "SaldoPoczatkowe";
            this.SaldoPoczatkowe.Size = new System.Drawing.Size(200, 24);
            this.SaldoPoczatkowe.Text = "0.00";
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(200, 466);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(564, 24);
            // 
            // SaldoKoncowe
            // 
            this.SaldoKoncowe.AllowHotTrack = false;
            this.SaldoKoncowe.Location = new System.Drawing.Point(764, 466);
            this.SaldoKoncowe.Name = "SaldoKoncowe";
            this.SaldoKoncowe.Size = new System.Drawing.Size(200, 24);
            this.SaldoKoncowe.Text = "0.00";
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.MenuEksportuj_SymfoniaFK2008,
            this.MenuEksportuj_Comarch,
            this.MenuEksportuj_ComarchZapisy,
            this.barSubItem2,
            this.barSubItem3,
            this.MenuDrukuj_PodgladWydruku,
            this.MenuDrukuj_Drukuj,
            this.DataOd,
            this.DataDo,
            this.Przycisk_PokazRaport,
            this.cmbKasa,
            this.Przycisk_ZapiszRaport,
            this.MenuEksportuj_Lista,
            this.MenuEksportuj_ComarchZapisy2});
            this.PaskiNarzedzi.MaxItemId = 15;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.Edytor_Kasa});
            // 
            // bar1
            // 
            this.bar1.BarName = "Menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_ZapiszRaport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
            this.bar1.Text = "Menu";
            // 
            // bar2
            // 
            this.bar2.BarName = "Filtr";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.cmbKasa),
            new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
            new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_PokazRaport)});
            this.bar2.Text = "Filtr";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Eksportuj";
            this.barSubItem1.Id = 0;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_SymfoniaFK2008),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_Lista)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // MenuEksportuj_SymfoniaFK2008
            // 
            this.MenuEksportuj_SymfoniaFK2008.Caption = "Symfonia FK Premium 2008";
            this.MenuEksportuj_SymfoniaFK2008.Id = 1;
            this.MenuEksportuj_SymfoniaFK2008.Name = "MenuEksportuj_SymfoniaFK2008";
            this.MenuEksportuj_SymfoniaFK2008.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_SymfoniaFK2008_ItemClick);
            // 
            // MenuEksportuj_Comarch
            // 
            this.MenuEksportuj_Comarch.Caption = "Comarch Optima";
            this.MenuEksportuj_Comarch.Id = 2;
            this.MenuEksportuj_Comarch.Name = "MenuEksportuj_Comarch";
            this.MenuEksportuj_Comarch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_Comarch_ItemClick);
            // 
            // MenuEksportuj_ComarchZapisy
            // 
            this.MenuEksportuj_ComarchZapisy.Caption = "Comarch Optima - zapisy";
            this.MenuEksportuj_ComarchZapisy.Id = 3;
            this.MenuEksportuj_ComarchZapisy.Name = "MenuEksportuj_ComarchZapisy";
            this.MenuEksportuj_ComarchZapisy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_ComarchZapisy_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Comarch Optima";
            this.barSubItem2.Id = 4;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_Comarch),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_ComarchZapisy),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_ComarchZapisy2)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "Drukuj";
            this.barSubItem3.Id = 5;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Id = 6;
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 7;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // DataOd
            // 
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditWidth = 100;
            this.DataOd.Id = 8;
            this.DataOd.Name = "DataOd";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // DataDo
            // 
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditWidth = 100;
            this.DataDo.Id = 9;
            this.DataDo.Name = "DataDo";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // Przycisk_PokazRaport
            // 
            this.Przycisk_PokazRaport.Caption = "Pokaż raport";
            this.Przycisk_PokazRaport.Id = 10;
            this.Przycisk_PokazRaport.Name = "Przycisk_PokazRaport";
            this.Przycisk_PokazRaport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_PokazRaport_ItemClick);
            // 
            // cmbKasa
            // 
            this.cmbKasa.Caption = "Kasa";
            this.cmbKasa.Edit = this.Edytor_Kasa;
            this.cmbKasa.EditWidth = 150;
            this.cmbKasa.Id = 11;
            this.cmbKasa.Name = "cmbKasa";
            this.cmbKasa.EditValueChanged += (s, e) => KolejnyNumer_Odswiez();
            // 
            // Edytor_Kasa
            // 
            this.Edytor_Kasa.AutoHeight = false;
            this.Edytor_Kasa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Edytor_Kasa.Name = "Edytor_Kasa";
            this.Edytor_Kasa.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // Przycisk_ZapiszRaport
            // 
            this.Przycisk_ZapiszRaport.Caption = "Zapisz raport";
            this.Przycisk_ZapiszRaport.Id = 12;
            this.Przycisk_ZapiszRaport.Name = "Przycisk_ZapiszRaport";
            this.Przycisk_ZapiszRaport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_ZapiszRaport_ItemClick);
            // 
            // MenuEksportuj_Lista
            // 
            this.MenuEksportuj_Lista.Caption = "Lista";
            this.MenuEksportuj_Lista.Id = 13;
            this.MenuEksportuj_Lista.Name = "MenuEksportuj_Lista";
            // 
            // MenuEksportuj_ComarchZapisy2
            // 
            this.MenuEksportuj_ComarchZapisy2.Caption = "Comarch Optima - zapisy (2)";
            this.MenuEksportuj_ComarchZapisy2.Id = 14;
            this.MenuEksportuj_ComarchZapisy2.Name = "MenuEksportuj_ComarchZapisy2";
            this.MenuEksportuj_ComarchZapisy2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_ComarchZapisy2_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlTop.Size = new System.Drawing.Size(984, 51);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 561);
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 51);
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 510);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(984, 51);
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 510);
            // 
            // RaportKasowy_Okno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "RaportKasowy_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Raport kasowy";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RaportKasowy_Okno_FormClosing);
            this.Shown += new System.EventHandler(this.RaportKasowy_Okno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Ustawienia_GrupujParagony.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KolejnyNumer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaldoPoczatkowe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaldoKoncowe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Kasa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
