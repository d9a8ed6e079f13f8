using System;
using Allemex.Odpady;

namespace Allemex.Dodatki.Slowniki
{
    /// <summary>
    /// The definition of a document type stored as a number (Allemex.Dodatki.TypDokumentu): its
    /// description for the lists.
    /// </summary>
    public class TypDokumentu
    {
        public Allemex.Dodatki.TypDokumentu Typ { get; private set; }

        public string Opis { get; private set; }

        /// <summary>A number the enum does not define throws ArgumentOutOfRangeException.</summary>
        public static TypDokumentu WczytajDefinicje(int typ)
        {
            if (!Enum.IsDefined(typeof(Allemex.Dodatki.TypDokumentu), typ))
                throw new ArgumentOutOfRangeException(nameof(typ));

            var t = (Allemex.Dodatki.TypDokumentu)typ;
            return new TypDokumentu { Typ = t, Opis = t.GetDescription() };
        }
    }
}
