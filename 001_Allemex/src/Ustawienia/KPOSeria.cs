/*
 * Plain settings row for a KPO series, with its table name in the static Tabela field.
 */
using DevExpress.Xpo;


namespace Allemex.Ustawienia
{
    public class KPOSeria
    {
        public int Id { get; set; }
        public string Seria { get; set; }
        public string SeriaPrzyjec { get; set; }
        public int KolejnyNumer { get; set; }
        public int KolejnyNumerPrzyjec { get; set; }
        public int Domyslna { get; set; }
        public string Opis { get; set; }

        public static string Tabela = "dokumenty_kpo_ustawienia";

        public override string ToString()
        {
            // Shows the stored number plus one, so KolejnyNumer 41 displays as [ostatni nr: 42].
            return $"{Seria} - [ostatni nr: {KolejnyNumer + 1}]";
        }
    }
}
