using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraReports.UI;

namespace Allemex.Dodatki
{
    /// <summary>How a printout made from a report template is run: the template file, preview or print, and the values of its parameters.</summary>
    public class KonfiguracjaRaportu
    {
        public string PlikSzablonu { get; set; }
        public bool Podglad { get; set; }
        public List<Tuple<string, object>> Parametry { get; } = new List<Tuple<string, object>>();
    }
}

namespace Allemex.Odpady.Faktury
{
    /// <summary>Printing the invoice documents from their report templates.</summary>
    public static class Drukowanie
    {
        /// <summary>
        /// Loads the template (a missing file is reported as such), gives it the documents as data
        /// and the parameters' values, then shows the preview or prints it.
        /// </summary>
        public static void Drukuj(Allemex.Dodatki.KonfiguracjaRaportu Ustawienia, List<object> Dane)
        {
            if (!File.Exists(Ustawienia.PlikSzablonu))
                throw new FileNotFoundException("Brak szablonu wydruku.", Ustawienia.PlikSzablonu);
            var raport = new XtraReport();
            raport.LoadLayout(Ustawienia.PlikSzablonu);
            raport.DataSource = Dane;
            foreach (var parametr in Ustawienia.Parametry)
                raport.Parameters[parametr.Item1.TrimStart('@')].Value = parametr.Item2;
            if (Ustawienia.Podglad)
                raport.ShowPreviewDialog();
            else
                raport.Print();
        }

        /// <summary>
        /// A document's template printout: the layout Szablon of the templates' folder over the
        /// document, previewed or printed, or only built when Eksport (the caller writes it out).
        /// </summary>
        public static T Wydruk<T>(T Raport, string Szablon, object Dokument, bool Podglad, bool Eksport) where T : XtraReport
        {
            string PlikSzablonu = Path.Combine(Sesje.Urzad.KatalogSzablonow, Szablon);
            if (!File.Exists(PlikSzablonu))
                throw new FileNotFoundException("Brak szablonu wydruku.", PlikSzablonu);
            Raport.LoadLayout(PlikSzablonu);
            Raport.DataSource = new List<object> { Dokument };
            if (!Eksport)
            {
                if (Podglad)
                    Raport.ShowPreviewDialog();
                else
                    Raport.Print();
            }
            return Raport;
        }
    }
}
