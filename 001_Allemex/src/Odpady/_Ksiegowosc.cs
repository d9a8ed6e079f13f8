using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Allemex.Odpady
{
    /// <summary>What an export to an accounting program needs: the branch it is for and the folder its files go to.</summary>
    public abstract class UstawieniaProgramuKsiegowego
    {
        public int Oddzial { get; set; }
        public string Katalog { get; set; }
    }

    /// <summary>The settings of the Symfonia FK export of a kind of documents.</summary>
    public class SymfoniaFTUstawienia : UstawieniaProgramuKsiegowego
    {
        public enum SymfoniaFTTypUstawien { PCC3 }
    }

    /// <summary>The settings of the Comarch Optima export of a kind of documents.</summary>
    public class ComarchOptimaUstawienia : UstawieniaProgramuKsiegowego
    {
        public enum ComarchOptimaTypUstawien { FINANSE_Rejestr_VAT }
    }

    /// <summary>
    /// The exports of the equipment documents to accounting programs. Their files are text, one
    /// document a line: number; issue date (yyyy-MM-dd); contractor; tax id; net; tax; gross
    /// (amounts with a dot), the columns of the documents this program keeps.
    /// </summary>
    public static class _Ksiegowosc
    {
        /// <summary>
        /// The settings of the export of the kind for the branch: its folder is the key
        /// "(kind)_(branch)" of section Ksiegowosc in program.ini, else Eksport\(program) beside the program.
        /// </summary>
        public static UstawieniaProgramuKsiegowego pobierzUstawieniaProgramuKsiegowegoDlaTypDokumentu(Enum Typ, int Oddzial)
        {
            UstawieniaProgramuKsiegowego ustawienia = Typ is ComarchOptimaUstawienia.ComarchOptimaTypUstawien ? new ComarchOptimaUstawienia() : (UstawieniaProgramuKsiegowego)new SymfoniaFTUstawienia();
            string katalog = Program.plikIni.ReadValue("Ksiegowosc", Typ + "_" + Oddzial);
            ustawienia.Oddzial = Oddzial;
            ustawienia.Katalog = string.IsNullOrEmpty(katalog) ? Path.Combine(System.Windows.Forms.Application.StartupPath, "Eksport", ustawienia is ComarchOptimaUstawienia ? "ComarchOptima" : "SymfoniaFK") : katalog;
            return ustawienia;
        }

        /// <summary>The document's line of an export file.</summary>
        public static string Wiersz(UKS_Sprzet Dokument) => string.Join(";", new[]
        {
            Dokument.Numer, Dokument.DataWystawienia.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), Dokument.Kontrahent?.Nazwa, Dokument.Kontrahent?.NIP,
            Dokument.WartoscNetto.ToString("0.00", CultureInfo.InvariantCulture), Dokument.WartoscPodatku.ToString("0.00", CultureInfo.InvariantCulture),
            (Dokument.WartoscNetto + Dokument.WartoscPodatku).ToString("0.00", CultureInfo.InvariantCulture)
        }.Select(p => (p ?? "").Replace(";", ",")));

        /// <summary>Writes the documents' lines to the named file of the settings' folder; returns its path.</summary>
        public static string ZapiszPlik(UstawieniaProgramuKsiegowego Ustawienia, string Nazwa, IEnumerable<UKS_Sprzet> Dokumenty)
        {
            Directory.CreateDirectory(Ustawienia.Katalog);
            string plik = Path.Combine(Ustawienia.Katalog, string.Concat(Nazwa.Select(z => Path.GetInvalidFileNameChars().Contains(z) ? '_' : z)) + ".txt");
            File.WriteAllLines(plik, Dokumenty.Select(Wiersz));
            return plik;
        }
    }
}
