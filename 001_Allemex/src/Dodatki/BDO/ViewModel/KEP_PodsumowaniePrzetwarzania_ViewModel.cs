using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// Each of the three summaries (processed, produced and transferred waste) is held twice: once
    /// as a raw JObject and once as a typed list of rows. Nothing in this class keeps the two forms
    /// in step, so code that fills one must fill the other if both are read. Any of the six may be
    /// null when left unset.
    /// </summary>
    public class KEP_PodsumowaniePrzetwarzania_ViewModel
    {
        /// <summary>
        /// Dane dotyczące odpadów zebranych i przetworzonych
        /// gdzie o referencji „Dane dotyczące odpadów zebranych i przetworzonych” przyjęto następującą definicję:
        /// Przedstawiamy punkty znajdujące się w tym polu oraz ich rozbicie na poszczególne filtry , zgodnie z systuacją biznesową co może wystąpić na stacji.
        /// To pole służy do podsumowania wszystkich odpadów przetwarzanych.
        /// </summary>
        public JObject dismantleProcessedWasteSummary { get; set; }

        /// <summary>
        /// Dane dotyczące odpadów wytworzonych w wyniku demontażu
        /// gdzie o referencji „Dane dotyczące odpadów wytworzonych w wyniku demontażu” przyjęto następującą definicję:
        /// Przedstawiamy punkty znajdujące się w tym polu oraz ich rozbicie na poszczególne filtry , zgodnie z systuacją biznesową co może wystąpić na stacji.
        /// To pole służy do podsumowania wszystkich odpadów wytworzonych w wyniku tego procesu na stacji.
        /// </summary>
        public JObject dismantleProducedWasteSummary { get; set; }

        /// <summary>
        /// Dane dotyczące odpadów przekazanych
        /// gdzie o referencji „Dane dotyczące odpadów przekazanych” przyjęto następującą definicję:
        /// Przedstawiamy punkty znajdujące się w tym polu oraz ich rozbicie na poszczególne filtry , zgodnie z systuacją biznesową co może wystąpić na stacji.
        /// To pole służy do podsumowania wszystkich odpadów wytworzonych w wyniku przekazanych odbiorcy.
        /// </summary>
        public JObject dismantleTransferredWasteSummary { get; set; }

        /// <summary>
        /// Dane dotyczące odpadów zebranych i przetworzonych
        /// gdzie o referencji „Dane dotyczące odpadów zebranych i przetworzonych” przyjęto następującą definicję:
        /// Przedstawiamy punkty znajdujące się w tym polu oraz ich rozbicie na poszczególne filtry , zgodnie z systuacją biznesową co może wystąpić na stacji.
        /// To pole służy do podsumowania wszystkich odpadów przetwarzanych.
        /// </summary>
        public List<KEP_Pozycja_Podsumowania_ViewModel> dismantleProcessedWasteSummary_Elementy { get; set; }

        /// <summary>
        /// Dane dotyczące odpadów wytworzonych w wyniku demontażu
        /// gdzie o referencji „Dane dotyczące odpadów wytworzonych w wyniku demontażu” przyjęto następującą definicję:
        /// Przedstawiamy punkty znajdujące się w tym polu oraz ich rozbicie na poszczególne filtry , zgodnie z systuacją biznesową co może wystąpić na stacji.
        /// To pole służy do podsumowania wszystkich odpadów wytworzonych w wyniku tego procesu na stacji.
        /// </summary>
        public List<KEP_Pozycja_Podsumowania_ViewModel> dismantleProducedWasteSummary_Elementy { get; set; }

        /// <summary>
        /// Dane dotyczące odpadów przekazanych
        /// gdzie o referencji „Dane dotyczące odpadów przekazanych” przyjęto następującą definicję:
        /// Przedstawiamy punkty znajdujące się w tym polu oraz ich rozbicie na poszczególne filtry , zgodnie z systuacją biznesową co może wystąpić na stacji.
        /// To pole służy do podsumowania wszystkich odpadów wytworzonych w wyniku przekazanych odbiorcy.
        /// </summary>
        public List<KEP_Pozycja_Podsumowania_ViewModel> dismantleTransferredWasteSummary_Elementy { get; set; }
    }
}
