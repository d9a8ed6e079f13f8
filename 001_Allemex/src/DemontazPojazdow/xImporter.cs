using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Imports the vehicle catalogue from text files the user picks: ';'-separated, the first
    /// line naming the columns by the catalogue's field names (Sl_Pojazdow); columns of other
    /// names are skipped. A vehicle of the same make, model, name and year already in the
    /// catalogue is updated, not repeated.
    /// </summary>
    public class xImporter
    {
        private readonly string TytulOkna;

        public xImporter(string TytulOkna)
        {
            this.TytulOkna = TytulOkna;
        }

        /// <summary>Asks for the files and imports each; returns how many vehicles were added or updated.</summary>
        public int ImportukjPliki()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Title = TytulOkna, Multiselect = true, Filter = "Pliki tekstowe (*.csv;*.txt)|*.csv;*.txt" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return 0;
                int razem = 0;
                foreach (string plik in dialog.FileNames)
                    using (UnitOfWork sesja = Slowniki_DataContext.Instancja.UnitOfWork())
                    {
                        razem += ImportujTekst(File.ReadAllText(plik, Encoding.UTF8), sesja);
                        sesja.CommitChanges();
                    }
                return razem;
            }
        }

        /// <summary>Imports one file's text into the session (not committed); returns the number of vehicles read.</summary>
        public static int ImportujTekst(string Tekst, Session Sesja)
        {
            string[] wiersze = Tekst.Replace("\r", "").Split('\n').Where(w => w.Trim() != "").ToArray();
            if (wiersze.Length < 2) return 0;
            PropertyInfo[] kolumny = wiersze[0].Split(';').Select(n => typeof(Pojazd).GetProperty(n.Trim())).ToArray();
            List<Pojazd> katalog = new XPCollection<Pojazd>(Sesja).ToList();
            int liczba = 0;
            foreach (string wiersz in wiersze.Skip(1))
            {
                string[] pola = wiersz.Split(';');
                Pojazd nowy = new Pojazd(Sesja);
                for (int i = 0; i < kolumny.Length && i < pola.Length; i++)
                {
                    if (kolumny[i] == null || !kolumny[i].CanWrite || kolumny[i].Name == Sl_Pojazdow.Pole_Id || pola[i].Trim() == "") continue;
                    kolumny[i].SetValue(nowy, Convert.ChangeType(pola[i].Trim().Replace(',', '.'), kolumny[i].PropertyType, CultureInfo.InvariantCulture));
                }
                Pojazd istniejacy = katalog.FirstOrDefault(p => p != nowy && p.Marka == nowy.Marka && p.Model == nowy.Model && p.Nazwa == nowy.Nazwa && p.RokProdukcji == nowy.RokProdukcji);
                if (istniejacy != null)
                {
                    foreach (PropertyInfo kolumna in kolumny.Where(k => k != null && k.CanWrite && k.Name != Sl_Pojazdow.Pole_Id))
                        kolumna.SetValue(istniejacy, kolumna.GetValue(nowy));
                    nowy.Delete();
                }
                else
                    katalog.Add(nowy);
                liczba++;
            }
            return liczba;
        }
    }
}
