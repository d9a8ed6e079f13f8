/*
 * Holds one printable line item: its ordinal, waste details, quantity, prices and VAT, plus
 * contractor and pickup data. It only stores values and computes nothing.
 */
namespace Allemex.Wydruki.ViewModels
{
    public class Pozycja_ViewModel
    {
        public int Lp { get; set; } = 0;
        public string Nazwa { get; set; } = null!;
        public string KodOdpadu { get; set; } = null!;
        public string RodzajOdpadu { get; set; } = null!;
        public string RodzajOperacji { get; set; } = null!;
        public decimal Ilosc { get; set; } = 0;
        /// <summary>
        /// This is not derived from Ilosc, so the two can disagree unless whoever fills them keeps
        /// them in step.
        /// </summary>
        public string Ilosc_Format { get; set; } = null!;
        public string Jednostka { get; set; } = null!;
        public decimal CenaBrutto { get; set; } = 0;
        public decimal CenaNetto { get; set; } = 0;
        public string CenaNetto_Format { get; set; } = null!;
        /// <summary>
        /// Net, gross and VAT values have independent setters, and nothing keeps gross equal to net
        /// plus VAT.
        /// </summary>
        public decimal WartoscNetto { get; set; } = 0;
        public decimal WartoscBrutto { get; set; } = 0;
        public decimal WartoscVAT { get; set; } = 0;
        public string NazwaStawkiVAT { get; set; } = null!;
        public string Kraj { get; set; } = null!;
        public string Kontrahent { get; set; } = null!;
        public string MiejsceOdbioru { get; set; } = null!;
        public string OsobaKontaktowa { get; set; } = null!;
        public string SposobPrzygotowania { get; set; } = null!;
        public string Uwagi { get; set; } = null!;
        public string GodzinyPracy { get; set; } = null!;
    }


}
