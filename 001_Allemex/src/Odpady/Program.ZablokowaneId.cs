using System.Collections.Generic;

namespace Allemex
{
    public static partial class Program
    {
        /// <summary>Ids of counterparties the program has blocked from new documents.</summary>
        public static readonly HashSet<int> Zablokowane = new HashSet<int>();

        public static bool ZablokowaneId(int Id)
        {
            return Zablokowane.Contains(Id);
        }
    }
}
