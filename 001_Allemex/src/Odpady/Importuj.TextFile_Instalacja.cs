using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace AlleMex.Importuje.Projekt
{
    /// <summary>
    /// An import that asks the user for its source and reads it in.
    /// </summary>
    public interface Importuj_UI
    {
        void ImportDanychStart(bool ZastapIstniejace = false);
    }

    /// <summary>Asks for a text file, imports it and tells how many records the import stored.</summary>
    public static class ImportZPlikuTekstowego
    {
        public static void Uruchom(string Tytul, string Komunikat, Func<string, int> Importuj)
        {
            using (var okno = new OpenFileDialog { Title = Tytul, Filter = "Pliki tekstowe (*.txt;*.csv)|*.txt;*.csv|Wszystkie pliki (*.*)|*.*" })
            {
                if (okno.ShowDialog() != DialogResult.OK) return;
                int ile = Importuj(okno.FileName);
                MessageBox.Show(Komunikat + ile, Tytul, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}

namespace Allemex.Odpady.Importuj
{
    /// <summary>
    /// Installations read from a text file, one a line: name;description;street;postal code;town
    /// (UTF-8, fields after the name may be left out, lines starting with '#' are skipped).
    /// </summary>
    public class TextFile_Instalacja : AlleMex.Importuje.Projekt.Importuj_UI
    {
        readonly List<int> zaimportowane = new List<int>();

        /// <summary>Keys of the installations the last import stored.</summary>
        public IReadOnlyList<int> Zaimportowane => zaimportowane;

        /// <summary>
        /// Asks for the file and imports it; an installation whose name is already stored is updated
        /// when ZastapIstniejace is set, otherwise left as it is.
        /// </summary>
        public void ImportDanychStart(bool ZastapIstniejace)
        {
            AlleMex.Importuje.Projekt.ImportZPlikuTekstowego.Uruchom("Import instalacji", "Zaimportowano instalacji: ", plik => Importuj(plik, ZastapIstniejace));
        }

        /// <summary>Reads the file into the program's database; returns how many installations it stored.</summary>
        public int Importuj(string Plik, bool ZastapIstniejace)
        {
            zaimportowane.Clear();
            using (var uow = new UnitOfWork(Program.Session.DataLayer))
            {
                var nowe = new List<Instalacja>();
                foreach (string linia in File.ReadAllLines(Plik, Encoding.UTF8))
                {
                    if (string.IsNullOrWhiteSpace(linia) || linia.TrimStart().StartsWith("#")) continue;
                    string[] pola = linia.Split(';');
                    string nazwa = pola[0].Trim();
                    if (nazwa.Length == 0) continue;

                    var instalacja = uow.FindObject<Instalacja>(CriteriaOperator.Parse("Nazwa = ?", nazwa));
                    if (instalacja != null && !ZastapIstniejace) continue;
                    if (instalacja == null) instalacja = new Instalacja(uow) { Nazwa = nazwa };

                    string Pole(int i) => pola.Length > i ? pola[i].Trim() : "";
                    instalacja.Opis = Pole(1);
                    instalacja.Adres_Ulica = Pole(2);
                    instalacja.Adres_KodPocztowy = Pole(3);
                    instalacja.Adres_Miasto = Pole(4);
                    instalacja.Save();
                    nowe.Add(instalacja);
                }
                uow.CommitChanges();
                foreach (var instalacja in nowe) zaimportowane.Add(instalacja.Id);
            }
            return zaimportowane.Count;
        }

        /// <summary>Reloads the imported installations in the program's session, which the list shows.</summary>
        public void OdswiezListe()
        {
            foreach (int id in zaimportowane)
                Program.Session.GetObjectByKey<Instalacja>(id, true);
        }
    }
}
