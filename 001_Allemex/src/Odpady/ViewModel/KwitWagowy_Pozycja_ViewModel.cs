using System.Windows.Forms;

namespace Allemex.Odpady.ViewModel {
    /// <summary>
    /// Weighbridge ticket line. Gross, net, tare, contamination and net value are stored as given;
    /// this class computes none of them, so whoever fills it keeps them consistent.
    /// </summary>
    public class KwitWagowy_Pozycja_ViewModel {

        public string KodKreskowy { get; set; }

        public string KodTowaru { get; set; }

        public string NazwaTowaru { get; set; }

        public string KodOdpadu { get; set; }

        public string Jednostka { get; set; }

        public decimal MasaBrutto { get; set; }

        public decimal MasaTowaru { get; set; }

        public decimal MasaTara { get; set; }

        public decimal Zanieczyszczenia { get; set; }

        public decimal CenaNetto { get; set; }

        public decimal WartoscNetto { get; set; }

        public string KodKontenera { get; set; }

        public string NrEwidencyjnyKontenera { get; set; }

        public KwitWagowy_Pozycja_ViewModel() {
        }
    }
}
