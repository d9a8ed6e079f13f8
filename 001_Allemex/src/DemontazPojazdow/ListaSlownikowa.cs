namespace Allemex.DemontazPojazdow
{
    /// <summary>Entries of dictionary lists shown in combo boxes.</summary>
    public static class ListaSlownikowa
    {
        /// <summary>A list entry: its code (identyfikator) and the text shown for it.</summary>
        public class StrUstIdx
        {
            public string identyfikator;
            public string nazwa;

            public StrUstIdx(string identyfikator, string nazwa)
            {
                this.identyfikator = identyfikator;
                this.nazwa = nazwa;
            }

            public override string ToString() { return nazwa; }
        }
    }
}
