/*
 * Builds a weigh-ticket summary for the current warehouse over a date range, then prints it or
 * shows a preview in one of three layouts. The create button runs UtworzRaport. It fills two lists
 * from SQL Server: Raport, with one row per document position, and RaportUproszczony, where
 * UtworzUproszczony merges transport rows into one total per Typ and name. The print and preview
 * handlers only read those lists, so the report must be created before either is used, because
 * both fields are null until then. The Load handler sets the date and kind values that the queries
 * take as parameters.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
    /// <summary>
    /// The form's own state is the two result lists, and each run of UtworzRaport replaces both
    /// with new instances.
    /// </summary>
    public class Raporty_KwitWagowy_PozycjeDokumentow : XtraForm
    {
        /// <summary>
        /// One document position as read by the first query. Masa is quantity minus deduction, and
        /// Zanieczyszczenie is the contaminated mass, not a percentage. Jednostka holds the unit ID
        /// as text. Typ carries StatusWysylki, and the printouts mark a row as correct data unless
        /// Typ is 3.
        /// </summary>
        public class PozycjaRaportu
        {
            public string NumerDokumentu { get; set; }

            public string NazwaTowaru { get; set; }

            public string KodOdpadu { get; set; }

            public string ProduktOdpadowy { get; set; }

            public string Jednostka { get; set; }

            public DateTime DataWystawienia { get; set; }

            public decimal Masa { get; set; }

            public decimal Zanieczyszczenie { get; set; }

            public int Typ { get; set; }

            public string NumerRejestracyjny { get; set; }
        }

        /// <summary>
        /// Totals row for the simplified printout. UtworzUproszczony keeps one row per Typ and
        /// NazwaTowaru pair and adds each repeat's Masa and Zanieczyszczenie into it.
        /// </summary>
        public class PozycjaUproszczona
        {
            public string NazwaTowaru { get; set; }

            public string Nazwa { get; set; }

            public decimal Masa { get; set; }

            public decimal Zanieczyszczenie { get; set; }

            public int Typ { get; set; }
        }

        /// <summary>
        /// Filled by UtworzRaport and copied row by row into a dataset for the full and reduced
        /// printouts.
        /// </summary>
        private List<PozycjaRaportu> Raport;

        /// <summary>
        /// Merged transport totals, bound directly as the data source of the simplified printout.
        /// </summary>
        private List<PozycjaUproszczona> RaportUproszczony;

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
        private DevExpress.XtraBars.BarEditItem cmb_Typ;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UtworzRaport;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarEditItem cmb_Rodzaj;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Raporty_KwitWagowy_PozycjeDokumentow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds pozycja to rap, merging it into an existing row with the same Typ and NazwaTowaru
        /// or appending a copy. Because a copy is stored, later changes to the caller's object do
        /// not reach the list. Names are compared with exact string equality, so a difference in
        /// case or spacing creates a separate row. The search is linear, so merging n rows costs on
        /// the order of n squared comparisons.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UtworzUproszczony(List<PozycjaUproszczona> rap, PozycjaUproszczona pozycja)
        {
            PozycjaUproszczona poz = new PozycjaUproszczona
            {
                Typ = pozycja.Typ,
                NazwaTowaru = pozycja.NazwaTowaru,
                Nazwa = pozycja.Nazwa,
                Zanieczyszczenie = pozycja.Zanieczyszczenie,
                Masa = pozycja.Masa
            };

            // Any and the two First calls use the same predicate, so inside this branch a match
            // exists and First cannot throw.
            if (rap.Any((PozycjaUproszczona a) => a.Typ == poz.Typ && a.NazwaTowaru == poz.NazwaTowaru))
            {
                // A repeat row adds its Zanieczyszczenie, already a mass, to the stored contamination. For
                // example, stored Masa 100 and an incoming row with Masa 50 and Zanieczyszczenie 2
                // add 2 to the stored contamination, and the stored mass becomes 150. The first
                // row of a key keeps its Zanieczyszczenie unchanged.
                rap.First((PozycjaUproszczona a) => a.Typ == poz.Typ && a.NazwaTowaru == poz.NazwaTowaru).Zanieczyszczenie += poz.Zanieczyszczenie;
                // pozycja.Masa equals poz.Masa here, since poz was copied from it above.
                rap.First((PozycjaUproszczona a) => a.Typ == poz.Typ && a.NazwaTowaru == poz.NazwaTowaru).Masa += pozycja.Masa;
            }
            else
            {
                // First occurrence of a key: the copy becomes the stored total that later repeats
                // add into.
                rap.Add(poz);
            }
        }

        /// <summary>
        /// Replaces both lists before querying, so rows from an earlier run never remain. Both
        /// queries run on one command and share its parameters: the warehouse comes from
        /// Klient.KlientID, the date bounds from the toolbar, and the kind from cmb_Rodzaj
        /// converted to an integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UtworzRaport()
        {
            Raport = new List<PozycjaRaportu>();
            RaportUproszczony = new List<PozycjaUproszczona>();
            SqlConnection sqlConnection = new SqlConnection(UstawieniaGlobalne.ConnectionStringSQL);
            SqlCommand sqlCommand = sqlConnection.CreateCommand();
            SqlDataReader sqlDataReader;
            // Reads positions of documents with Typ 0 whose StatusWysylki is greater than the kind
            // value. Masa is Ilosc minus Odliczenie, and Zanieczyszczenie is that mass times the
            // stored percentage over 100. For example, Ilosc 120, Odliczenie 20 and 5 percent give
            // Masa 100 and Zanieczyszczenie 5. The cast makes the division by 100 decimal. The
            // WHERE conditions on TD drop positions without a header, and grouping on every output
            // column collapses identical rows into one.
            sqlCommand.CommandText = "SELECT TD.NrPelny [NumerDokumentu], Towar.Nazwa [NazwaTowaru], Odpady.Kod [KodOdpadu], Odpady.Nazwa [ProduktOdpadowy], TD.DataWystawienia, PD.Ilosc - PD.Odliczenie [Masa], (PD.Ilosc - PD.Odliczenie) * (CAST(PD.Zanieczyszczenie AS DECIMAL(14, 5)) / 100) AS [Zanieczyszczenie], MIN(JednostkiMiar.ID) [JednostkaID], StatusWysylki [Typ], PD.NumerRejestracyjny FROM TransDokP PD LEFT JOIN TransDokS TD ON TD.GIDNumer = PD.TransDokS_ID LEFT JOIN TransDokT DT ON DT.ID = PD.TransDokT_ID LEFT JOIN Odpady ON Odpady.ID = DT.Towar_ID LEFT JOIN Towary Towar ON Towar.ID = DT.Towar_ID LEFT JOIN JednostkiMiar ON JednostkiMiar.ID = PD.JednostkaMiary_ID WHERE TD.Magazyn_ID = @MagazynID AND TD.DataWystawienia >= @DataOd AND TD.DataWystawienia <= @DataDo AND StatusWysylki > @Rodzaj AND Typ = 0 GROUP BY TD.NrPelny, Towar.Nazwa, Odpady.Nazwa, Odpady.Kod, TD.DataWystawienia, PD.Ilosc - PD.Odliczenie, PD.NumerRejestracyjny, PD.Zanieczyszczenie, StatusWysylki";
            sqlCommand.Parameters.AddWithValue("@MagazynID", Klient.KlientID);
            // .Date truncates both bounds to midnight before they are sent.
            sqlCommand.Parameters.AddWithValue("@DataOd", DataOd.EditValue.ToDateTime().Date);
            sqlCommand.Parameters.AddWithValue("@DataDo", DataDo.EditValue.ToDateTime().Date);
            // The editor is created disabled and Load sets it to 4, so unless something else
            // changes it, this parameter is 4.
            sqlCommand.Parameters.AddWithValue("@Rodzaj", cmb_Rodzaj.EditValue.ToInt());
            sqlConnection.Open();
            sqlDataReader = sqlCommand.ExecuteReader();
            while (sqlDataReader.Read())
            {
                // Each value is turned into text and parsed back with the current culture. A NULL
                // Masa or Zanieczyszczenie becomes an empty string, which makes decimal.Parse
                // throw.
                Raport.Add(new PozycjaRaportu
                {
                    NumerDokumentu = sqlDataReader["NumerDokumentu"].ToString(),
                    NazwaTowaru = sqlDataReader["NazwaTowaru"].ToString(),
                    KodOdpadu = sqlDataReader["KodOdpadu"].ToString(),
                    ProduktOdpadowy = sqlDataReader["ProduktOdpadowy"].ToString(),
                    DataWystawienia = DateTime.Parse(sqlDataReader["DataWystawienia"].ToString()),
                    Masa = decimal.Parse(sqlDataReader["Masa"].ToString()),
                    Zanieczyszczenie = decimal.Parse(sqlDataReader["Zanieczyszczenie"].ToString()),
                    Jednostka = sqlDataReader["JednostkaID"].ToString(),
                    Typ = sqlDataReader["Typ"].ToInt(),
                    NumerRejestracyjny = sqlDataReader["NumerRejestracyjny"].ToString()
                });
            }
            // Closing the connection also closes the first reader, which is still open, and the
            // command cannot run again while it is open.
            sqlConnection.Close();
            // Reopening reuses the same command object, so all four parameters carry over to the
            // second query unchanged.
            sqlConnection.Open();
            // Reads transport rows with Typ other than 0 whose StatusWysylki equals the kind
            // value, since IN with a single parameter acts as equality. The aliases cross over
            // here: Nazwa is the goods name and NazwaTowaru is the waste name, which becomes the
            // merge key. Masa and Zanieczyszczenie use the same formula as the first query.
            sqlCommand.CommandText = "SELECT PD.DataWystawienia [DataWystawienia], Towar.Nazwa [Nazwa], Odpady.Nazwa [NazwaTowaru], Ilosc - Odliczenie [Masa], (Ilosc - Odliczenie) * (CAST(Zanieczyszczenie AS DECIMAL(14, 5)) / 100) AS [Zanieczyszczenie], StatusWysylki [Typ] FROM PrzewozyTowarowS PD LEFT JOIN Odpady ON Odpady.ID = PD.Towar_ID LEFT JOIN Towary Towar ON Towar.ID = PD.Towar_ID WHERE DataWystawienia >= @DataOd AND DataWystawienia <= @DataDo AND StatusWysylki IN (@Rodzaj) AND Typ != 0 AND Magazyn_ID = @MagazynID";
            sqlDataReader = sqlCommand.ExecuteReader();
            while (sqlDataReader.Read())
            {
                // Typ is set to 2 for every row instead of being read, so rows merge by
                // NazwaTowaru alone.
                PozycjaUproszczona poz = new PozycjaUproszczona
                {
                    Nazwa = sqlDataReader["Nazwa"].ToString(),
                    NazwaTowaru = sqlDataReader["NazwaTowaru"].ToString(),
                    Masa = sqlDataReader["Masa"].ToDecimal(),
                    Zanieczyszczenie = sqlDataReader["Zanieczyszczenie"].ToDecimal(),
                    Typ = 2
                };
                // Merging instead of adding keeps one running total per waste name across all rows
                // read.
                UtworzUproszczony(RaportUproszczony, poz);
            }
            sqlConnection.Close();
        }

        /// <summary>
        /// Runs both queries on the UI thread, so the form stays busy until they finish.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przycisk_UtworzRaport_ItemClick(object sender, ItemClickEventArgs e)
        {
            UtworzRaport();
        }

        /// <summary>
        /// Sets today as both date bounds and 4 as the kind before any report can be built. This
        /// replaces the designer's text value for cmb_Rodzaj with the integer that UtworzRaport
        /// converts with ToInt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Raporty_KwitWagowy_PozycjeDokumentow_Load(object sender, EventArgs e)
        {
            DataOd.EditValue = DateTime.Now;
            DataDo.EditValue = DateTime.Now;
            cmb_Rodzaj.EditValue = 4;
            Licencje.SprawdzLicencje("RaportyDetaliczne", null, null);
        }

        /// <summary>
        /// Prints in the layout chosen in the TypDrukowania dialog. If the default printer name
        /// equals the fixed no-printer text, only a configuration error message is shown. An empty
        /// choice, or any text other than the three cases, does nothing. The full layout opens a
        /// preview through XRPrintTool, while the simplified and reduced layouts go straight to the
        /// default printer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (UstawieniaDrukarki.NazwaDomyslnejDrukarki != "Brak drukarki systemowej")
            {
                TypDrukowania TypDrukowania = new TypDrukowania();
                TypDrukowania.ShowDialog();
                if (TypDrukowania.Wydruk != string.Empty)
                {
                    switch (TypDrukowania.Wydruk)
                    {
                        case "Pełny":
                            {
                                // A new dataset is built for each print from the server, database
                                // and credentials in settings, and its KwityWagowePozycje table is
                                // cleared before rows are copied in.
                                Ds_Kwity dgSKO = new Ds_Kwity(BazaSQL.NazwaSerweraSQL, BazaSQL.NazwaBazySQL, UstawieniaGlobalne.UstawieniaTechniczneSQL.SQLUser, UstawieniaGlobalne.UstawieniaTechniczneSQL.SQLPassword);
                                dgSKO.KwityWagowePozycje.Clear();
                                for (int i = 0; i < Raport.Count; i++)
                                {
                                    // PoprawneDane is false only for Typ 3. Masa and
                                    // Zanieczyszczenie are passed as text formatted with the
                                    // current culture.
                                    dgSKO.KwityWagowePozycje.Newaga(NazwaTowaru: Raport[i].NazwaTowaru, PoprawneDane: Raport[i].Typ != 3, NumerDokumentu: Raport[i].NumerDokumentu, KodOdpadu: Raport[i].KodOdpadu, ProduktOdpadowy: Raport[i].ProduktOdpadowy, DataWystawienia: Raport[i].DataWystawienia, NumerRejestracyjny: Raport[i].NumerRejestracyjny, Masa: Raport[i].Masa.ToString(), Zanieczyszczenie: Raport[i].Zanieczyszczenie.ToString());
                                }
                                Raporty_KwityWagowe_SkupReklamacje SKORaport = new Raporty_KwityWagowe_SkupReklamacje();
                                SKORaport.Parametry.KlientNIP = Klient.NIP;
                                SKORaport.Parametry.ZakladNazwa = Klient.Nazwa;
                                SKORaport.Parametry.ZakladAdresPelny = Klient.AdresPelnyBezFirmy;
                                SKORaport.DataSource = dgSKO;
                                // DataMember picks the table inside the dataset that the report's
                                // bands bind to.
                                SKORaport.DataMember = "KwityWagowePozycje";
                                XRPrintTool printTool3 = new XRPrintTool(SKORaport);
                                printTool3.ShowPrintStatusDialog = false;
                                // The status dialog is turned off above, and the preview window
                                // leaves printing to the user.
                                printTool3.ShowPreviewDialog();
                                break;
                            }
                        case "Uproszczony":
                            {
                                Raporty_KwityWagowe_Kolor SKOPRaport = new Raporty_KwityWagowe_Kolor();
                                // This layout also receives the printer name as a report
                                // parameter, besides the company data.
                                SKOPRaport.Parametry.Drukarka = UstawieniaDrukarki.NazwaDomyslnejDrukarki;
                                SKOPRaport.Parametry.KlientNIP = Klient.NIP;
                                SKOPRaport.Parametry.ZakladNazwa = Klient.Nazwa;
                                SKOPRaport.Parametry.ZakladAdresPelny = Klient.AdresPelnyBezFirmy;
                                // Binds the list directly, with no dataset, so RaportUproszczony
                                // must already be filled.
                                SKOPRaport.DataSource = RaportUproszczony;
                                XRPrintTool printTool2 = new XRPrintTool(SKOPRaport);
                                printTool2.ShowPrintStatusDialog = false;
                                // Print with a printer name sends the job to that printer with no
                                // dialog.
                                printTool2.Print(UstawieniaDrukarki.NazwaDomyslnejDrukarki);
                                break;
                            }
                        case "Pomniejszony":
                            {
                                Ds_Kwity dgSKO = new Ds_Kwity(BazaSQL.NazwaSerweraSQL, BazaSQL.NazwaBazySQL, UstawieniaGlobalne.UstawieniaTechniczneSQL.SQLUser, UstawieniaGlobalne.UstawieniaTechniczneSQL.SQLPassword);
                                dgSKO.KwityWagowePozycje.Clear();
                                for (int i = 0; i < Raport.Count; i++)
                                {
                                    dgSKO.KwityWagowePozycje.Newaga(NazwaTowaru: Raport[i].NazwaTowaru, PoprawneDane: Raport[i].Typ != 3, NumerDokumentu: Raport[i].NumerDokumentu, KodOdpadu: Raport[i].KodOdpadu, ProduktOdpadowy: Raport[i].ProduktOdpadowy, DataWystawienia: Raport[i].DataWystawienia, NumerRejestracyjny: Raport[i].NumerRejestracyjny, Masa: Raport[i].Masa.ToString(), Zanieczyszczenie: Raport[i].Zanieczyszczenie.ToString());
                                }
                                Raporty_KwityWagowe_SkupReklamacjePomniejszona SKORaport = new Raporty_KwityWagowe_SkupReklamacjePomniejszona();
                                SKORaport.Parametry.KlientNIP = Klient.NIP;
                                SKORaport.Parametry.ZakladNazwa = Klient.Nazwa;
                                SKORaport.Parametry.ZakladAdresPelny = Klient.AdresPelnyBezFirmy;
                                SKORaport.DataSource = dgSKO;
                                SKORaport.DataMember = "KwityWagowePozycje";
                                XRPrintTool printTool = new XRPrintTool(SKORaport);
                                printTool.ShowPrintStatusDialog = false;
                                // PrintDirect sends the job to the named default printer without a
                                // preview.
                                printTool.PrintDirect(UstawieniaDrukarki.NazwaDomyslnejDrukarki);
                                break;
                            }
                    }
                }
            }
            else
            {
                Komunikaty.BladKonfiguracji_SkontaktujSieZAdministratorem("Brak drukarki systemowej");
            }
        }

        /// <summary>
        /// Runs the same printer check, dialog and data building as the print handler. Every layout
        /// here, however, ends in ShowPreviewDialog on the report itself, without an XRPrintTool.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (UstawieniaDrukarki.NazwaDomyslnejDrukarki != "Brak drukarki systemowej")
            {
                TypDrukowania TypDrukowania = new TypDrukowania();
                TypDrukowania.ShowDialog();
                if (TypDrukowania.Wydruk != string.Empty)
                {
                    switch (TypDrukowania.Wydruk)
                    {
                        case "Pełny":
                            {
                                Ds_Kwity dgSKO = new Ds_Kwity(BazaSQL.NazwaSerweraSQL, BazaSQL.NazwaBazySQL, UstawieniaGlobalne.UstawieniaTechniczneSQL.SQLUser, UstawieniaGlobalne.UstawieniaTechniczneSQL.SQLPassword);
                                dgSKO.KwityWagowePozycje.Clear();
                                for (int i = 0; i < Raport.Count; i++)
                                {
                                    dgSKO.KwityWagowePozycje.Newaga(NazwaTowaru: Raport[i].NazwaTowaru, PoprawneDane: Raport[i].Typ != 3, NumerDokumentu: Raport[i].NumerDokumentu, KodOdpadu: Raport[i].KodOdpadu, ProduktOdpadowy: Raport[i].ProduktOdpadowy, DataWystawienia: Raport[i].DataWystawienia, NumerRejestracyjny: Raport[i].NumerRejestracyjny, Masa: Raport[i].Masa.ToString(), Zanieczyszczenie: Raport[i].Zanieczyszczenie.ToString());
                                }
                                Raporty_KwityWagowe_SkupReklamacje SKORaport = new Raporty_KwityWagowe_SkupReklamacje();
                                SKORaport.Parametry.KlientNIP = Klient.NIP;
                                SKORaport.Parametry.ZakladNazwa = Klient.Nazwa;
                                SKORaport.Parametry.ZakladAdresPelny = Klient.AdresPelnyBezFirmy;
                                SKORaport.DataSource = dgSKO;
                                SKORaport.DataMember = "KwityWagowePozycje";
                                SKORaport.ShowPreviewDialog();
                                break;
                            }
                        case "Uproszczony":
                            {
                                Raporty_KwityWagowe_Kolor SKOPRaport = new Raporty_KwityWagowe_Kolor();
                                SKOPRaport.Parametry.Drukarka = UstawieniaDrukarki.NazwaDomyslnejDrukarki;
                                SKOPRaport.Parametry.KlientNIP = Klient.NIP;
                                SKOPRaport.Parametry.ZakladNazwa = Klient.Nazwa;
                                SKOPRaport.Parametry.ZakladAdresPelny = Klient.AdresPelnyBezFirmy;
                                // Bound to the same list as the simplified print, so the preview
                                // matches what printing would send.
                                SKOPRaport.DataSource = RaportUproszczony;
                                SKOPRaport.ShowPreviewDialog();
                                break;
                            }
                        case "Pomniejszony":
                            {
                                Ds_Kwity dgSKO = new Ds_Kwity(BazaSQL.NazwaSerweraSQL, BazaSQL.NazwaBazySQL, UstawieniaGlobalne.UstawieniaTechniczneSQL.SQLUser, UstawieniaGlobalne.UstawieniaTechniczneSQL.SQLPassword);
                                dgSKO.KwityWagowePozycje.Clear();
                                for (int i = 0; i < Raport.Count; i++)
                                {
                                    dgSKO.KwityWagowePozycje.Newaga(NazwaTowaru: Raport[i].NazwaTowaru, PoprawneDane: Raport[i].Typ != 3, NumerDokumentu: Raport[i].NumerDokumentu, KodOdpadu: Raport[i].KodOdpadu, ProduktOdpadowy: Raport[i].ProduktOdpadowy, DataWystawienia: Raport[i].DataWystawienia, NumerRejestracyjny: Raport[i].NumerRejestracyjny, Masa: Raport[i].Masa.ToString(), Zanieczyszczenie: Raport[i].Zanieczyszczenie.ToString());
                                }
                                Raporty_KwityWagowe_SkupReklamacjePomniejszona SKORaport = new Raporty_KwityWagowe_SkupReklamacjePomniejszona();
                                SKORaport.Parametry.KlientNIP = Klient.NIP;
                                SKORaport.Parametry.ZakladNazwa = Klient.Nazwa;
                                SKORaport.Parametry.ZakladAdresPelny = Klient.AdresPelnyBezFirmy;
                                SKORaport.DataSource = dgSKO;
                                SKORaport.DataMember = "KwityWagowePozycje";
                                SKORaport.ShowPreviewDialog();
                                break;
                            }
                    }
                }
            }
            else
            {
                Komunikaty.BladKonfiguracji_SkontaktujSieZAdministratorem("Brak drukarki systemowej");
            }
        }

        /// <summary>
        /// Designer layout: a top toolbar holds the from and to date editors, the kind combo, the
        /// create button and the print and export menus, above a grid that fills the rest of the
        /// form. The date and kind editors are created disabled, so only code sets their values.
        /// cmb_Typ is registered with the bar manager but has no link on the toolbar. The grid view
        /// sums Masa and averages Zanieczyszczenie for each group, and the export menu holds a
        /// single link, to the preview command.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.cmb_Rodzaj = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cmb_Typ = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Przycisk_UtworzRaport = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)this.PaskiNarzedzi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit1.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit2.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemComboBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Lista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.WidokListy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit1).BeginInit();
            this.SuspendLayout();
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
            this.Przycisk_UtworzRaport,
            this.cmb_Typ,
            this.MenuDrukuj,
            this.MenuDrukuj_Drukuj,
            this.MenuDrukuj_PodgladWydruku,
            this.MenuEksportuj,
            this.cmb_Rodzaj});
            this.PaskiNarzedzi.MaxItemId = 42;
            this.PaskiNarzedzi.Repository.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2});
            this.PaskiNarzedzi.StatusBar = this.bar1;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.cmb_Rodzaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UtworzRaport),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Narzędzia";
            // 
            // DataOd
            // 
            this.DataOd.Caption = "Od ";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditValue = new System.DateTime(2006, 4, 5, 0, 0, 0, 0);
            this.DataOd.Enabled = false;
            this.DataOd.EnabledStatePersistence = false;
            this.DataOd.Id = 0;
            this.DataOd.Name = "DataOd";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // DataDo
            // 
            this.DataDo.Caption = "Do ";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditValue = new System.DateTime(2006, 5, 5, 0, 0, 0, 0);
            this.DataDo.Enabled = false;
            this.DataDo.EnabledStatePersistence = false;
            this.DataDo.Id = 1;
            this.DataDo.Name = "DataDo";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // cmb_Rodzaj
            // 
            this.cmb_Rodzaj.Caption = "Rodzaj dok.";
            this.cmb_Rodzaj.Edit = this.repositoryItemComboBox2;
            this.cmb_Rodzaj.EditValue = "Wszystkie dokumenty";
            this.cmb_Rodzaj.Enabled = false;
            this.cmb_Rodzaj.EnabledStatePersistence = false;
            this.cmb_Rodzaj.Id = 33;
            this.cmb_Rodzaj.Name = "cmb_Rodzaj";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoComplete = false;
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            "Dokumenty robocze",
            "Dokumenty wysłane",
            "Dokumenty odebrane",
            "Wszystkie dokumenty"});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox2.NullValuePromptShowForEmptyValue = true;
            // 
            // cmb_Typ
            // 
            this.cmb_Typ.Caption = "Typ";
            this.cmb_Typ.Edit = this.repositoryItemComboBox1;
            this.cmb_Typ.EditValue = "Odpady";
            this.cmb_Typ.Id = 4;
            this.cmb_Typ.Name = "cmb_Typ";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoComplete = false;
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "Odpady",
            "Papier",
            "Drewno",
            "Stalowe",
            "Żelazne",
            "Puszki po napojach",
            "Zagęszczone puszki po napojach"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.NullValuePromptShowForEmptyValue = true;
            // 
            // Przycisk_UtworzRaport
            // 
            this.Przycisk_UtworzRaport.Caption = "Utwórz raport";
            this.Przycisk_UtworzRaport.Hint = "Utwórz raport";
            this.Przycisk_UtworzRaport.Id = 2;
            this.Przycisk_UtworzRaport.ImageOptions.SvgImage = global::Allemex.Odpady.Properties.Resources.Refresh;
            this.Przycisk_UtworzRaport.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.Przycisk_UtworzRaport.ItemAppearance.Normal.Options.UseFont = true;
            this.Przycisk_UtworzRaport.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.Przycisk_UtworzRaport.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Przycisk_UtworzRaport.Name = "Przycisk_UtworzRaport";
            this.Przycisk_UtworzRaport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UtworzRaport_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 5;
            this.MenuDrukuj.ImageOptions.SvgImage = global::Allemex.Odpady.Properties.Resources.SendBySpeedPost;
            this.MenuDrukuj.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.MenuDrukuj.ItemAppearance.Normal.Options.UseFont = true;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 6;
            this.MenuDrukuj_Drukuj.ImageOptions.SvgImage = global::Allemex.Odpady.Properties.Resources.Print;
            this.MenuDrukuj_Drukuj.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.MenuDrukuj_Drukuj.ItemAppearance.Normal.Options.UseFont = true;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Id = 7;
            this.MenuDrukuj_PodgladWydruku.ImageOptions.SvgImage = global::Allemex.Odpady.Properties.Resources.AlignToGridLast;
            this.MenuDrukuj_PodgladWydruku.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.MenuDrukuj_PodgladWydruku.ItemAppearance.Normal.Options.UseFont = true;
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 8;
            this.MenuEksportuj.ImageOptions.Image = global::Allemex.Odpady.Properties.Resources.Export_32x32;
            this.MenuEksportuj.ItemAppearance.Normal.Options.UseFont = true;
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.MenuDrukuj_PodgladWydruku, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.ShowNotificationMark = DevExpress.Utils.DefaultBoolean.True;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(800, 46);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 426);
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 46);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 380);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 46);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 380);
            // 
            // Lista
            // 
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Location = new System.Drawing.Point(0, 46);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.Lista.Size = new System.Drawing.Size(800, 380);
            this.Lista.TabIndex = 7;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.WidokListy.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(200)))), ((int)(((byte)(185)))));
            this.WidokListy.Appearance.FocusedRow.Options.UseBackColor = true;
            this.WidokListy.Appearance.FocusedRow.Options.UseForeColor = true;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn8,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn9,
            this.gridColumn10});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.GroupFormat = "[#image]{0}: [#value]{1}{2}";
            this.WidokListy.GroupRowHeight = 22;
            this.WidokListy.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Masa", this.gridColumn7, "Masa {0} kg"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "Zanieczyszczenie", this.gridColumn8, "Zanieczyszczenie {0} %")});
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsMenu.EnableColumnMenu = false;
            this.WidokListy.OptionsView.ColumnAutoWidth = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Typ";
            this.gridColumn1.FieldName = "Typ";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 49;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nazwa";
            this.gridColumn2.FieldName = "NazwaTowaru";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 357;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Kod";
            this.gridColumn3.FieldName = "KodOdpadu";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Width = 80;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Całkowita masa";
            this.gridColumn4.FieldName = "Masa";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 169;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Suma zanieczyszczeń";
            this.gridColumn5.FieldName = "Zanieczyszczenie";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 180;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Zanieczyszczenie";
            this.gridColumn8.DisplayFormat.FormatString = "0,000";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "ZanieczyszczeniePoz";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Numer dokumentu";
            this.gridColumn6.FieldName = "NumerDokumentu";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowFocus = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Masa designat";
            this.gridColumn7.FieldName = "MasaPoz";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Masa";
            this.gridColumn9.FieldName = "MasaPozUproszczone";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Zanieczyszczenie";
            this.gridColumn10.FieldName = "ZanieczyszczeniePozUproszczone";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // Raporty_KwitWagowy_PozycjeDokumentow
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AppearanceCaption.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.AppearanceCaption.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(800, 426);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Image = global::Allemex.Odpady.Properties.Resources.DocumentContext_32x32;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "The Bezier";
            this.Name = "Raporty_KwitWagowy_PozycjeDokumentow";
            this.ShowIcon = false;
            this.Text = "Zestawienie pozycji dokumentów";
            this.Load += new System.EventHandler(this.Raporty_KwitWagowy_PozycjeDokumentow_Load);
            ((System.ComponentModel.ISupportInitialize)this.PaskiNarzedzi).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit1.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit2.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemComboBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Lista).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.WidokListy).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Disposes the designer container, which holds the bar manager, only on an explicit
        /// dispose, while base.Dispose runs in both cases.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
