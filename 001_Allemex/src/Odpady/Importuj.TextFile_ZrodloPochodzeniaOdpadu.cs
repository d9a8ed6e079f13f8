using System.Collections.Generic;
using System.IO;
using System.Text;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>An import of dictionary data that a list window starts.</summary>
    public interface IImportDanych_UI
    {
    }
}

namespace Allemex.Odpady.Importuj
{
    /// <summary>
    /// Waste origin sources read from a text file, one a line: code;name;default (1 or T for the
    /// default source; UTF-8, lines starting with '#' are skipped).
    /// </summary>
    public class TextFile_ZrodloPochodzeniaOdpadu : IImportDanych_UI, AlleMex.Importuje.Projekt.Importuj_UI
    {
        /// <summary>
        /// Asks for the file and imports it; a source whose code is already stored is updated when
        /// ZastapIstniejace is set, otherwise left as it is.
        /// </summary>
        public void ImportDanychStart(bool ZastapIstniejace)
        {
            AlleMex.Importuje.Projekt.ImportZPlikuTekstowego.Uruchom("Import źródeł pochodzenia odpadów", "Zaimportowano źródeł pochodzenia: ", plik => Importuj(plik, ZastapIstniejace));
        }

        /// <summary>Reads the file into the program's database; returns how many sources it stored.</summary>
        public int Importuj(string Plik, bool ZastapIstniejace)
        {
            int ile = 0;
            using (var uow = new UnitOfWork(Program.Session.DataLayer))
            {
                foreach (string linia in File.ReadAllLines(Plik, Encoding.UTF8))
                {
                    if (string.IsNullOrWhiteSpace(linia) || linia.TrimStart().StartsWith("#")) continue;
                    var pola = new List<string>(linia.Split(';'));
                    while (pola.Count < 3) pola.Add("");
                    string kod = pola[0].Trim();
                    if (kod.Length == 0) continue;

                    var zrodlo = uow.FindObject<ZrodloPochodzeniaOdpadu>(CriteriaOperator.Parse("Kod = ?", kod));
                    if (zrodlo != null && !ZastapIstniejace) continue;
                    if (zrodlo == null) zrodlo = new ZrodloPochodzeniaOdpadu(uow) { Kod = kod };

                    zrodlo.ZrodloPochodzenia = pola[1].Trim();
                    zrodlo.Domyslne = pola[2].Trim() == "1" || pola[2].Trim().ToUpper() == "T";
                    zrodlo.Save();
                    ile++;
                }
                uow.CommitChanges();
            }
            return ile;
        }
    }
}
