using System;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Common steps of the document numbering and printing of the dismantling station.
    /// </summary>
    public static class Ogolne
    {
        /// <summary>Raised each time a document has taken its number from a series.</summary>
        public static event EventHandler NumeracjaZapisana;

        /// <summary>
        /// Marks that a number was taken: the series counter was advanced in the document's session
        /// (saved with it), and those who show series (their lists, the numbering settings) are told.
        /// </summary>
        public static void ZapiszNumeracje()
        {
            OstatniaNumeracja = DateTime.Now;
            NumeracjaZapisana?.Invoke(null, EventArgs.Empty);
        }

        /// <summary>When a document last took its number (DateTime.MinValue: not yet).</summary>
        public static DateTime OstatniaNumeracja { get; private set; }

        /// <summary>
        /// The next internal number for a column of a table: one more than the highest number the
        /// stored values end with (after their last '_'), 1 when there is none.
        /// </summary>
        public static int PobierzMax_Funkcja_(DevExpress.Xpo.Session Sesja, string Tabela, string Kolumna)
        {
            int max = 0;
            foreach (var klasa in Sesja.Dictionary.Classes)
            {
                if (klasa.ClassType == null || (klasa.TableName != Tabela && klasa.ClassType.Name != Tabela)) continue;
                foreach (object obiekt in new DevExpress.Xpo.XPCollection(Sesja, klasa.ClassType))
                {
                    string wartosc = System.Convert.ToString(klasa.FindMember(Kolumna)?.GetValue(obiekt));
                    if (int.TryParse(wartosc?.Substring(wartosc.LastIndexOf('_') + 1), out int numer) && numer > max)
                        max = numer;
                }
            }
            return max + 1;
        }

        /// <summary>
        /// Początek bieżącego zakresu wydruków: dzisiejszy dzień; pozycje wystawione przed nim
        /// uchodzą za wydrukowane (SprawdzWydruki).
        /// </summary>
        public static DateTime OkreslZakres()
        {
            return DateTime.Today;
        }

        /// <summary>Województwo kodu pocztowego ze słownika kodów (null, gdy kodu w nim nie ma).</summary>
        public static string Wojewodztwo(string KodPocztowy)
        {
            return Allemex.Dodatki.KodPocztowy.ZnajdzWojewodztwo(DevExpress.Xpo.Session.DefaultSession, KodPocztowy ?? "");
        }
    }
}
