using System.Drawing;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    /// <summary>
    /// The printout of a BS weighbridge ticket over dsKwitWagowyBS: the ticket's header (the Raport
    /// table's row) on top and under it one line per weighed item (the Pozycje table, a detail report
    /// over the same data set). The language versions differ only in their captions.
    /// </summary>
    public abstract class RaportWaga : XtraReport
    {
        public XRLabel xrLabelNumerStrony;
        protected XRLabel xrLabelAnulowany;
        private readonly DetailReportBand Linie = new DetailReportBand { DataMember = "Pozycje" };

        protected RaportWaga(string Tytul, string Kontrahent, string Pojazd, string Kierowca, string Brutto, string Tara, string Netto, string Zanieczyszczenia, string Odpad, string Waga, string Anulowany)
        {
            DataMember = "Raport";
            var naglowek = new DetailBand { HeightF = 190 };
            float y = 0;
            XRLabel Etykieta(Band Pasmo, string Tekst, string Wyrazenie, float X, float Szerokosc)
            {
                var etykieta = new XRLabel { Text = Tekst, LocationF = new PointF(X, y), SizeF = new SizeF(Szerokosc, 20) };
                if (Wyrazenie != null) etykieta.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", Wyrazenie));
                Pasmo.Controls.Add(etykieta);
                return etykieta;
            }
            Etykieta(naglowek, Tytul, null, 0, 400).Font = new Font("Arial", 14, FontStyle.Bold);
            Etykieta(naglowek, "", "[Raport.DataWystawienia]", 450, 200);
            y += 30; Etykieta(naglowek, Kontrahent, null, 0, 150); Etykieta(naglowek, "", "[Raport.Kontrahent]", 150, 500);
            y += 22; Etykieta(naglowek, Pojazd, null, 0, 150); Etykieta(naglowek, "", "[Raport.NumerRejestracyjny]", 150, 500);
            y += 22; Etykieta(naglowek, Kierowca, null, 0, 150); Etykieta(naglowek, "", "[Raport.Kierowca_Imie] + ' ' + [Raport.Kierowca_Nazwisko]", 150, 500);
            y += 22; Etykieta(naglowek, Brutto, null, 0, 150); Etykieta(naglowek, "", "[Raport.Masa_Brutto] + ' ' + [Raport.Jednostka]", 150, 200);
            y += 22; Etykieta(naglowek, Tara, null, 0, 150); Etykieta(naglowek, "", "[Raport.Masa_Tara] + ' ' + [Raport.Jednostka]", 150, 200);
            y += 22; Etykieta(naglowek, Zanieczyszczenia, null, 0, 150); Etykieta(naglowek, "", "[Raport.MasaZanieczyszczen] + ' kg'", 150, 200);
            y += 22; Etykieta(naglowek, Netto, null, 0, 150); Etykieta(naglowek, "", "[Raport.Masa_Netto] + ' kg'", 150, 200);
            xrLabelAnulowany = Etykieta(naglowek, Anulowany, null, 450, 200);
            xrLabelAnulowany.ForeColor = Color.Red;
            xrLabelAnulowany.Visible = false;

            var pozycje = new DetailBand { HeightF = 22 };
            y = 0;
            Etykieta(pozycje, "", "[Odpad]", 0, 350);
            Etykieta(pozycje, "", "[Waga]", 350, 150);
            Etykieta(pozycje, "", "[Zanieczyszczenia]", 500, 150);

            var stopka = new PageFooterBand { HeightF = 22 };
            y = 0;
            xrLabelNumerStrony = Etykieta(stopka, "", "[Raport.NumerStrony]", 500, 150);

            Linie.Bands.Add(pozycje);
            Bands.AddRange(new Band[] { naglowek, Linie, stopka });
        }

        /// <summary>The weighed items are read from the data set the ticket is printed over.</summary>
        protected override void OnBeforePrint(System.ComponentModel.CancelEventArgs e)
        {
            Linie.DataSource = DataSource;
            base.OnBeforePrint(e);
        }

        /// <summary>The printer the ticket is printed on; empty for the default one.</summary>
        public string PrintersCurrentName
        {
            get { return PrinterName; }
            set { PrinterName = value; }
        }

        /// <summary>Marks the printout as that of a cancelled ticket.</summary>
        public void ustawAnulowanySzablon()
        {
            xrLabelAnulowany.Visible = true;
        }
    }

    public class RaportWaga_pl : RaportWaga
    {
        public RaportWaga_pl() : base("Kwit wagowy", "Kontrahent:", "Pojazd:", "Kierowca:", "Brutto:", "Tara:", "Netto:", "Zanieczyszczenia:", "Odpad", "Waga", "ANULOWANY") { }
    }

    public class RaportWaga_en : RaportWaga
    {
        public RaportWaga_en() : base("Weighbridge ticket", "Customer:", "Vehicle:", "Driver:", "Gross:", "Tare:", "Net:", "Contamination:", "Waste", "Weight", "CANCELLED") { }
    }
}
