using System.Collections.Generic;

namespace Allemex.Dodatki
{
    /// <summary>
    /// The parties of a printout (the contractor, the company's stamp), in the order they were added;
    /// the printout's bands read them from this list. The three switches say which address parts the
    /// printout shows (the main address, the correspondence address, the bank account).
    /// </summary>
    public class Kontrahenci : List<object>
    {
        public Kontrahenci(bool adresGlowny, bool adresKorespondencyjny, bool rachunekBankowy)
        {
            this.AdresGlowny = adresGlowny;
            this.AdresKorespondencyjny = adresKorespondencyjny;
            this.RachunekBankowy = rachunekBankowy;
        }

        public bool AdresGlowny { get; }

        public bool AdresKorespondencyjny { get; }

        public bool RachunekBankowy { get; }

        /// <summary>Adds a party once; null is skipped.</summary>
        public void AddRecord(object podmiot)
        {
            if (podmiot != null && !this.Contains(podmiot))
                this.Add(podmiot);
        }

        /// <summary>The added record of the party, or null when it was not added.</summary>
        public object this[object podmiot] => podmiot != null && this.Contains(podmiot) ? podmiot : null;
    }
}
