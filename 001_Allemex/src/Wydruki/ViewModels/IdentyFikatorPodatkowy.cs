/*
 * Carries a tax identifier as thirteen separate string parts for a printout view; it only stores
 * them, and no code here joins, splits or checks the parts.
 */
namespace Allemex.Wydruki.ViewModels
{
    public class IdentyFikatorPodatkowy
    {
        /// <summary>
        /// The null! initialisers only silence nullable warnings, so every part stays null until it
        /// is set.
        /// </summary>
        public string TaxIdPart1 { get; set; } = null!;
        public string TaxIdPart2 { get; set; } = null!;
        public string TaxIdPart3 { get; set; } = null!;
        public string TaxIdPart4 { get; set; } = null!;
        public string TaxIdPart5 { get; set; } = null!;
        public string TaxIdPart6 { get; set; } = null!;
        public string TaxIdPart7 { get; set; } = null!;
        public string TaxIdPart8 { get; set; } = null!;
        public string TaxIdPart9 { get; set; } = null!;
        public string TaxIdPart10 { get; set; } = null!;
        public string TaxIdPart11 { get; set; } = null!;
        public string TaxIdPart12 { get; set; } = null!;
        public string TaxIdPart13 { get; set; } = null!;
    }
}
