using System;
using System.Collections.Generic;

namespace Allemex.Odpady
{
    /// <summary>The export of equipment documents to the VAT register of Comarch Optima (the file format in _Ksiegowosc).</summary>
    public class ExportComarchOptimaFINANSE
    {
        public ComarchOptimaUstawienia Ustawienia { get; set; }

        /// <summary>One register file of all the documents, named after the time of the export; returns it.</summary>
        public string GenerujPlik_RejestrVAT(IEnumerable<UKS_Sprzet> Dokumenty) =>
            _Ksiegowosc.ZapiszPlik(Ustawienia, "RejestrVAT_" + DateTime.Now.ToString("yyyyMMdd_HHmmss"), Dokumenty);
    }
}
