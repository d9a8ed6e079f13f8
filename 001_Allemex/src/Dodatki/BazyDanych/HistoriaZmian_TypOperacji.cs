/*
 * Three change kinds, numbered 0 to 2, each labelled in Polish by its Description attribute.
 */
using System.ComponentModel;

namespace Allemex.Dodatki.BazyDanych
{
    public enum HistoriaZmian_TypOperacji
    {
        [Description("Dodanie")]
        Dodanie = 0,
        [Description("Modyfikacja")]
        Modyfikacja = 1,
        [Description("Usunięcie")]
        Usuniecie = 2
    }
}
