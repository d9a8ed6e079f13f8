/*
 * Lets the user pick a KPO print template from a drop-down menu. Each template item stores a new
 * report in Wydruk and then runs one shared handler, which marks the window OK and, when Eksportuj
 * is set, saves that report as a PDF. The ZSEiE item first asks for a ZPR document. The summary
 * item builds its own period dialog and writes a PDF or Excel summary of Dokumenty, filtered by
 * issue date.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Allemex.Odpady.Raporty;
using Allemex.Ustawienia;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
    public partial class KPO_WyborSzablonu_Okno : XtraForm
    {
        public KPO_WyborSzablonu_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cards to print or summarise. The summary handlers pass on those of its cards issued within
        /// the chosen period, so it must be set before those buttons are used.
        /// </summary>
        public List<xKPO> Dokumenty { get; set; }

        public bool Podglad { get; set; }

        /// <summary>
        /// When true, the shared click handler also saves the chosen report as a PDF file.
        /// </summary>
        public bool Eksportuj { get; set; }

        /// <summary>
        /// Holds the report chosen by the last template click. It stays null until a template item
        /// is used, and the ZSEiE item leaves it unchanged if its selector is cancelled.
        /// </summary>
        public DevExpress.XtraReports.UI.XtraReport Wydruk { get; set; }

        private void KPO_WyborSzablonu_Okno_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every template handler must assign Wydruk before calling this. Setting DialogResult
        /// closes a window opened with ShowDialog. The export goes into the PDF_KPO folder under
        /// the report directory, and "Zakończono" is shown only when ZapiszPDF returns true. Any
        /// exception is shown with its full text rather than propagated.
        /// </summary>
        private void Wydruk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DialogResult = DialogResult.OK;
                if (Eksportuj)
                {
                    if (Allemex.Dodatki.Eksport.ZapiszPDF(Wydruk, Program.Globalne.KatalogRaportPlik + "PDF_KPO\\"))
                        DevExpress.XtraEditors.XtraMessageBox.Show("Zakończono");
                }
            }
            catch (Exception ex)
            {
                Bledy.Pokaz(ex.ToString());
            }
        }


        private void Wydruk_Standard1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Wydruk = new Allemex.Wydruki._2011.WydrukKPO();
            Wydruk_ItemClick(sender, e);
        }

        private void Wydruk_Zbiorcza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Wydruk = new KPO_Zbiorcza();
            Wydruk_ItemClick(sender, e);
        }

        private void Wydruk_Pozioma_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Wydruk = new Allemex.Wydruki.KPO_Wydruk_Poziom();
            Wydruk_ItemClick(sender, e);
        }

        private void Wydruk_ZSEiE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This template is built from a ZPR document, so a selector opens first. Only an OK
            // answer builds the report from selector.Dokument and continues to the shared handler.
            SelectZPR selektor = new SelectZPR();
            if (selektor.ShowDialog() == DialogResult.OK)
            {
                Wydruk = new KPO_ZSEiE(selektor.Dokument);
                Wydruk_ItemClick(null, null);
            }

        }

        private void Wydruk_2Karty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Wydruk = new KPO_Dwustronna();
            Wydruk_ItemClick(sender, e);
        }

        private void Wydruk_Podsumowanie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (DevExpress.XtraEditors.DateEdit okresOd = new DevExpress.XtraEditors.DateEdit())
            using (DevExpress.XtraEditors.DateEdit okresDo = new DevExpress.XtraEditors.DateEdit())
            using (DevExpress.XtraEditors.SimpleButton podgladPdf = new DevExpress.XtraEditors.SimpleButton())
            using (DevExpress.XtraEditors.SimpleButton podgladExcel = new DevExpress.XtraEditors.SimpleButton())
            using (Label etykietaOkresOd = new Label())
            using (Label etykietaOkresDo = new Label())
            {
                etykietaOkresOd.Text = "Podaj okres OD:";
                // Each control is placed relative to its neighbours: rows sit 5 pixels apart and
                // each editor starts 5 pixels right of its label. Moving one control therefore
                // shifts those placed after it.
                okresOd.Left = etykietaOkresOd.Right + 5;
                okresOd.Top = 5;


                etykietaOkresDo.Text = "Podaj okres DO:";
                etykietaOkresDo.Top = okresOd.Bottom + 5;
                okresDo.Top = okresOd.Bottom + 5;
                okresDo.Left = etykietaOkresDo.Right + 5;

                podgladPdf.Top = okresDo.Bottom + 5;
                podgladPdf.Width = 150;
                podgladPdf.Text = "&Podgląd PDF";

                podgladExcel.Top = okresDo.Bottom + 5;
                podgladExcel.Width = 150;
                podgladExcel.Text = "&Podgląd EXCEL";
                podgladExcel.Left = podgladPdf.Right + 5;

                DevExpress.XtraEditors.XtraForm f = new DevExpress.XtraEditors.XtraForm();
                // The client width is the larger of okresDo's and podgladExcel's right edges, and
                // the height ends at the buttons' bottom, so the window fits the layout computed
                // above.
                f.ClientSize = new System.Drawing.Size(okresDo.Right > podgladExcel.Right ? okresDo.Right : podgladExcel.Right, podgladExcel.Bottom);
                f.MaximizeBox = false;
                f.MinimizeBox = false;
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.Text = Text;
                f.StartPosition = FormStartPosition.CenterParent;
                f.Controls.Add(okresOd);
                f.Controls.Add(okresDo);
                f.Controls.Add(podgladPdf);
                f.Controls.Add(podgladExcel);
                f.Controls.Add(etykietaOkresDo);
                f.Controls.Add(etykietaOkresOd);
                // The default start is one month before today. When that month is not December,
                // the end is the last day of the previous month; for example, run on day 15, the
                // range runs from day 15 of the previous month to that month's last day. When it
                // is December, the end equals the start.
                okresOd.DateTime = DateTime.Now.AddMonths(-1);
                if (okresOd.DateTime.Month == 12)
                {
                    okresDo.DateTime = DateTime.Now.AddMonths(-1);
                }
                else okresDo.DateTime = DateTime.Now.AddDays(-DateTime.Now.Day);
                // The summary lists the cards issued within the period chosen when a button is clicked.
                Func<List<xKPO>> DokumentyOkresu = () => Dokumenty.FindAll(d => d.DataWystawienia.Date >= okresOd.DateTime.Date && d.DataWystawienia.Date <= okresDo.DateTime.Date);

                podgladPdf.Click += delegate (object s, EventArgs es)
                {
                    try
                    {
                        // The save dialog is owned by the period window. A null path means the
                        // choice was cancelled and nothing is written. Errors show a message and
                        // leave the dialog open.
                        string plik = Pliki.WybierzPlikZapisu(DateTime.Now, f);
                        if (plik != null)
                        {
                            Podsumowanie_KPO.GenerujPDF(plik, DateTime.Now, DokumentyOkresu());
                        }
                    }
                    catch (Exception ex)
                    {
                        Bledy.PokazKomunikat(ex.ToString(), "Błąd wykonania operacji.");
                    }
                };
                podgladExcel.Click += delegate (object s, EventArgs es)
                {
                    try
                    {
                        string plik = Pliki.WybierzPlikZapisu(DateTime.Now, f);
                        if (plik != null)
                        {
                            Podsumowanie_KPO.GenerujExcel(plik, DateTime.Now, DokumentyOkresu());
                        }
                    }
                    catch (Exception ex)
                    {
                        Bledy.PokazKomunikat(ex.ToString(), "Błąd wykonania operacji.");
                    }
                };
                f.ShowDialog();
            }
        }
    }
}
