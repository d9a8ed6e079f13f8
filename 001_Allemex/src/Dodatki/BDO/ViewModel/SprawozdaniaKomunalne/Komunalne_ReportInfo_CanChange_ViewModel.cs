/*
 * Each of the nine status flags starts true, so a new instance reads true for every status until a
 * caller clears a flag.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaKomunalne
{
    public class Komunalne_ReportInfo_CanChange_ViewModel
    {
        /// <summary>
        /// No flag depends on another, so each must be set or cleared on its own.
        /// </summary>
        public bool Draft { get; set; } = true;
        public bool InProgress { get; set; } = true;
        public bool Submitted { get; set; } = true;
        public bool Confirmed { get; set; } = true;
        public bool Rejected { get; set; } = true;
        public bool ForCorrection { get; set; } = true;
        public bool Corrected { get; set; } = true;
        public bool WithoutRecognition { get; set; } = true;
        public bool Withdrawn { get; set; } = true;
    }

}
