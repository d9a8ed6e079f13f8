using System;

namespace Allemex.Dodatki
{
    public static class DecimalExt
    {
        public static String ToDotString(this Decimal value) => null;
    }
}
