/*
 * Carries a vehicle string and a document string as a plain settable data object with no logic.
 */
using Refit;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEP_DemontazInfo_ViewModel
    {
        /// <summary>
        /// Both fields stay null until assigned.
        /// </summary>
        private string _Pojazd;
        private string _Dokument;

        /// <summary>
        /// Pojazd
        /// </summary>
        public string Pojazd { get => _Pojazd; set => _Pojazd = value; }
        /// <summary>
        /// Dokument
        /// </summary>
        public string Dokument { get => _Dokument; set => _Dokument = value; }
    }
}
