using System.Windows.Forms;

namespace DataHelper5.Odpady.Komponenty
{
    /// <summary>
    /// Shows a document's printout (the page file Url_Wydruku names) before it is printed; the
    /// caller reads Url_Wydruku back when the window closes.
    /// </summary>
    public class ReportDesigner_Okno : DevExpress.XtraEditors.XtraForm
    {
        private WebBrowser Przegladarka;
        private string url;

        public ReportDesigner_Okno()
        {
            this.Przegladarka = new WebBrowser();
            this.Przegladarka.Dock = DockStyle.Fill;
            this.Controls.Add(this.Przegladarka);
            this.Width = 1000;
            this.Height = 700;
            this.Text = "Wydruk";
            this.Load += (s, e) => { if (!string.IsNullOrEmpty(this.url)) this.Przegladarka.Navigate(this.url); };
        }

        /// <summary>The printout file shown.</summary>
        public string Url_Wydruku
        {
            get { return this.url; }
            set { this.url = value; }
        }
    }
}

namespace DataHelper4.Odpady.Komponenty
{
    /// <summary>Shows the printout of a deposit intake (the file its Tworz_WydrukDokumentu wrote).</summary>
    public class PrzyjecieDepozytowe_ReportViewer_Okno : DataHelper5.Odpady.Komponenty.ReportDesigner_Okno
    {
        private global::Allemex.Odpady.PrzyjecieDepozytowe model;

        public global::Allemex.Odpady.PrzyjecieDepozytowe xModel
        {
            get { return this.model; }
            set { this.model = value; this.Url_Wydruku = value?.Url_Wydruku; }
        }
    }
}
