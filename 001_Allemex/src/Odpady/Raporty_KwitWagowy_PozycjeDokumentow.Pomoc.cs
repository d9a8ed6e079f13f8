using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    /// <summary>
    /// The plant (client) the weighing tickets report is made for: the program's company stamp
    /// (xPieczatka), its Id as the client's (warehouse) id.
    /// </summary>
    public static class Klient
    {
        static Allemex.Ustawienia.xPieczatka Firma => new XPCollection<Allemex.Ustawienia.xPieczatka>(XpoDefault.Session).OrderBy(f => f.Id).FirstOrDefault();

        public static int KlientID => Firma?.Id ?? 0;

        public static string NIP => Firma?.NIP ?? "";

        public static string Nazwa => Firma?.Nazwa ?? "";

        /// <summary>The address without the company's name: street and premises, postcode and town.</summary>
        public static string AdresPelnyBezFirmy
        {
            get
            {
                var f = Firma;
                if (f == null) return "";
                return (((f.Ulica ?? "") + " " + (f.NrLokalu ?? "")).Trim() + ", " + ((f.KodPocztowy ?? "") + " " + (f.Miasto ?? "")).Trim()).Trim(' ', ',');
            }
        }
    }

    /// <summary>
    /// Stand-in for the licence server of the retail reports: no licence is held here, so every
    /// check refuses (BrakLicencjiException).
    /// </summary>
    public static class Licencje
    {
        public static void SprawdzLicencje(string Modul, object Okno, object Akcja)
        {
            throw new Allemex.Akcyza.Ewidencja.BrakLicencjiException("Brak licencji na moduł " + Modul + ".");
        }
    }

    /// <summary>The system's default printer.</summary>
    public static class UstawieniaDrukarki
    {
        /// <summary>The default printer's name; "Brak drukarki systemowej" when the system has none.</summary>
        public static string NazwaDomyslnejDrukarki
        {
            get
            {
                try
                {
                    var Ustawienia = new System.Drawing.Printing.PrinterSettings();
                    return Ustawienia.IsValid && !string.IsNullOrEmpty(Ustawienia.PrinterName) ? Ustawienia.PrinterName : "Brak drukarki systemowej";
                }
                catch (Exception)
                {
                    return "Brak drukarki systemowej";
                }
            }
        }
    }

    /// <summary>The choice of the weighing tickets printout: "Pełny", "Uproszczony" or "Pomniejszony"; empty when cancelled.</summary>
    public class TypDrukowania : DevExpress.XtraEditors.XtraForm
    {
        public string Wydruk { get; private set; } = string.Empty;

        public TypDrukowania()
        {
            Text = "Rodzaj wydruku";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(260, 150);
            var Uklad = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            foreach (string Rodzaj in new[] { "Pełny", "Uproszczony", "Pomniejszony" })
            {
                var Przycisk = new DevExpress.XtraEditors.SimpleButton { Text = Rodzaj, Width = 240 };
                Przycisk.Click += (s, e) => { Wydruk = Rodzaj; DialogResult = DialogResult.OK; };
                Uklad.Controls.Add(Przycisk);
            }
            var Anuluj = new DevExpress.XtraEditors.SimpleButton { Text = "Anuluj", Width = 240, DialogResult = DialogResult.Cancel };
            Uklad.Controls.Add(Anuluj);
            CancelButton = Anuluj;
            Controls.Add(Uklad);
        }
    }

    /// <summary>The data set of the weighing tickets printouts: its table KwityWagowePozycje holds the report's lines.</summary>
    public class Ds_Kwity : DataSet
    {
        /// <summary>The lines of the weighing tickets.</summary>
        public class KwityWagowePozycjeDataTable : DataTable
        {
            public KwityWagowePozycjeDataTable() : base("KwityWagowePozycje")
            {
                Columns.Add("NazwaTowaru", typeof(string));
                Columns.Add("PoprawneDane", typeof(bool));
                Columns.Add("NumerDokumentu", typeof(string));
                Columns.Add("KodOdpadu", typeof(string));
                Columns.Add("ProduktOdpadowy", typeof(string));
                Columns.Add("DataWystawienia", typeof(DateTime));
                Columns.Add("NumerRejestracyjny", typeof(string));
                Columns.Add("Masa", typeof(string));
                Columns.Add("Zanieczyszczenie", typeof(string));
            }

            /// <summary>Adds a line.</summary>
            public DataRow Newaga(string NazwaTowaru, bool PoprawneDane, string NumerDokumentu, string KodOdpadu, string ProduktOdpadowy, DateTime DataWystawienia, string NumerRejestracyjny, string Masa, string Zanieczyszczenie)
            {
                return Rows.Add(NazwaTowaru, PoprawneDane, NumerDokumentu, KodOdpadu, ProduktOdpadowy, DataWystawienia, NumerRejestracyjny, Masa, Zanieczyszczenie);
            }
        }

        /// <summary>The SQL Server and login the data set's adapters read with.</summary>
        public string Serwer { get; }
        public string Baza { get; }
        public string Uzytkownik { get; }
        public string Haslo { get; }

        public KwityWagowePozycjeDataTable KwityWagowePozycje { get; } = new KwityWagowePozycjeDataTable();

        public Ds_Kwity(string Serwer, string Baza, string Uzytkownik, string Haslo)
        {
            DataSetName = "Ds_Kwity";
            this.Serwer = Serwer; this.Baza = Baza; this.Uzytkownik = Uzytkownik; this.Haslo = Haslo;
            Tables.Add(KwityWagowePozycje);
        }
    }

    /// <summary>The print tool of the weighing tickets printouts: a report print tool that also prints straight to a named printer.</summary>
    public class XRPrintTool : ReportPrintTool
    {
        public XRPrintTool(XtraReport Raport) : base(Raport) { }

        public bool ShowPrintStatusDialog
        {
            get => Report.ShowPrintStatusDialog;
            set => Report.ShowPrintStatusDialog = value;
        }

        /// <summary>Prints on the named printer without any dialog.</summary>
        public void PrintDirect(string Drukarka) => Print(Drukarka);
    }

    /// <summary>The header values of the weighing tickets printouts.</summary>
    public class Raporty_KwityWagowe_Parametry
    {
        public string KlientNIP { get; set; }
        public string ZakladNazwa { get; set; }
        public string ZakladAdresPelny { get; set; }
        public string Drukarka { get; set; }
    }

    /// <summary>
    /// A printout of the weighing tickets: the plant (name, address, NIP) in its header, one line
    /// per row of its data with the given fields.
    /// </summary>
    public class Raporty_KwityWagowe : XtraReport
    {
        public Raporty_KwityWagowe_Parametry Parametry { get; } = new Raporty_KwityWagowe_Parametry();

        protected Raporty_KwityWagowe(string Tytul, params string[] Pola)
        {
            var Naglowek = new ReportHeaderBand { HeightF = 60 };
            var Zaklad = new XRLabel { WidthF = 600, HeightF = 40, Multiline = true };
            Zaklad.BeforePrint += (s, e) => Zaklad.Text = Tytul + Environment.NewLine + Parametry.ZakladNazwa + ", " + Parametry.ZakladAdresPelny + ", NIP " + Parametry.KlientNIP;
            Naglowek.Controls.Add(Zaklad);
            var Szczegoly = new DetailBand { HeightF = 20 };
            float x = 0;
            foreach (string Pole in Pola)
            {
                var Etykieta = new XRLabel { LeftF = x, WidthF = 600f / Pola.Length, HeightF = 20 };
                Etykieta.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + Pole + "]"));
                Szczegoly.Controls.Add(Etykieta);
                x += 600f / Pola.Length;
            }
            Bands.AddRange(new Band[] { Naglowek, Szczegoly });
        }
    }

    /// <summary>The full printout: every weighing ticket line.</summary>
    public class Raporty_KwityWagowe_SkupReklamacje : Raporty_KwityWagowe
    {
        public Raporty_KwityWagowe_SkupReklamacje() : base("Kwity wagowe - pozycje dokumentów", "NumerDokumentu", "DataWystawienia", "NazwaTowaru", "KodOdpadu", "NumerRejestracyjny", "Masa", "Zanieczyszczenie") { }
    }

    /// <summary>The reduced printout: the lines without the vehicle.</summary>
    public class Raporty_KwityWagowe_SkupReklamacjePomniejszona : Raporty_KwityWagowe
    {
        public Raporty_KwityWagowe_SkupReklamacjePomniejszona() : base("Kwity wagowe - pozycje dokumentów (pomniejszony)", "NumerDokumentu", "DataWystawienia", "NazwaTowaru", "Masa", "Zanieczyszczenie") { }
    }

    /// <summary>The simplified printout: the totals per goods.</summary>
    public class Raporty_KwityWagowe_Kolor : Raporty_KwityWagowe
    {
        public Raporty_KwityWagowe_Kolor() : base("Kwity wagowe - zestawienie", "NazwaTowaru", "Nazwa", "Masa", "Zanieczyszczenie") { }
    }
}
