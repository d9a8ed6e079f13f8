using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    /// <summary>
    /// A purchase-document printout laid out by a user template (SzablonUrzytkownika, loaded from the
    /// downloaded layout); Initialize applies the template to this report.
    /// </summary>
    public class Inna2022 : xFormatDokumentowFPOM
    {
        public string UUID_Magazynu { get; set; }

        public SzablonWydruku SzablonUrzytkownika { get; } = new SzablonWydruku();

        /// <summary>Takes the bands of the loaded template into this report.</summary>
        public void Initialize()
        {
            foreach (Band band in new List<Band>(this.SzablonUrzytkownika.Raport.Bands))
                this.Bands.Add(band);
        }
    }

    /// <summary>A user's report layout, read from a stream.</summary>
    public class SzablonWydruku
    {
        public XtraReport Raport { get; } = new XtraReport();

        public void LoadFrom(Stream strumien) => this.Raport.LoadLayout(strumien);

        /// <summary>The names of the print templates of a form: Szablony\&lt;form name&gt;*.repx of the program's folder.</summary>
        public static List<string> Pobierz_Dostepne(string NazwaFormularza)
        {
            string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Szablony");
            if (!Directory.Exists(Folder)) return new List<string>();
            return Directory.GetFiles(Folder, NazwaFormularza + "*.repx").Select(Path.GetFileNameWithoutExtension).ToList();
        }
    }
}
