using System;

namespace Allemex.Odpady
{
    /// <summary>What an edit window has done with a document line since it was loaded.</summary>
    public enum EditStatus
    {
        Unchanged,
        New,
        Modified,
        Deleted
    }

    /// <summary>Where the accepted equipment of a document goes; BRAK: nowhere (internal, nothing is written).</summary>
    public enum Odbiorca
    {
        BRAK,
        KONTENER,
        MAGAZYN
    }

    /// <summary>An item of a combo box: a number (a key or a code) with the text shown for it.</summary>
    public class ComboBoxPozycja
    {
        public ComboBoxPozycja(int NrPoz, string Opis)
        {
            this.NrPoz = NrPoz;
            this.Opis = Opis;
        }

        public int NrPoz { get; }
        public string Opis { get; }

        public override string ToString() => Opis;
    }

    /// <summary>The cash operations of this installation.</summary>
    public static class Kasa_Operacja
    {
        /// <summary>The date of the cash operations: the day the program works on (today unless set).</summary>
        public static DateTime Data { get; set; } = DateTime.Today;

        /// <summary>The number of the unit (commune office) this installation serves: NrJednostki of section Kasa in program.ini, 0 when unset.</summary>
        public static int NrJednostki
        {
            get
            {
                int nr;
                return Int32.TryParse(Program.plikIni.ReadValue("Kasa", "NrJednostki"), out nr) ? nr : 0;
            }
        }
    }
}
