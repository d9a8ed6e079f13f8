/*
 * Shows a report's HTML page in a browser that fills the form, with a hidden hint label docked on
 * the right. The constructor keeps the query, its parameters and the run-on-open flag before
 * InitializeComponent builds the controls. On Load, a set flag makes Odswiez run the query and
 * load its page into the browser, keeping it in Strona; callers can call Odswiez again later.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Allemex.Raporty;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Shows the result of a report statement as a web page; the side panel (SlideNavigatorVisible)
    /// holds the report's hint (PodpowiedzReszta).
    /// </summary>
    public class MyBrowserForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly ZapytanieHtml Zapytanie;
        private readonly SqlParameter[] Parametry;
        private readonly bool UruchomPrzyOtwarciu;
        private WebBrowser Przegladarka;
        private Label Podpowiedz;

        public MyBrowserForm(ZapytanieHtml zapytanie, bool uruchomPrzyOtwarciu, SqlParameter[] parametry)
        {
            Zapytanie = zapytanie;
            UruchomPrzyOtwarciu = uruchomPrzyOtwarciu;
            Parametry = parametry;
            InitializeComponent();
        }

        /// <summary>
        /// Both panel properties go through the label that InitializeComponent creates, so they
        /// work from the end of the constructor on.
        /// </summary>
        public string PodpowiedzReszta
        {
            get { return Podpowiedz.Text; }
            set { Podpowiedz.Text = value; }
        }

        public bool SlideNavigatorVisible
        {
            get { return Podpowiedz.Visible; }
            set { Podpowiedz.Visible = value; }
        }

        /// <summary>The page the statement gave on its last run.</summary>
        public string Strona { get; private set; }

        /// <summary>Runs the statement again and shows its page.</summary>
        public void Odswiez()
        {
            // Each run passes the parameter array kept since construction.
            Strona = Zapytanie.Html(Parametry);
            Przegladarka.DocumentText = Strona;
        }

        private void MyBrowserForm_Load(object sender, EventArgs e)
        {
            if (UruchomPrzyOtwarciu)
                Odswiez();
        }

        private void InitializeComponent()
        {
            this.Przegladarka = new WebBrowser();
            this.Podpowiedz = new Label();
            this.Przegladarka.Dock = DockStyle.Fill;
            this.Podpowiedz.Dock = DockStyle.Right;
            this.Podpowiedz.Width = 220;
            this.Podpowiedz.Visible = false;
            this.Controls.AddRange(new Control[] { this.Przegladarka, this.Podpowiedz });
            this.Load += this.MyBrowserForm_Load;
            this.Width = 1000;
            this.Height = 700;
            this.Text = "Raport";
        }
    }
}
