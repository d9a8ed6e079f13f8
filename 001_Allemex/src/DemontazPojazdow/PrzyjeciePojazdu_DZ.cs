/*
 * Holds a vehicle intake document: its number, issue date, certificate and series links, plain and
 * RTF comments, an archive flag and a tax value. Przelicz refills the totals fields from the
 * vehicle lines, waste lines and payments. DrukujPCC calls Przelicz first, but PCC_GenerujTresc
 * reads those fields as they stand, so Przelicz must run before it. GenerujNumer chooses a four-
 * or five-digit scheme from an ini setting and moves the counter of the series found in this
 * document's session. Drukuj fills a report template when one exists, otherwise it builds a report
 * in code.
 */
using System;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;
using System.Text;
using System.IO;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using ElzabSoftOmega;
using Newtonsoft.Json;
using System.Linq.Expressions;
using Allemex.Dodatki;

namespace Allemex.DemontazPojazdow
{
    [OptimisticLocking(true)]
    public partial class PrzyjeciePojazdu_DZ : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        string fNumer;
        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<string>("Numer", ref fNumer, value); }
        }
        /// <summary>
        /// The yearly numbering scan filters stored documents on this date, while the year it
        /// matches comes from Data.
        /// </summary>
        DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); }
        }
        /// <summary>
        /// Stored in the column IdDokumentu.
        /// </summary>
        xPrzyjeciePojazdu fZaswiadczenie;
        [Persistent("IdDokumentu")]
        public xPrzyjeciePojazdu Zaswiadczenie
        {
            get { return fZaswiadczenie; }
            set { SetPropertyValue<xPrzyjeciePojazdu>("Zaswiadczenie", ref fZaswiadczenie, value); }
        }
        /// <summary>
        /// Stored in the column IdSerii. GenerujNumer uses only its Seria code, to find the series
        /// again.
        /// </summary>
        PrzyjeciePojazdu_DZ_Seria fSeria;
        [Persistent("IdSerii")]
        public PrzyjeciePojazdu_DZ_Seria Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<PrzyjeciePojazdu_DZ_Seria>("Seria", ref fSeria, value); }
        }
        string fKomentarz;
        [Size(255)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue<string>("Komentarz", ref fKomentarz, value); }
        }
        /// <summary>
        /// GenerujNumer leaves an archived document's number unchanged.
        /// </summary>
        bool fArchiwalny;
        public bool Archiwalny
        {
            get { return fArchiwalny; }
            set { SetPropertyValue<bool>("Archiwalny", ref fArchiwalny, value); }
        }
        /// <summary>
        /// Size -1 maps the property to a text column of unlimited length.
        /// </summary>
        string fKomentarz_Rtf;
        [Size(-1)]
        public string Komentarz_Rtf
        {
            get { return fKomentarz_Rtf; }
            set { SetPropertyValue<string>("Komentarz_Rtf", ref fKomentarz_Rtf, value); }
        }
        string fNazwaSerii;
        [Size(255)]
        public string NazwaSerii
        {
            get { return fNazwaSerii; }
            set { SetPropertyValue<string>("NazwaSerii", ref fNazwaSerii, value); }
        }
        /// <summary>
        /// Przelicz subtracts this from the total value, and DrukujPCC prints it as the tax.
        /// </summary>
        decimal fWartoscPodatku;
        [DisplayName("Wartość podatku")]
        public decimal WartoscPodatku
        {
            get { return fWartoscPodatku; }
            set { SetPropertyValue<decimal>("WartoscPodatku", ref fWartoscPodatku, value); }
        }

        public PrzyjeciePojazdu_DZ()
        {
        }
        public PrzyjeciePojazdu_DZ(Session session) : base(session)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Recomputes the totals fields from the document's lines and payments.
        /// </summary>
        public void Przelicz()
        {
            // Every total starts at zero, so repeated calls do not accumulate.
            WartoscCalkowita_ = 0;
            ZobowiazaniePoPotraceniuKaucji_ = 0;
            MasaCalkowita_ = 0;
            MasaCalkowitaOdpadow_ = 0;
            Rozliczenie_ = 0;

            foreach (PrzyjeciePojazdu_DZ_Pozycja obj in LiniePojazdy)
            {
                // The value adds Cena times Masa per line. Lines of 2.50 × 400 and 3.00 × 100 give
                // 1300, and their masses give 500.
                WartoscCalkowita_ += obj.Cena * obj.Masa;
                MasaCalkowita_ += obj.Masa;
            }

            foreach (PrzyjeciePojazdu_DZ_Odpad obj in Odpady)
            {
                MasaCalkowitaOdpadow_ += obj.Masa;
            }
            // This runs after the loops because it needs the finished total. With a tax of 26, the
            // 1300 above leaves 1274.
            ZobowiazaniePoPotraceniuKaucji_ = WartoscCalkowita_ - WartoscPodatku;

            // Rozliczenie_ sums the payment amounts separately from the other totals.
            foreach(PrzyjeciePojazdu_DZ_Platnosc pl in Platnosci)
            {
                Rozliczenie_ += pl.Kwota;
            }
        }

        /// <summary>
        /// Assigns the next document number from the chosen series and stamps Data with the current
        /// time; nothing happens when no series is set or found, or the document is archived.
        /// </summary>
        public void GenerujNumer()
        {
            // The flag is read from the ini section
            // "Dodatki\DemontazPojazdow\PrzyjeciePojazdu_DZ", with false passed as the third
            // argument. False selects four-digit padding and wrap, true selects five-digit.
            Boolean DuzeZaswiadczeniePrzyjeciaPojazdu = ElzabSoftOmega.iniPlik.FileIniReadStringToBool("Dodatki\\DemontazPojazdow\\PrzyjeciePojazdu_DZ", "DuzeZaswiadczeniePrzyjeciaPojazdu", false);

            if (DuzeZaswiadczeniePrzyjeciaPojazdu == false)
            {
                // A missing series or an archived document leaves Numer and Data untouched.
                if (this.Seria != null && Archiwalny == false)
                {
                        // The series is found again by its code in this document's session. Its
                        // changed counter is not saved here, and a code with no match returns at
                        // once.
                        PrzyjeciePojazdu_DZ_Seria seria = Session.FindObject<PrzyjeciePojazdu_DZ_Seria>(new BinaryOperator("Seria", this.Seria.Seria));
                        if (seria == null)
                            return;
                        // Type 0 keeps this number: counter 7 gives "pz 7" and leaves 8 for the
                        // next document.
                        this.Numer = seria.Seria + " " + seria.KolejnyNumer;

                        if (seria.TypNumeracji == 0)
                        {
                            seria.KolejnyNumer++;
                        }
                        else if (seria.TypNumeracji == 1)
                        {
                            // Type 1 steps the counter first and pads to four digits. Counter 7
                            // gives "pz 0008", and 9999 wraps to 0, giving "pz 0000".
                            seria.KolejnyNumer++;
                            if (seria.KolejnyNumer > 9999)
                                seria.KolejnyNumer = 0;

                            switch (seria.TypNumeracji)
                            {
                                case 0:
                                    this.Numer = seria.Seria + " " + seria.KolejnyNumer.ToString();
                                    break;

                                case 1:
                                    this.Numer = seria.Seria + " " + seria.KolejnyNumer.ToString().PadLeft(4, '0');
                                    break;

                                default:
                                    this.Numer = seria.Seria + " " + seria.KolejnyNumer.ToString();
                                    break;
                            }
                        }
                        else
                        {
                            // Any other type counts per year. A zero counter starts at 1 with no
                            // suffix, e.g. "pz 1".
                            if (seria.KolejnyNumer == 0)
                            {
                                seria.KolejnyNumer++;
                                this.Numer = seria.Seria + " " + seria.KolejnyNumer.ToString();
                            }
                            else
                            {
                                // Odczyt wszystkich Numerów PZ w celu znalezienia z tą samą serią i największym numerem
                                string c = "";
                                // Only a document whose Oid is not -1 gets the clause that keeps
                                // it out of its own scan.
                                if (this.Oid != -1)
                                    c = " and This <> ?";

                                // The year suffix comes from Data before Data is reset to now
                                // further down. For "pz" and "/" plus a four-digit year, dl is 7.
                                string param = "/" + this.Data.Year.ToString();
                                int dl = param.Length + (seria.Seria).Length;
                                // Matches documents dated from the first day of the year up to its
                                // last day at midnight whose number is the code, a space,
                                // anything, then the suffix.
                                XPCollection<PrzyjeciePojazdu_DZ> da = new XPCollection<PrzyjeciePojazdu_DZ>(Session, CriteriaOperator.Parse("DataWystawienia >= ? and DataWystawienia <= ? and Numer like ?" + c, new DateTime(this.Data.Year, 1, 1, 0, 0, 0), new DateTime(this.Data.Year, 12, 31, 0, 0, 0), seria.Seria + " %" + param, this.Id));
                                // The counter is reset so the loop can take the maximum. With no
                                // match, numbering restarts at 1.
                                seria.KolejnyNumer = 0;
                                foreach (PrzyjeciePojazdu_DZ p in da)
                                {
                                    // "pz 12" plus the suffix is 10 characters, so rozmiar is 10 -
                                    // 7 - 1 = 2 and Substring(3, 2) gives "12".
                                    int rozmiar = p.Numer.Length - dl - 1;
                                    string n = p.Numer.Substring(seria.Seria.Length + 1, rozmiar);
                                    // A non-numeric middle part is logged and skipped, so the
                                    // remaining numbers still count.
                                    try
                                    {
                                        int nr = int.Parse(n);
                                        if (seria.KolejnyNumer < nr)
                                            seria.KolejnyNumer = nr;
                                    }
                                    catch (Exception ex)
                                    {
                                        string inner_exception = ex.InnerException != null ? ex.InnerException.Message : "";
                                        string exception = $"{ex.Message}";
                                        Logger.Error($"{exception} \n Wyjątek w wewnętrznym bloku try-catch: {inner_exception}");
                                    }
                                }
                                // The highest number of the year plus one: 12 gives "pz 13"
                                // followed by the suffix.
                                seria.KolejnyNumer++;
                                this.Numer = seria.Seria + " " + seria.KolejnyNumer.ToString() + param;
                            }
                        }
                        // Data is stamped after numbering, and Ogolne.ZapiszNumeracje is called
                        // once per numbered document.
                        this.Data = DateTime.Now;
                        Ogolne.ZapiszNumeracje();
                }
            }
            else
            {
                // Five-digit variant: type 0 and the yearly scan work exactly as above, and only
                // type 1 differs.
                if (this.Seria != null && Archiwalny == false)
                {
                    PrzyjeciePojazdu_DZ_Seria seria = Session.FindObject<PrzyjeciePojazdu_DZ_Seria>(new BinaryOperator("Seria", this.Seria.Seria));
                    if (seria == null)
                        return;
                    this.Numer = seria.Seria + " " + seria.KolejnyNumer;

                    if (seria.TypNumeracji == 0)
                    {
                        seria.KolejnyNumer++;
                    }
                    else if (seria.TypNumeracji == 1)
                    {
                        // Type 1 here wraps after 99999 and pads with zeros to five digits.
                        // Counter 7 gives "pz 00008", and 99999 gives "pz 00000".
                        seria.KolejnyNumer++;
                        if (seria.KolejnyNumer > 99999)
                            seria.KolejnyNumer = 0;

                        switch (seria.TypNumeracji)
                        {
                            case 0:
                                this.Numer = seria.Seria + " " + seria.KolejnyNumer.ToString().PadLeft(5, ' ');
                                break;

                            case 1:
                                this.Numer = seria.Seria + " " + seria.KolejnyNumer.ToString().PadLeft(5, '0');
                                break;

                            default:
                                this.Numer = seria.Seria + " " + seria.KolejnyNumer.ToString().PadLeft(5, ' ');
                                break;
                        }
                    }
                    else
                    {
                        if (seria.KolejnyNumer == 0)
                        {
                            seria.KolejnyNumer++;
                            this.Numer = seria.Seria + " " + seria.KolejnyNumer.ToString();
                        }
                        else
                        {
                            // Odczyt wszystkich Numerów PZ w celu znalezienia z tą samą serią i największym numerem
                            string c = "";
                            if (this.Oid != -1)
                                c = " and This <> ?";

                            // Same yearly scan and length cut as in the four-digit branch.
                            string param = "/" + this.Data.Year.ToString();
                            int dl = param.Length + (seria.Seria).Length;
                            XPCollection<PrzyjeciePojazdu_DZ> da = new XPCollection<PrzyjeciePojazdu_DZ>(Session, CriteriaOperator.Parse("DataWystawienia >= ? and DataWystawienia <= ? and Numer like ?" + c, new DateTime(this.Data.Year, 1, 1, 0, 0, 0), new DateTime(this.Data.Year, 12, 31, 0, 0, 0), seria.Seria + " %" + param, this.Id));
                            seria.KolejnyNumer = 0;
                            foreach (PrzyjeciePojazdu_DZ p in da)
                            {
                                int rozmiar = p.Numer.Length - dl - 1;
                                string n = p.Numer.Substring(seria.Seria.Length + 1, rozmiar);
                                try
                                {
                                    int nr = int.Parse(n);
                                    if (seria.KolejnyNumer < nr)
                                        seria.KolejnyNumer = nr;
                                }
                                catch (Exception ex)
                                {
                                    string inner_exception = ex.InnerException != null ? ex.InnerException.Message : "";
                                    string exception = $"{ex.Message}";
                                    Logger.Error($"{exception} \n Wyjątek w wewnętrznym bloku try-catch: {inner_exception}");
                                }
                            }
                            seria.KolejnyNumer++;
                            this.Numer = seria.Seria + " " + seria.KolejnyNumer.ToString() + param;
                        }
                    }
                    this.Data = DateTime.Now;
                    Ogolne.ZapiszNumeracje();
                }
            }
        }

        public static void Popraw()
        {
        }

        /// <summary>
        /// Podglad true opens a preview and false prints directly. The template in the Dokumenty
        /// folder under DziennikSystemu.Siec is used when it exists.
        /// </summary>
        public void Drukuj(Boolean Podglad, string UUID)
        {
            if (File.Exists(DziennikSystemu.Siec + @"\Dokumenty\PrzyjęciePojazdu.repx"))
            {
                XtraReport report = XtraReport.FromFile($@"{DziennikSystemu.Siec}\Dokumenty\PrzyjęciePojazdu.repx", false);

                // The vehicle lines go into the JSON only when there are five or fewer. With six
                // or more, the template gets the totals alone.
                string data = LiniePojazdy.Count > 5 ? "" : $"\"Pojazdy_DZ\": {JsonConvert.SerializeObject(LiniePojazdy)},";
                // Decimal commas become dots so the values read as JSON numbers, e.g. 1234,5
                // becomes 1234.5. The last entry has no trailing comma because the braces are
                // added below.
                data += $"\"MasaCalkowita_Odpady\": {MasaCalkowitaOdpadow.ToString().Replace(",", ".")},";
                data += $"\"MasaCalkowita_Czesci_Iloscsztuk\": {MasaCalkowita.ToString().Replace(",", ".")},";
                data += $"\"Kwota_Odpady\": {WartoscCalkowita.ToString().Replace(",", ".")},";
                data += $"\"ZobowiazaniePoPotraceniuKaucji_Czesci\": {ZobowiazaniePoPotraceniuKaucji.ToString().Replace(",", ".")},";
                data += $"\"WartoscPodatku_Odpady\": {WartoscPodatku.ToString().Replace(",", ".")}";

                // The entries are wrapped in braces and parsed into a JSON object, which becomes
                // the report's data source.
                report.DataSource = JsonConvert.DeserializeObject($"{{{data}}}");

                // A data member the source cannot resolve is logged, and printing goes on.
                try { report.DataMember = "PrzyjeciePojazdu_DZ_Pozycja"; }
                catch (Exception ex) { string inner_exception2 = ex.InnerException != null ? ex.InnerException.Message : ""; string exception2 = $"{ex.Message}"; Logger.Error($"Wyjątek - 'XPDataView' missing a DataSource. Please verify that the specified CriteriaCollection is valid or set DataSource directly. \n {exception2} \n Wyjątek w wewnętrznym bloku try-catch: {inner_exception2}"); }

                if (Podglad == true)
                    report.ShowPreviewDialog();
                else
                    report.Print();
                // The report is disposed once the preview closes or the print job is sent.
                report.Dispose();
            }
            else
            {
                // This path builds the report in code. The grid control is not placed on any form;
                // it serves only as the binding source for the report cells.
                XtraReport report = new XtraReport();
                GridControl gControl = new GridControl();
                GridView gView = new GridView();

                gControl.MainView = gView;
                gControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gView });
                gControl.DataSource = LiniePojazdy;

                gView.OptionsView.ColumnAutoWidth = false;
                gView.OptionsView.ShowIndicator = false;
                gView.OptionsView.ShowFooter = true;
                gView.OptionsView.ShowGroupPanel = false;
                gView.OptionsView.ShowViewCaption = false;
                gView.OptionsView.ShowColumnHeaders =  true;

                gView.GroupCount = 1;

                // Lp counts rows, TypKaroserii and CenaZaSztuke are summed with three decimals,
                // and the other columns show only a caption.
                DevExpress.XtraGrid.Columns.GridColumn colLp = colLp = gView.Columns.AddField("Lp");
                colLp.Visible = true;
                colLp.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;

                DevExpress.XtraGrid.Columns.GridColumn colNumerRejestracyjny = colNumerRejestracyjny = gView.Columns.AddField("NumerRejestracyjny");
                colNumerRejestracyjny.Visible = true;
                colNumerRejestracyjny.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                colNumerRejestracyjny.SummaryItem.DisplayFormat = "Numer rejestracyjny:";

                DevExpress.XtraGrid.Columns.GridColumn colMarka = colMarka = gView.Columns.AddField("Marka");
                colMarka.Visible = true;
                colMarka.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                colMarka.SummaryItem.DisplayFormat = "Marka:";

                DevExpress.XtraGrid.Columns.GridColumn colModel = colModel = gView.Columns.AddField("Model");
                colModel.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                colModel.DisplayFormat.FormatString = "c";
                colModel.Visible = true;
                colModel.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                colModel.SummaryItem.DisplayFormat = "Model:";

                DevExpress.XtraGrid.Columns.GridColumn colTypKaroserii = colTypKaroserii = gView.Columns.AddField("TypKaroserii");
                colTypKaroserii.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                colTypKaroserii.DisplayFormat.FormatString = "n3";
                colTypKaroserii.Visible = true;
                colTypKaroserii.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colTypKaroserii.SummaryItem.DisplayFormat = "Typ karoserii: {0:n3}";

                DevExpress.XtraGrid.Columns.GridColumn colCenaZaSztuke = colTypKaroserii = gView.Columns.AddField("CenaZaSztuke");
                colCenaZaSztuke.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                colCenaZaSztuke.DisplayFormat.FormatString = "n3";
                colCenaZaSztuke.Visible = true;
                colCenaZaSztuke.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colCenaZaSztuke.SummaryItem.DisplayFormat = "Cena za sztukę: {0:n3}";

                report.Bands.Add(new GroupHeaderBand());
                report.Bands.Add(new DetailBand());
                report.Bands.Add(new GroupFooterBand());


                // Each field gets a one-row table made of a bold, right-aligned caption cell and a
                // data cell bound to the grid field, which shows "Brak" when the value is null.
                XRTable cnt2_ = new XRTable();

                {
                    XRDataCell XRDataCellNumerRejestracyjny = new XRDataCell();
                    XRLabelCell XRLabelCellNumerRejestracyjny = new XRLabelCell();
                    {
                        XRDataCellNumerRejestracyjny.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", gControl, "NumerRejestracyjny"));
                        XRDataCellNumerRejestracyjny.ForeColor = System.Drawing.Color.Black;
                        XRDataCellNumerRejestracyjny.NullValueText = "Brak";
                    }
                    {
                        XRLabelCellNumerRejestracyjny.Text = "Nr rej.: ";
                        XRLabelCellNumerRejestracyjny.BackColor = System.Drawing.Color.Empty;
                        XRLabelCellNumerRejestracyjny.ForeColor = System.Drawing.Color.Black;
                        XRLabelCellNumerRejestracyjny.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
                        XRLabelCellNumerRejestracyjny.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    }

                    DevExpress.XtraReports.UI.XRTableRow tr = new DevExpress.XtraReports.UI.XRTableRow();
                    {
                        tr.Cells.Add(XRLabelCellNumerRejestracyjny);
                        tr.Cells.Add(XRDataCellNumerRejestracyjny);
                        tr.HeightF = 30;
                        tr.WidthF = 1000;
                    }

                    DevExpress.XtraReports.UI.XRTableRow[] r = new DevExpress.XtraReports.UI.XRTableRow[] { tr };
                    cnt2_.Rows.AddRange(r);
                }

                XRTable cnt3_ = new XRTable();
                {
                    XRDataCell XRDataCellMarka = new XRDataCell();
                    XRLabelCell XRLabelCellMarka = new XRLabelCell();
                    {
                        XRDataCellMarka.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", gControl, "Marka"));
                        XRDataCellMarka.ForeColor = System.Drawing.Color.Black;
                        XRDataCellMarka.NullValueText = "Brak";
                    }
                    {
                        XRLabelCellMarka.Text = "Marka: ";
                        XRLabelCellMarka.BackColor = System.Drawing.Color.Empty;
                        XRLabelCellMarka.ForeColor = System.Drawing.Color.Black;
                        XRLabelCellMarka.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
                        XRLabelCellMarka.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    }

                    DevExpress.XtraReports.UI.XRTableRow tr = new DevExpress.XtraReports.UI.XRTableRow();
                    {
                        tr.Cells.Add(XRLabelCellMarka);
                        tr.Cells.Add(XRDataCellMarka);
                        tr.HeightF = 30;
                        tr.WidthF = 1000;
                    }

                    DevExpress.XtraReports.UI.XRTableRow[] r = new DevExpress.XtraReports.UI.XRTableRow[] { tr };
                    cnt3_.Rows.AddRange(r);
                }

                XRTable cnt4_ = new XRTable();
                {
                    XRDataCell XRDataCellModel = new XRDataCell();
                    XRLabelCell XRLabelCellModel = new XRLabelCell();
                    {
                        XRDataCellModel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", gControl, "Model"));
                        XRDataCellModel.ForeColor = System.Drawing.Color.Black;
                        XRDataCellModel.NullValueText = "Brak";
                    }
                    {
                        XRLabelCellModel.Text = "Model: ";
                        XRLabelCellModel.BackColor = System.Drawing.Color.Empty;
                        XRLabelCellModel.ForeColor = System.Drawing.Color.Black;
                        XRLabelCellModel.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
                        XRLabelCellModel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    }

                    DevExpress.XtraReports.UI.XRTableRow tr = new DevExpress.XtraReports.UI.XRTableRow();
                    {
                        tr.Cells.Add(XRLabelCellModel);
                        tr.Cells.Add(XRDataCellModel);
                        tr.HeightF = 30;
                        tr.WidthF = 1000;
                    }

                    DevExpress.XtraReports.UI.XRTableRow[] r = new DevExpress.XtraReports.UI.XRTableRow[] { tr };
                    cnt4_.Rows.AddRange(r);
                }

                XRTable cnt5_ = new XRTable();
                {
                    XRDataCell XRDataCellTypKaroserii = new XRDataCell();
                    XRLabelCell XRLabelCellTypKaroserii = new XRLabelCell();
                    // A third, empty left-aligned cell follows the value.
                    XRLabelCell XRLabelCellTypKaroserii2 = new XRLabelCell();
                    {
                        XRDataCellTypKaroserii.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", gControl, "TypKaroserii"));
                        XRDataCellTypKaroserii.ForeColor = System.Drawing.Color.Black;
                        XRDataCellTypKaroserii.NullValueText = "Brak";
                        // The format groups digits by threes with spaces and keeps two decimals,
                        // and the summary sums the bound values.
                        XRDataCellTypKaroserii.FormatString = "{0:### ### ### ### ### ##0.00}";
                        XRDataCellTypKaroserii.Summary = new XRSummary();
                        XRDataCellTypKaroserii.Summary.FormatString = "{0:### ### ### ### ### ##0.00}";
                        XRDataCellTypKaroserii.Summary.Func = SummaryFunc.Sum;
                        XRDataCellTypKaroserii.CanShrink = true;
                    }
                    {
                        XRLabelCellTypKaroserii.Text = "Typ karoserii: ";
                        XRLabelCellTypKaroserii.BackColor = System.Drawing.Color.Empty;
                        XRLabelCellTypKaroserii.ForeColor = System.Drawing.Color.Black;
                        XRLabelCellTypKaroserii.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
                        XRLabelCellTypKaroserii.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    }
                    {
                        XRLabelCellTypKaroserii2.Text = "";
                        XRLabelCellTypKaroserii2.BackColor = System.Drawing.Color.Empty;
                        XRLabelCellTypKaroserii2.ForeColor = System.Drawing.Color.Black;
                        XRLabelCellTypKaroserii2.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
                        XRLabelCellTypKaroserii2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    }

                    DevExpress.XtraReports.UI.XRTableRow tr = new DevExpress.XtraReports.UI.XRTableRow();
                    {
                        tr.Cells.Add(XRLabelCellTypKaroserii);
                        tr.Cells.Add(XRDataCellTypKaroserii);
                        tr.Cells.Add(XRLabelCellTypKaroserii2);
                        tr.HeightF = 30;
                        tr.WidthF = 1000;
                    }

                    DevExpress.XtraReports.UI.XRTableRow[] r = new DevExpress.XtraReports.UI.XRTableRow[] { tr };
                    cnt5_.Rows.AddRange(r);
                }

                XRTable cnt6_ = new XRTable();
                {
                    XRDataCell XRDataCellCenaZaSztuke = new XRDataCell();
                    XRLabelCell XRLabelCellCenaZaSztuke = new XRLabelCell();
                    XRLabelCell XRLabelCellCenaZaSztuke2 = new XRLabelCell();
                    {
                        XRDataCellCenaZaSztuke.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", gControl, "CenaZaSztuke"));
                        XRDataCellCenaZaSztuke.ForeColor = System.Drawing.Color.Black;
                        XRDataCellCenaZaSztuke.NullValueText = "Brak";
                        XRDataCellCenaZaSztuke.FormatString = "{0:### ### ### ### ### ##0.00}";
                        XRDataCellCenaZaSztuke.Summary = new XRSummary();
                        XRDataCellCenaZaSztuke.Summary.FormatString = "{0:### ### ### ### ### ##0.00}";
                        XRDataCellCenaZaSztuke.Summary.Func = SummaryFunc.Sum;
                        XRDataCellCenaZaSztuke.CanShrink = true;
                    }
                    {
                        XRLabelCellCenaZaSztuke.Text = "Cena za sztukę: ";
                        XRLabelCellCenaZaSztuke.BackColor = System.Drawing.Color.Empty;
                        XRLabelCellCenaZaSztuke.ForeColor = System.Drawing.Color.Black;
                        XRLabelCellCenaZaSztuke.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
                        XRLabelCellCenaZaSztuke.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    }
                    {
                        XRLabelCellCenaZaSztuke2.Text = "";
                        XRLabelCellCenaZaSztuke2.BackColor = System.Drawing.Color.Empty;
                        XRLabelCellCenaZaSztuke2.ForeColor = System.Drawing.Color.Black;
                        XRLabelCellCenaZaSztuke2.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
                        XRLabelCellCenaZaSztuke2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    }

                    DevExpress.XtraReports.UI.XRTableRow tr = new DevExpress.XtraReports.UI.XRTableRow();
                    {
                        tr.Cells.Add(XRLabelCellCenaZaSztuke);
                        tr.Cells.Add(XRDataCellCenaZaSztuke);
                        tr.Cells.Add(XRLabelCellCenaZaSztuke2);
                        tr.HeightF = 30;
                        tr.WidthF = 1000;
                    }

                    DevExpress.XtraReports.UI.XRTableRow[] r = new DevExpress.XtraReports.UI.XRTableRow[] { tr };
                    cnt6_.Rows.AddRange(r);
                }

                // Registration and make go in the group header, model and body type in the
                // DetailReport2 band, and price per piece in the group footer.
                report.Bands[BandKind.GroupHeader].Controls.Add(cnt2_);
                report.Bands[BandKind.GroupHeader].Controls.Add(cnt3_);
                report.Bands[Allemex.Dodatki.BandKind_.DetailReport2].Controls.Add(cnt4_);
                report.Bands[Allemex.Dodatki.BandKind_.DetailReport2].Controls.Add(cnt5_);
                report.Bands[BandKind.GroupFooter].Controls.Add(cnt6_);

                // The heights fit two 30-high rows in the header, two in the detail band and one
                // in the footer.
                report.Bands[BandKind.GroupHeader].HeightF = 90;
                report.Bands[Allemex.Dodatki.BandKind_.DetailReport2].HeightF = 60;
                report.Bands[BandKind.GroupFooter].HeightF = 30;

                // The report is bound to the vehicle lines, and its data member is tried as in the
                // template path.
                report.DataSource = LiniePojazdy;

                try { report.DataMember = "SamochodOsobowyOdbiorNaKoszt"; } catch (Exception ex) { string inner_exception2 = ex.InnerException != null ? ex.InnerException.Message : ""; string exception2 = $"{ex.Message}"; Logger.Error($"Wyjątek - 'XPDataView' missing a DataSource. Please verify that the specified CriteriaCollection is valid or set DataSource directly. \n {exception2} \n Wyjątek w wewnętrznym bloku try-catch: {inner_exception2}"); }

                if (Podglad == true)
                    report.ShowPreviewDialog();
                else
                    report.Print();
                report.Dispose();
            }
        }

        /// <summary>
        /// Handles vehicle lines, parts and waste entries whose DataWystawienia is before the limit
        /// from Ogolne.OkreslZakres. Each one with no DataWydruku row of the same UUID goes to
        /// DataWydruku.SprawdzDataWydruku. An exception anywhere is logged and ends the whole
        /// check, so the groups after it are skipped.
        /// </summary>
        public static void SprawdzWydruki()
        {
            try
            {
                XPCollection<PrzyjeciePojazdu_DZ_Pozycja> xLiniePojazdu = new XPCollection<PrzyjeciePojazdu_DZ_Pozycja>(Session.DefaultSession, new BinaryOperator("DataWystawienia", Allemex.Dodatki.Ogolne.OkreslZakres(), BinaryOperatorType.Less));
                if (xLiniePojazdu != null)
                {
                    foreach (PrzyjeciePojazdu_DZ_Pozycja obj in xLiniePojazdu)
                    {
                        DataWydruku DW = Session.DefaultSession.FindObject<DataWydruku>(new BinaryOperator("UUID", obj.UUID));
                        if (DW == null)
                            DataWydruku.SprawdzDataWydruku(obj);
                    }
                }
                XPCollection<PrzyjeciePojazdu_DZ_Czesc> xCzesciPojazdu = new XPCollection<PrzyjeciePojazdu_DZ_Czesc>(Session.DefaultSession, new BinaryOperator("DataWystawienia", Allemex.Dodatki.Ogolne.OkreslZakres(), BinaryOperatorType.Less));
                if (xCzesciPojazdu != null)
                {
                    foreach (PrzyjeciePojazdu_DZ_Czesc obj in xCzesciPojazdu)
                    {
                        DataWydruku DW = Session.DefaultSession.FindObject<DataWydruku>(new BinaryOperator("UUID", obj.UUID));
                        if (DW == null)
                            DataWydruku.SprawdzDataWydruku(obj);
                    }
                }
                XPCollection<PrzyjeciePojazdu_DZ_Odpad> xOdpadyPojazdu = new XPCollection<PrzyjeciePojazdu_DZ_Odpad>(Session.DefaultSession, new BinaryOperator("DataWystawienia", Allemex.Dodatki.Ogolne.OkreslZakres(), BinaryOperatorType.Less));
                if (xOdpadyPojazdu != null)
                {
                    foreach (PrzyjeciePojazdu_DZ_Odpad obj in xOdpadyPojazdu)
                    {
                        DataWydruku DW = Session.DefaultSession.FindObject<DataWydruku>(new BinaryOperator("UUID", obj.UUID));
                        if (DW == null)
                            DataWydruku.SprawdzDataWydruku(obj);
                    }
                }
            }
            catch (Exception ex)
            {
                string inner_exception = ex.InnerException != null ? ex.InnerException.Message : "";
                string exception = $"{ex.Message}";
                Logger.Error($"{exception} \n Wyjątek w wewnętrznym bloku try-catch: {inner_exception}");
            }
        }

        /// <summary>
        /// Previews the PCC-3 tax return of the document as of DataWydruku: the filer (the company), the
        /// vehicles bought (make, model, registration, value) and the tax base and tax (WartoscPodatku).
        /// </summary>
        public void DrukujPCC(DateTime DataWydruku)
        {
            // The totals are refreshed first so the rows below show current values.
            Przelicz();
            var Firma = Allemex.Odpady.ZSEiE.DaneGlobalne.Firma;
            string Tytul = "Deklaracja PCC-3 - " + Numer;
            var wydruk = new Allemex.Wydruki.WydrukListyUniwersalny { DisplayName = Tytul };
            // A null Firma still prints the "Składający: " caption, with no name. The PESEL part
            // appears only when it is non-empty.
            wydruk.DrukujPrzegladTablicyNaglowek.Text = string.Join(Environment.NewLine, Tytul, "Data: " + DataWydruku.ToShortDateString(),
                "Składający: " + Firma?.Nazwa + (string.IsNullOrEmpty(Firma?.PESEL) ? "" : ", PESEL " + Firma.PESEL), "Umowa z dnia: " + DataWystawienia.ToShortDateString());
            wydruk.DodajWiersz("Marka", "Model", "Nr rejestracyjny", "Wartość");
            foreach (PrzyjeciePojazdu_DZ_Pozycja Linia in LiniePojazdy)
                wydruk.DodajWiersz(Linia.Marka, Linia.Model, Linia.NumerRejestracyjny, (Linia.Cena * Linia.Masa).ToString("N2"));
            wydruk.DodajWiersz("Podstawa opodatkowania", "", "", WartoscCalkowita.ToString("N2"));
            wydruk.DodajWiersz("Podatek", "", "", WartoscPodatku.ToString("N2"));
            wydruk.ShowPreviewDialog();
        }

        /// <summary>
        /// Builds the declaration XML as text. The company is the filer, Plater is the second
        /// party, and the first vehicle line supplies the vehicle data together with the totals
        /// from the last Przelicz. An empty LiniePojazdy makes the index throw.
        /// </summary>
        public string PCC_GenerujTresc()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
            // The creation time is written as yyyy-MM-dd, a literal T, then HH:mm:ss, from two
            // separate reads of the clock.
            sb.AppendLine("<PCC_3 xmlns=\"http://crd.gov.pl/wzor/2021/12/27/11148/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><Naglowek><KodFormularza kodSystemowy=\"PCC-3 (1)\" wersjaSchemy=\"1-0E\">PCC-3</KodFormularza><WariantFormularza>1</WariantFormularza><CelZlozenia poz=\"P_6\">1</CelZlozenia><DataWytworzeniaFormularza>" + DateTime.Now.ToString("yyyy-MM-dd") + "T" + DateTime.Now.ToString("HH:mm:ss") + "</DataWytworzeniaFormularza><KodUrzedu>4308</KodUrzedu></Naglowek>");
            sb.AppendLine("	  <Podmiot1 rola=\"Składający deklarację\">");
            sb.AppendLine("		<IdentyfikatorPodmiotu xsi:type=\"PodmiotiOsobaFizycznaType\">");
            sb.AppendLine("		  <OsobaFizyczna>");
            // The company is written as a natural person: its Nazwa fills both the surname and the
            // first name.
            sb.AppendLine("			<PESEL>" + Allemex.Odpady.ZSEiE.DaneGlobalne.Firma.PESEL + "</PESEL>");
            sb.AppendLine("			<Nazwisko>" + Allemex.Odpady.ZSEiE.DaneGlobalne.Firma.Nazwa + "</Nazwisko>");
            sb.AppendLine("			<ImiePierwsze>" + Allemex.Odpady.ZSEiE.DaneGlobalne.Firma.Nazwa + "</ImiePierwsze>");
            sb.AppendLine("		  </OsobaFizyczna>");
            sb.AppendLine("		</IdentyfikatorPodmiotu>");
            sb.AppendLine("		<AdresPodmiotu rodzajAdresu=\"RAD\">");
            sb.AppendLine("		  <KodKraju>PL</KodKraju>");
            sb.AppendLine("		  <Wojewodztwo>" + Ogolne.Wojewodztwo(Allemex.Odpady.ZSEiE.DaneGlobalne.Firma.KodPocztowy) + "</Wojewodztwo>");
            sb.AppendLine("		  <Powiat>" + Allemex.Odpady.ZSEiE.DaneGlobalne.Firma.Miasto + "</Powiat>");
            sb.AppendLine("		  <Gmina>" + Allemex.Odpady.ZSEiE.DaneGlobalne.Firma.Miasto + "</Gmina>");
            sb.AppendLine("		  <Ulica>" + Allemex.Odpady.ZSEiE.DaneGlobalne.Firma.Ulica + "</Ulica>");
            sb.AppendLine("		  <NrDomu>" + Allemex.Odpady.ZSEiE.DaneGlobalne.Firma.NrDomu + "</NrDomu>");
            sb.AppendLine("		  <KodPocztowy>" + Allemex.Odpady.ZSEiE.DaneGlobalne.Firma.KodPocztowy + "</KodPocztowy>");
            // Town names longer than 25 characters are cut to their first 25 for Miejscowosc,
            // while Powiat and Gmina get the full name.
            sb.AppendLine("		  <Miejscowosc>" + (Allemex.Odpady.ZSEiE.DaneGlobalne.Firma.Miasto.Length > 25 ? Allemex.Odpady.ZSEiE.DaneGlobalne.Firma.Miasto.Substring(0, 25) : Allemex.Odpady.ZSEiE.DaneGlobalne.Firma.Miasto) + "</Miejscowosc>");
            sb.AppendLine("		</AdresPodmiotu>");
            sb.AppendLine("		<DaneKontaktowe>");
            sb.AppendLine("		  <NrTelefonu>" + Allemex.Odpady.ZSEiE.DaneGlobalne.Firma.Telefon + "</NrTelefonu>");
            sb.AppendLine("		  <Email>" + Allemex.Odpady.ZSEiE.DaneGlobalne.Firma.AdresEmail + "</Email>");
            sb.AppendLine("		</DaneKontaktowe>");
            sb.AppendLine("	  </Podmiot1>");
            sb.AppendLine("	  <Podmiot2 rola=\"Pozostawiający rzecz lub jej części w zastaw\">");
            sb.AppendLine("		<IdentyfikatorPodmiotu xsi:type=\"PodmiotiOsobaFizycznaType\">");
            sb.AppendLine("		  <OsobaFizyczna>");
            sb.AppendLine("			<PESEL>" + Plater.Pesel + "</PESEL>");
            // The first word of Nazwa becomes the surname and the second, prefixed with a space,
            // the first name. "AAA BBB CCC" gives "AAA" and " BBB", and a single word gives " " as
            // the first name.
            string[] tab = Plater.Nazwa.Split(' ');
            sb.AppendLine("			<Nazwisko>" + tab[0] + "</Nazwisko>");
            sb.AppendLine("			<ImiePierwsze>" + (tab.Length > 1 ? " " + tab[1] : " ") + "</ImiePierwsze>");
            sb.AppendLine("		  </OsobaFizyczna>");
            sb.AppendLine("		</IdentyfikatorPodmiotu>");
            sb.AppendLine("		<AdresPodmiotu rodzajAdresu=\"RAD\">");
            sb.AppendLine("		  <KodKraju>PL</KodKraju>");
            sb.AppendLine("		  <Wojewodztwo>" + Ogolne.Wojewodztwo(Plater.KodPocztowy) + "</Wojewodztwo>");
            sb.AppendLine("		  <Powiat>" + Plater.Miasto + "</Powiat>");
            sb.AppendLine("		  <Gmina>" + Plater.Miasto + "</Gmina>");
            sb.AppendLine("		  <Ulica>" + Plater.Ulica + "</Ulica>");
            sb.AppendLine("		  <NrDomu>" + Plater.NumerDomu + "</NrDomu>");
            sb.AppendLine("		  <NrLokalu>" + Plater.NumerLokalu + "</NrLokalu>");
            sb.AppendLine("		  <KodPocztowy>" + Plater.KodPocztowy + "</KodPocztowy>");
            sb.AppendLine("		  <Miejscowosc>" + (Plater.Miasto.Length > 25 ? Plater.Miasto.Substring(0, 25) : Plater.Miasto) + "</Miejscowosc>");
            sb.AppendLine("		</AdresPodmiotu>");
            sb.AppendLine("	  </Podmiot2>");
            sb.AppendLine("	  <PCC-3>");
            // K1 counts all vehicle lines, while every vehicle field below comes from the first
            // line only.
            sb.AppendLine("		<K1>" + LiniePojazdy.Count + "</K1>");
            string marka = (LiniePojazdy[0].Marka != null) ? LiniePojazdy[0].Marka : "";
            // Hyphens in make and model become spaces. The registration loses its spaces and
            // hyphens, so "AB-12 345" becomes "AB12345".
            sb.AppendLine("		<P_10>" + marka.Replace("-", " ") + "</P_10>");
            {
                string rej = (LiniePojazdy[0].NumerRejestracyjny != null) ? LiniePojazdy[0].NumerRejestracyjny : "";
                sb.AppendLine("		<P_11>" + rej.Replace(" ", "").Replace("-", "") + "</P_11>");
            }
            string model = (LiniePojazdy[0].Model != null) ? LiniePojazdy[0].Model : "";
            sb.AppendLine("		<P_12>" + model.Replace("-", " ") + "</P_12>");
            sb.AppendLine("		<P_13>" + Pojazd.NumerVIN + "</P_13>");
            // Ustawienie rodzaju pojazdu
            sb.AppendLine("		<P_14>99</P_14>");
            sb.AppendLine("		<P_22>0.00</P_22>");
            // The raw totals fields are written as left by the last Przelicz.
            sb.AppendLine("		<P_23>" + WartoscCalkowita_ + "</P_23>");
            {
                // The first six entries of TypKaroserii fill the six P_25 fields in order. Missing
                // entries are written empty, and entries after the sixth are ignored.
                string poj = LiniePojazdy[0].TypKaroserii.Count >= 1 ? LiniePojazdy[0].TypKaroserii[0] : "";
                sb.AppendLine("		<P_25PoczNadwozia>" + poj + "</P_25PoczNadwozia>");
            }
            {
                string poj = LiniePojazdy[0].TypKaroserii.Count >= 2 ? LiniePojazdy[0].TypKaroserii[1] : "";
                sb.AppendLine("		<P_25PoczRama>" + poj + "</P_25PoczRama>");
            }
            {
                string poj = LiniePojazdy[0].TypKaroserii.Count >= 3 ? LiniePojazdy[0].TypKaroserii[2] : "";
                sb.AppendLine("		<P_25PoczBlokSilnika>" + poj + "</P_25PoczBlokSilnika>");
            }
            {
                string poj = LiniePojazdy[0].TypKaroserii.Count >= 4 ? LiniePojazdy[0].TypKaroserii[3] : "";
                sb.AppendLine("		<P_25PoczTylnaOs>" + poj + "</P_25PoczTylnaOs>");
            }
            {
                string poj = LiniePojazdy[0].TypKaroserii.Count >= 5 ? LiniePojazdy[0].TypKaroserii[4] : "";
                sb.AppendLine("		<P_25SkodoweNadwozie>" + poj + "</P_25SkodoweNadwozie>");
            }
            {
                string poj = LiniePojazdy[0].TypKaroserii.Count >= 6 ? LiniePojazdy[0].TypKaroserii[5] : "";
                sb.AppendLine("		<P_25SkodowaRama>" + poj + "</P_25SkodowaRama>");
            }
            sb.AppendLine("		<P_25SkodowaNadwozieSkodowaRama>false</P_25SkodowaNadwozieSkodowaRama>");
            // Body mass goes into both body fields, and frame mass into both frame fields.
            sb.AppendLine("		<P_27PoczNadwozia>" + LiniePojazdy[0].MasaKarosieri + "</P_27PoczNadwozia>");
            sb.AppendLine("		<P_27PoczRama>" + LiniePojazdy[0].MasaRamy + "</P_27PoczRama>");
            sb.AppendLine("		<P_27SkodoweNadwozie>" + LiniePojazdy[0].MasaKarosieri + "</P_27SkodoweNadwozie>");
            sb.AppendLine("		<P_27SkodowaRama>" + LiniePojazdy[0].MasaRamy + "</P_27SkodowaRama>");
            sb.AppendLine("		<P_29>" + MasaCalkowita_ + "</P_29>");
            sb.AppendLine("	  </PCC-3>");
            sb.AppendLine("	  <Pouczenia>true</Pouczenia>");
            sb.AppendLine("</PCC_3>");

            return sb.ToString();
        }

        /// <summary>
        /// Writes a simpler data file to Sciezka. It holds the Naglowek text, the payer's details,
        /// the first vehicle's make, registration, model and VIN, and the current date and issue
        /// date in short-date form. FileMode.Create replaces an existing file, and FileShare.None
        /// keeps other processes out while it is written.
        /// </summary>
        public void GenerujPCC3_XML(Session Sesja, string Sciezka)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<DANE_PCC_3 version=\"2\">");

            sb.AppendLine(Naglowek);

            sb.AppendLine("  <Platnik>");
            sb.AppendLine("   <nazwa>" + Plater.Nazwa + "</nazwa>");
            sb.AppendLine("   <ulica>" + Plater.Ulica + "</ulica>");
            sb.AppendLine("   <nr_domu>" + Plater.NumerDomu + "</nr_domu>");
            sb.AppendLine("   <nr_lokalu>" + Plater.NumerLokalu + "</nr_lokalu>");
            sb.AppendLine("   <miasto>" + Plater.Miasto + "</miasto>");
            sb.AppendLine("   <kod_pocztowy>" + Plater.KodPocztowy + "</kod_pocztowy>");
            sb.AppendLine("   <telefon>" + Plater.Telefon + "</telefon>");
            sb.AppendLine("   <mail>" + Plater.AdresEmail + "</mail>");
            sb.AppendLine("   <pesel>" + Plater.Pesel + "</pesel>");
            sb.AppendLine("  </Platnik>");

            sb.AppendLine("  <Dane_PCC_3>");

            sb.AppendLine("   <Marka>" + LiniePojazdy[0].Marka + "</Marka>");
            sb.AppendLine("   <NumerRejestracyjny>" + LiniePojazdy[0].NumerRejestracyjny + "</NumerRejestracyjny>");
            sb.AppendLine("   <Model>" + LiniePojazdy[0].Model + "</Model>");
            sb.AppendLine("   <VIN>" + Pojazd.NumerVIN + "</VIN>");

            sb.AppendLine("   <DataWydruku>" + DateTime.Now.ToShortDateString() + "</DataWydruku>");
            sb.AppendLine("   <DataZaswiadczenia>" + DataWystawienia.ToShortDateString() + "</DataZaswiadczenia >");

            sb.AppendLine("  </Dane_PCC_3>");

            sb.AppendLine("</DANE_PCC_3>");

            using (FileStream fs = new FileStream(Sciezka, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                // Closing the writer also closes the file stream, before using disposes it.
                StreamWriter sw = new StreamWriter(fs, UTF8Encoding.Default);
                sw.Write(sb.ToString());
                sw.Close();
            }
        }

        private bool CzyNiearchiwalny(PrzyjeciePojazdu_DZ p)
        {
            return p.Archiwalny == false;
        }

        private bool CzyTenSamMiesiac(PrzyjeciePojazdu_DZ p)
        {
            return p.Data.Month == Data.Month;
        }

        private bool CzyTenSamRok(PrzyjeciePojazdu_DZ p)
        {
            return p.Data.Year == Data.Year;
        }
    }
}
