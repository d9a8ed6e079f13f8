// Stand-in for StarDP8340.Termo and StarDP8340.PrinterDefaults: the thermal print station of the printer library. No station is attached here: printing sends nothing.
using System.Collections;

namespace StarDP8340
{
    public static class PrinterDefaults
    {
        /// <summary>The head temperature the station prints with unless told otherwise.</summary>
        public static int Temperatura { get; set; } = 8;
    }

    public static class Termo
    {
        /// <summary>Prints the pages at the given head temperature (here: no station, nothing is sent).</summary>
        public static void Drukuj(IEnumerable Strony, int Temperatura) { }
    }
}
