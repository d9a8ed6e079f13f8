using System;
using Allemex.Kontrahenci;

namespace Allemex.Odpady.ViewModel
{
    /// <summary>
    /// Data of one civil-law transactions tax (PCC) declaration for a purchase document: the
    /// seller who is the taxpayer, the date of the purchase and the taxed value.
    /// </summary>
    public class PCC_PlatnikViewModel
    {
        public xKontrahent Platnik { get; set; }
        public DateTime DataCzynnosci { get; set; }
        public decimal Podstawa { get; set; }
        public string NumerDokumentu { get; set; }
    }
}
