using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.DemontazPojazdow
{
    /// <summary>Folders of the part warehouse: where its report layouts (Reports\...) are kept.</summary>
    public static class AppSettings
    {
        public static class HistoryData
        {
            /// <summary>The warehouse folder (the program's folder), ending with a separator.</summary>
            public static string MagazynDir => AppDomain.CurrentDomain.BaseDirectory;
        }
    }

    /// <summary>Settings of the part warehouse's documents.</summary>
    public static class DarConfig
    {
        public static Ustawienia Config { get; } = new Ustawienia();

        public class Ustawienia
        {
            /// <summary>The folder the exported documents (labels, photos) go to, ending with a separator.</summary>
            public string FolderDokumenty { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dokumenty") + Path.DirectorySeparatorChar;
        }
    }

    /// <summary>The shelf label: a report with the bar code of the shelf's identifier.</summary>
    public class xtraReport : XtraReport
    {
        public DetailBand Detail = new DetailBand();
        public XRBarCode xrBarCode1 = new XRBarCode();

        public xtraReport()
        {
            Bands.Add(Detail);
            Detail.Controls.Add(xrBarCode1);
        }

        /// <summary>Identifies which printout this is (a fixed id per kind of label).</summary>
        public Guid ReportId { get; set; }
    }

    /// <summary>Loads the warehouse's report layouts from their files and shows them.</summary>
    public static class ReportFactory
    {
        /// <summary>The report with the layout of the file when the file is there, else the built-in one.</summary>
        public static xtraReport LoadReport(string Sciezka)
        {
            var report = new xtraReport();
            if (File.Exists(Sciezka))
                report.LoadLayout(Sciezka);
            return report;
        }

        /// <summary>Shows the report's preview (the layout file and session are the ones it was loaded for).</summary>
        public static void ShowReport(xtraReport report, string Sciezka, Session Sesja)
        {
            report.DisplayName = Path.GetFileNameWithoutExtension(Sciezka);
            report.ShowPreview();
        }
    }

    /// <summary>What a label print job prints (EtykietaDrukJob.TypObiektuDrukowanego).</summary>
    public enum EtykietaJobType
    {
        CzescSamochodowa = 1,
        Polka = 2
    }

    /// <summary>
    /// Labels of a part for the label printer (LabelWriter 450 Duo): the part's name, the vehicle's
    /// make and model, its certificate and photo, in the label sizes the printer takes.
    /// </summary>
    public class Wydruki_LabelWriter450Duo
    {
        /// <summary>How the printer is connected.</summary>
        public enum TypDrukarki_wTMS { fUSB, fSiec }

        public string NazwaCzesci { get; set; }
        public string MarkaPojazdu { get; set; }
        public string ModelPojazdu { get; set; }
        public string Zaswiadczenie { get; set; }
        /// <summary>The photo's thumbnail path.</summary>
        public string ZdjecieLokalne { get; set; }
        /// <summary>The path of the part's file (its stored NazwaPliku).</summary>
        public string ZdjecieSciezka { get; set; }
        /// <summary>When set, the label is built but not sent to the printer.</summary>
        public bool Eksportuj { get; set; }
        public TypDrukarki_wTMS TypDrukarki { get; set; }
        /// <summary>Label size in millimetres.</summary>
        public int Wysokosc { get; set; }
        public int Szerokosc { get; set; }

        /// <summary>The last label built (its report).</summary>
        public XtraReport Wydruk { get; private set; }

        public void DrukujNiestandardowa() => Drukuj(Wysokosc > 0 ? Wysokosc : 54, Szerokosc > 0 ? Szerokosc : 101);
        public void Drukuj57x42() => Drukuj(42, 57);
        public void Drukuj55x42() => Drukuj(42, 55);
        public void Drukuj60x42() => Drukuj(42, 60);
        public void Drukuj68x45() => Drukuj(45, 68);
        public void Drukuj96x30() => Drukuj(30, 96);
        /// <summary>Prints the label in the size set on it.</summary>
        public void DrukujEtykiete() => DrukujNiestandardowa();

        /// <summary>Builds the label (height x width in mm) and prints it unless it is only exported.</summary>
        void Drukuj(int WysokoscMm, int SzerokoscMm)
        {
            var raport = new XtraReport { ReportUnit = ReportUnit.TenthsOfAMillimeter, PageHeight = WysokoscMm * 10, PageWidth = SzerokoscMm * 10, Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0), DisplayName = NazwaCzesci };
            var pasmo = new DetailBand();
            raport.Bands.Add(pasmo);
            int y = 0;
            foreach (var tekst in new[] { NazwaCzesci, (MarkaPojazdu + " " + ModelPojazdu).Trim(), Zaswiadczenie })
            {
                if (string.IsNullOrEmpty(tekst)) continue;
                pasmo.Controls.Add(new XRLabel { Text = tekst, TopF = y, WidthF = SzerokoscMm * 10, HeightF = 50 });
                y += 50;
            }
            if (!string.IsNullOrEmpty(ZdjecieLokalne))
                pasmo.Controls.Add(new XRPictureBox { ImageUrl = ZdjecieLokalne, TopF = y, WidthF = SzerokoscMm * 10, HeightF = Math.Max(0, WysokoscMm * 10 - y) });
            Wydruk = raport;
            if (!Eksportuj)
                raport.Print();
        }
    }

    /// <summary>A label waiting to be printed: what it is for (the object's kind and id), how many, and whether it was printed.</summary>
    public class EtykietaDrukJob
    {
        static int ostatnieId;

        /// <summary>A new job gets the next number and joins the queue.</summary>
        public EtykietaDrukJob() { Id = ++ostatnieId; Kolejka.Add(this); }

        /// <summary>The label jobs of this workstation waiting to be printed (and those printed, marked Wykonany).</summary>
        public static List<EtykietaDrukJob> Kolejka { get; } = new List<EtykietaDrukJob>();

        public int Id { get; }
        public DateTime DataDodania { get; set; }
        public int IdObiektuDrukowanego { get; set; }
        public EtykietaJobType TypObiektuDrukowanego { get; set; }
        public int Ilosc { get; set; }
        public bool Wykonany { get; set; }
        public Wydruki_LabelWriter450Duo WydrukEtykiety { get; set; }

        /// <summary>A label of the given printer connection and size (height x width in mm).</summary>
        public Wydruki_LabelWriter450Duo PobierzEtykiete(Wydruki_LabelWriter450Duo.TypDrukarki_wTMS Drukarka, int Wysokosc, int Szerokosc)
        {
            return new Wydruki_LabelWriter450Duo { TypDrukarki = Drukarka, Wysokosc = Wysokosc, Szerokosc = Szerokosc };
        }
    }

    /// <summary>
    /// The label of a part: a report with its name, make, model, certificate and photo, and who
    /// put it in; Nazwa is the name its exported file takes.
    /// </summary>
    public class EtykietaCzesci_Szablon : XtraReport
    {
        readonly XRLabel lNazwa = new XRLabel(), lPojazd = new XRLabel(), lZaswiadczenie = new XRLabel(), lWprowadzil = new XRLabel();
        readonly XRPictureBox pZdjecie = new XRPictureBox();

        public EtykietaCzesci_Szablon()
        {
            var pasmo = new DetailBand();
            Bands.Add(pasmo);
            float y = 0;
            foreach (XRControl c in new XRControl[] { lNazwa, lPojazd, lZaswiadczenie, lWprowadzil })
            {
                c.TopF = y; c.WidthF = 500; c.HeightF = 25; y += 25;
                pasmo.Controls.Add(c);
            }
            pZdjecie.TopF = y; pZdjecie.WidthF = 200; pZdjecie.HeightF = 150;
            pasmo.Controls.Add(pZdjecie);
        }

        /// <summary>The file name of the label: its display name as a PDF.</summary>
        public string Nazwa => (DisplayName ?? "Etykieta") + ".pdf";

        public string NazwaCzesci { get => lNazwa.Text; set => lNazwa.Text = value; }
        string marka, model;
        public string Marka { get => marka; set { marka = value; lPojazd.Text = (marka + " " + model).Trim(); } }
        public string Model { get => model; set { model = value; lPojazd.Text = (marka + " " + model).Trim(); } }
        public string Zaswiadczenie { get => lZaswiadczenie.Text; set => lZaswiadczenie.Text = value; }
        public string Zdjecie { get => pZdjecie.ImageUrl; set => pZdjecie.ImageUrl = value; }
        public string Wprowadzil { get => lWprowadzil.Text; set => lWprowadzil.Text = value; }
        public DevExpress.XtraPrinting.ExportFormat FormatEksportu { get; set; } = DevExpress.XtraPrinting.ExportFormat.Pdf;

        /// <summary>Sends the label straight to the printer, without a preview.</summary>
        public void WydrukujBezPodgladu() => Print();
    }
}
