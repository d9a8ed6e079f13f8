/*
 * Lists deposit intakes through the shared session-document list, ordered by issue date and then
 * by descending Id when dates tie.
 */
using System.Linq;

namespace Allemex.Odpady
{
    /// <summary>The deposit intakes of a session, newest first.</summary>
    public class PrzyjecieDepozytowe_Lista_Okno : ListaDokumentowSesji_Okno<PrzyjecieDepozytowe>
    {
        public PrzyjecieDepozytowe_Lista_Okno()
            : base("Przyjęcia depozytowe", q => q.OrderByDescending(p => p.DataWystawienia).ThenByDescending(p => p.Id))
        {
        }

        public PrzyjecieDepozytowe_Lista_Okno Okno_Dokument => this;
    }
}
