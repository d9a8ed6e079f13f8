using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraPivotGrid;

namespace Allemex.Raporty
{
    /// <summary>
    /// What the pivot report windows share: the data session, the arrangement of their pivot
    /// fields, the values they keep between openings and the choice of an export file.
    /// </summary>
    public static class methods
    {
        /// <summary>
        /// Name under which the folder of the last exported accounting file is kept.
        /// </summary>
        public const string TypPlikuKsiegowa = "Ksiegowa";

        /// <summary>
        /// Field arrangements read from the windows' pivots, kept while the pivot lives.
        /// </summary>
        private static readonly ConditionalWeakTable<Control, List<UkladPola>> Uklady = new ConditionalWeakTable<Control, List<UkladPola>>();

        /// <summary>
        /// A new unit of work on the program's database for one reading of a report.
        /// </summary>
        public static UnitOfWork UoW => new UnitOfWork();

        /// <summary>
        /// Where a pivot's field sits: its area, its place in the area and whether it shows.
        /// </summary>
        public class UkladPola
        {
            public string Nazwa { get; set; }
            public PivotArea Obszar { get; set; }
            public int Indeks { get; set; }
            public bool Widoczne { get; set; }
        }

        /// <summary>
        /// Reads the arrangement the pivots show now, so a refresh can put it back. The first time
        /// a pivot is read, it first gets the arrangement kept from an earlier opening of the
        /// window.
        /// </summary>
        public static void LoadFormLayout(List<Control> Kontrolki, string NazwaOkna)
        {
            foreach (PivotGridControl Pivot in Kontrolki.OfType<PivotGridControl>())
            {
                if (!Uklady.TryGetValue(Pivot, out _))
                    Zastosuj(Pivot, PamiecLokalna.Wczytaj<List<UkladPola>>(Klucz(NazwaOkna, Pivot)));
                Uklady.Remove(Pivot);
                Uklady.Add(Pivot, Odczytaj(Pivot));
            }
        }

        /// <summary>
        /// Puts back the arrangement read by LoadFormLayout.
        /// </summary>
        public static void RestoreFormLayout(List<Control> Kontrolki, string NazwaOkna)
        {
            foreach (PivotGridControl Pivot in Kontrolki.OfType<PivotGridControl>())
                if (Uklady.TryGetValue(Pivot, out List<UkladPola> Uklad))
                    Zastosuj(Pivot, Uklad);
        }

        /// <summary>
        /// Keeps the pivots' arrangement for the next opening of the window.
        /// </summary>
        public static void SaveFormLayout(List<Control> Kontrolki, string NazwaOkna)
        {
            foreach (PivotGridControl Pivot in Kontrolki.OfType<PivotGridControl>())
                PamiecLokalna.Zapisz(Klucz(NazwaOkna, Pivot), Odczytaj(Pivot));
        }

        /// <summary>
        /// The date kept under the name; the given default when none was kept.
        /// </summary>
        public static System.DateTime PobierzUstawienie(string Nazwa, System.DateTime Domyslna)
        {
            System.DateTime? Wartosc = PamiecLokalna.Wczytaj<System.DateTime?>(Nazwa);
            return Wartosc ?? Domyslna;
        }

        public static void ZapiszUstawienie(string Nazwa, System.DateTime Wartosc)
        {
            PamiecLokalna.Zapisz<System.DateTime?>(Nazwa, Wartosc);
        }

        /// <summary>
        /// Asks where to save an export, starting in the folder last chosen for files of the kind;
        /// null when the user cancels.
        /// </summary>
        public static string PobierzLokalizacjeSaveWin(string NazwaPliku, string TypPliku, string Opis, string Maska)
        {
            using (SaveFileDialog Okno = new SaveFileDialog { FileName = NazwaPliku, Filter = Opis + "|" + Maska, InitialDirectory = PamiecLokalna.Wczytaj<string>("Folder_" + TypPliku) })
            {
                if (Okno.ShowDialog() != DialogResult.OK)
                    return null;
                PamiecLokalna.Zapisz("Folder_" + TypPliku, System.IO.Path.GetDirectoryName(Okno.FileName));
                return Okno.FileName;
            }
        }

        private static string Klucz(string NazwaOkna, Control Kontrolka)
        {
            return NazwaOkna + "_" + Kontrolka.Name + "_Uklad";
        }

        private static List<UkladPola> Odczytaj(PivotGridControl Pivot)
        {
            return Pivot.Fields.Cast<PivotGridField>().Select(p => new UkladPola { Nazwa = p.Name, Obszar = p.Area, Indeks = p.AreaIndex, Widoczne = p.Visible }).ToList();
        }

        private static void Zastosuj(PivotGridControl Pivot, List<UkladPola> Uklad)
        {
            if (Uklad == null)
                return;
            Pivot.BeginUpdate();
            foreach (UkladPola Pole in Uklad)
            {
                PivotGridField Pivot_Pole = Pivot.Fields.Cast<PivotGridField>().FirstOrDefault(p => p.Name == Pole.Nazwa);
                if (Pivot_Pole == null)
                    continue;
                Pivot_Pole.Area = Pole.Obszar;
                Pivot_Pole.AreaIndex = Pole.Indeks;
                Pivot_Pole.Visible = Pole.Widoczne;
            }
            Pivot.EndUpdate();
        }
    }
}
