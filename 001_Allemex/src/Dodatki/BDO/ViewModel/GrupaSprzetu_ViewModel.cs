/*
 * Static helpers that take a number string; PobierzKod returns null and PobierzNumer returns 0 for
 * any input.
 */
using System;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class GrupaSprzetu_ViewModel
    {
        public static String PobierzKod(string Numer)
        {
            return null;
        }

        public static Int32 PobierzNumer(String Numer)
        {
            return 0;
        }
    }
}
