using System.Linq;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>The windows open in the centre of the program, reached by the windows that act on them.</summary>
    public static class WCentrum
    {
        /// <summary>The open list of decisions (null when it is not open).</summary>
        public static ListaDecyzjiOkno Formatka_ListaDecyzji_Okno => Application.OpenForms.OfType<ListaDecyzjiOkno>().LastOrDefault();
    }
}
