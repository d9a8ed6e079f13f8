using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;

namespace Allemex.DemontazPojazdow.Raporty
{
    /// <summary>
    /// The summary of the parts issued (WZ) in a period: the company's name, address, tax number
    /// and branch and the period's first and last day in the header, then one row per issued part
    /// (name, make, model, year, quantity, net price and net value) from RaportData. Header texts
    /// and data are set between Begin and Finish.
    /// </summary>
    public class Raport_WZZestawienie : XtraReport
    {
        public XRLabel xFirma = new XRLabel(), xUlica = new XRLabel(), xKodPocztowy = new XRLabel(), xMiasto = new XRLabel(), xNIP = new XRLabel(), xOddział = new XRLabel();
        public XRLabel xPierwszyRok = new XRLabel(), xPierwszyMiesiąc = new XRLabel(), xPierwszyDzień = new XRLabel();
        public XRLabel xOstatniRok = new XRLabel(), xOstatniMiesiąc = new XRLabel(), xOstatniDzień = new XRLabel();

        /// <summary>The period's dates; its Tag holds the number of the report's version.</summary>
        public XRPanel PanelParametry = new XRPanel();

        private List<PozycjaRaportu> raportData;

        public Raport_WZZestawienie()
        {
            var naglowek = new ReportHeaderBand { HeightF = 175 };
            var pasmo = new DetailBand { HeightF = 25 };
            Bands.AddRange(new Band[] { naglowek, pasmo });
            float y = 0;
            foreach (var etykieta in new[] { xFirma, xUlica, xKodPocztowy, xMiasto, xNIP, xOddział })
            {
                etykieta.TopF = y; etykieta.WidthF = 400; etykieta.HeightF = 20;
                naglowek.Controls.Add(etykieta);
                y += 20;
            }
            PanelParametry.TopF = y; PanelParametry.WidthF = 650; PanelParametry.HeightF = 25;
            naglowek.Controls.Add(PanelParametry);
            float x = 0;
            foreach (var etykieta in new[] { new XRLabel { Text = "Okres od" }, xPierwszyRok, xPierwszyMiesiąc, xPierwszyDzień, new XRLabel { Text = "do" }, xOstatniRok, xOstatniMiesiąc, xOstatniDzień })
            {
                etykieta.LeftF = x; etykieta.WidthF = 60; etykieta.HeightF = 20;
                PanelParametry.Controls.Add(etykieta);
                x += 62;
            }
            x = 0;
            foreach (var pole in new[] { "Nazwa", "Marka", "Model", "RokProdukcji", "IloscWydana", "CenaNetto", "WartoscNetto" })
            {
                pasmo.Controls.Add(new XRLabel { Text = "[" + pole + "]", LeftF = x, WidthF = 95, HeightF = 20 });
                x += 95;
            }
        }

        /// <summary>The rows printed: the report's data source.</summary>
        public List<PozycjaRaportu> RaportData
        {
            get { return raportData; }
            set
            {
                raportData = value;
                DataSource = value;
            }
        }

        public void Begin()
        {
            BeginInit();
        }

        public void Finish()
        {
            EndInit();
        }

        /// <summary>Marks the report with the number of its version.</summary>
        public void PodajNumerWersjiRaportu(int Wersja)
        {
            Version = Wersja.ToString();
        }
    }

    /// <summary>The preview of a printout (xPodgląd shows its DocumentSource), opened as a dialog.</summary>
    public class frmPodgladWydruku : XtraForm
    {
        public DocumentViewer xPodgląd;

        public frmPodgladWydruku()
        {
            xPodgląd = new DocumentViewer { Dock = DockStyle.Fill, Name = "xPodgląd" };
            Controls.Add(xPodgląd);
            ClientSize = new System.Drawing.Size(800, 600);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Podgląd wydruku";
        }
    }
}

namespace Allemex.DemontazPojazdow
{
    /// <summary>Reviews of the parts warehouse's movements.</summary>
    public static class PoziomyMagazynowe
    {
        /// <summary>
        /// The lines of the parts issues (WZ) issued from Od to Do (whole days) whose document has
        /// the given BezMagazynu flag, in the order of their documents' dates.
        /// </summary>
        public static List<xWZCzesciPozycja> Przeglad_WZCzesciPozycja(bool BezMagazynu, DateTime Od, DateTime Do)
        {
            return new XPCollection<xWZCzesciPozycja>(Slowniki_DataContext.Instancja.UnitOfWork(), CriteriaOperator.Parse("Dokument.BezMagazynu = ?", BezMagazynu))
                .Where(p => p.Dokument.DataWystawienia.Date >= Od.Date && p.Dokument.DataWystawienia.Date <= Do.Date)
                .OrderBy(p => p.Dokument.DataWystawienia)
                .ToList();
        }
    }
}
