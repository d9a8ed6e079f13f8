/*
 * An XPO persistent object type bound to a session; its two static GetNextValue overloads return 0
 * for any data layer, prefix or document type, and Popraw has an empty body.
 */
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    public class GeneratorSeriiNumeracji : XPBaseObject
    {
        public GeneratorSeriiNumeracji(Session session) : base(session)
        {
        }
        public static int GetNextValue(IDataLayer dataLayer, string sequencePrefix, int typDokumentu)
        {
            return 0;
        }
        public static int GetNextValue(string sequencePrefix, int typDokumentu)
        {
            return 0;
        }
        public static void Popraw()
        {

        }
    }
}
