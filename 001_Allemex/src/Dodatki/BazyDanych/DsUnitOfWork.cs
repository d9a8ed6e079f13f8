/*
 * Four static checks on an XPO Session and object, each returning true whatever arguments it gets,
 * null included. Any caller branching on them therefore always takes the true branch.
 */
using DevExpress.Xpo;

namespace Allemex.Dodatki.BazyDanych
{
    public class dsUnitOfWork
    {
        public static bool CzyZmieniony(Session Sesja, XPObject xObiekt)
        {
            return true;
        }

        public static bool CzyDoZapisania(Session Sesja, XPLiteObject xObiekt)
        {
            return true;
        }
        public static bool CzyNowy(Session Sesja, XPLiteObject xObiekt)
        {
            return true;
        }
        public static bool CzyZmodyfikowany(Session Sesja, XPLiteObject xObiekt)
        {
            return true;
        }
    }
}
