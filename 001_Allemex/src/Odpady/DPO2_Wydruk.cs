using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    /// <summary>
    /// What a printed document hands its template: the values of its parameters and its images.
    /// </summary>
    public class ReportParameters
    {
        public List<DocumentParameters> Parametry { get; } = new List<DocumentParameters>();
        public List<xFotoSchemat> Schematy { get; } = new List<xFotoSchemat>();
    }

    /// <summary>A value of the document printed under the template's parameter Nazwa.</summary>
    public class DocumentParameters
    {
        public DocumentParameters(object Dokument, string Nazwa, object Wartosc)
        {
            this.Dokument = Dokument;
            this.Nazwa = Nazwa;
            this.Wartosc = Wartosc;
        }

        public object Dokument { get; }
        public string Nazwa { get; }
        public object Wartosc { get; }
    }

    /// <summary>An image (a file's bytes, null when there is none) printed in the template's picture Nazwa.</summary>
    public class xFotoSchemat
    {
        public xFotoSchemat(object Dokument, string Nazwa, byte[] Obraz)
        {
            this.Dokument = Dokument;
            this.Nazwa = Nazwa;
            this.Obraz = Obraz;
        }

        public object Dokument { get; }
        public string Nazwa { get; }
        public byte[] Obraz { get; }
    }

    /// <summary>The parameters every printed document fills: place, date and author of the printout.</summary>
    public static class ReportClass
    {
        public const string Miejscowosc = "Miejscowosc";
        public const string Data = "Data";
        public const string AutorDokumentu = "AutorDokumentu";
    }

    /// <summary>Fills a document's template with its values.</summary>
    public static class ReportDane
    {
        /// <summary>
        /// The template Szablon (beside the program) when there is one, else an empty report, with
        /// each parameter set to its value and each image put into the picture of its name.
        /// </summary>
        public static XtraReport Tworz(ReportParameters Parametry, object Dokument, string Szablon)
        {
            XtraReport Raport = new XtraReport();
            string Plik = Path.Combine(Application.StartupPath, Szablon);
            if (File.Exists(Plik)) Raport.LoadLayout(Plik);
            Raport.RequestParameters = false;
            foreach (DocumentParameters Parametr in Parametry.Parametry)
                Raport.Parameters[Parametr.Nazwa].Value = Parametr.Wartosc;
            foreach (xFotoSchemat Schemat in Parametry.Schematy)
            {
                if (Schemat.Obraz != null && Raport.FindControl(Schemat.Nazwa, true) is XRPictureBox Obraz)
                    Obraz.Image = Image.FromStream(new MemoryStream(Schemat.Obraz));
            }
            return Raport;
        }
    }

    /// <summary>Files the printouts read.</summary>
    public static class Macierz
    {
        /// <summary>The file's bytes; null when there is no such file.</summary>
        public static byte[] PobierzPlik(string Sciezka) => File.Exists(Sciezka) ? File.ReadAllBytes(Sciezka) : null;
    }

    /// <summary>The folders of the printouts, beside the program; each ends with a separator.</summary>
    public static class Dysk
    {
        /// <summary>The company stamps, one image per company (its Oznaczenie + ".jpg").</summary>
        public static string ObrazAktualnaPieczatka => Path.Combine(Application.StartupPath, "Obrazy", "Pieczatki") + Path.DirectorySeparatorChar;

        /// <summary>The operators' signatures, one image per operator (their full name + ".jpg").</summary>
        public static string ObrazPodpis => Path.Combine(Application.StartupPath, "Obrazy", "Podpisy") + Path.DirectorySeparatorChar;

        /// <summary>The folder the documents are saved to as PDF (the reports' folder).</summary>
        public static string ScciezkaEksportu => Opakowania.KatalogRaportow;
    }

    /// <summary>Exports the user places.</summary>
    public static class Exports
    {
        /// <summary>
        /// The file the user chooses for a PDF report, without its extension; choosing none cancels
        /// the export.
        /// </summary>
        public static string ScciezkaWyborRaport
        {
            get
            {
                using (SaveFileDialog Okno = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf" })
                {
                    if (Okno.ShowDialog() != DialogResult.OK) throw new OperationCanceledException("Nie wybrano pliku.");
                    return Path.ChangeExtension(Okno.FileName, null);
                }
            }
        }
    }
}
