/*
 * Declares one static, non-inlined method that takes no arguments and returns nothing.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Allemex.Terminarze
{
    public class Termin
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SprawdzStruktureSQL() { }
    }
}
