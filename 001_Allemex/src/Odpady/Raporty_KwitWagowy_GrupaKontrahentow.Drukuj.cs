/*
 * Prints the report through WydrukSzablonu, previewing it when Podglad is set.
 */
namespace Allemex.Odpady
{
    public partial class Raporty_KwitWagowy_GrupaKontrahentow
    {
        void DrukujRaport(object Dane, string Szablon, bool Podglad) => WydrukSzablonu.Drukuj(Dane, Szablon, Podglad);
    }
}
