using Allemex.Dodatki.Slowniki;
using Allemex.Odpady;
using System;

namespace Allemex.Dodatki
{
    /// <summary>
    /// The area a report row names by its code (PozycjaRaportu.Obszar as text): the code and its
    /// description, the RodzajObszaru value (town or country) the code stands for.
    /// </summary>
    public class Fin_Obszar
    {
        public string Kod { get; }

        /// <summary>The description of the RodzajObszaru the code names; a code naming none stays as given.</summary>
        public string Opis { get; }

        public Fin_Obszar(string Kod)
        {
            this.Kod = Kod;
            this.Opis = int.TryParse(Kod, out int Numer) && Enum.IsDefined(typeof(RodzajObszaru), Numer)
                ? ((RodzajObszaru)Numer).GetDescription() : Kod;
        }

        public static explicit operator Fin_Obszar(string Kod) => new Fin_Obszar(Kod);
    }
}
