using System;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Odpady.ExportSymfoniaFT
{
    /// <summary>The export of equipment documents to Symfonia FK (the file format in _Ksiegowosc).</summary>
    public class ExportSymfoniaFT
    {
        public SymfoniaFTUstawienia Ustawienia { get; set; }

        /// <summary>One file per document, named after its number; returns the files.</summary>
        public List<string> GenerujFTZPlikow(IEnumerable<UKS_Sprzet> Dokumenty) =>
            Dokumenty.Select(d => _Ksiegowosc.ZapiszPlik(Ustawienia, "FT_" + d.Numer, new[] { d })).ToList();

        /// <summary>One file of all the documents, named after the time of the export; returns it.</summary>
        public string GenerujFTZPliku(IEnumerable<UKS_Sprzet> Dokumenty) =>
            _Ksiegowosc.ZapiszPlik(Ustawienia, "FT_" + DateTime.Now.ToString("yyyyMMdd_HHmmss"), Dokumenty);
    }
}
