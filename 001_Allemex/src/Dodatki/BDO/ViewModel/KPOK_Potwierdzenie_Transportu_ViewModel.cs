/*
 * Pairs an identifier with a non-nullable DateTime, which is DateTime.MinValue when never set.
 */
using System;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KPOK_Potwierdzenie_Transportu_ViewModel
    {
        public string kpokId { get; set; }

        public DateTime receiptEndingTime { get; set; }
    }
}
