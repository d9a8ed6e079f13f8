using System;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Odpady
{
    /// <summary>
    /// The line picker used to build a document from another window (the processing protocol):
    /// the caller fills Dokument with the lines it offers, then PrzeliczDokument shows them.
    /// </summary>
    public partial class Dokument_WyborPozycji
    {
        /// <summary>The document being put together: its lines, contractor and currency.</summary>
        public Dokument_WyborPozycji_Dokument Dokument { get; } = new Dokument_WyborPozycji_Dokument();

        /// <summary>The document chosen in the list window the picker works beside.</summary>
        public object xDokument { get; set; }

        /// <summary>Which source items of the processing protocol the picker may take.</summary>
        public Func<Model.ProtokolPrzerobu_PozycjaZrodlowa, bool> xFiltrUzyskaj { get; set; }

        /// <summary>Shows the document's current lines in the picker's grid.</summary>
        public void PrzeliczDokument()
        {
            Lista.DataSource = Dokument.PozycjeDokumentu.ToList();
            WidokListy.RefreshData();
        }
    }

    /// <summary>The document of the line picker: its lines, contractor and the contractor's currency and rate.</summary>
    public class Dokument_WyborPozycji_Dokument
    {
        public List<Model.Dokument_Pozycja> PozycjeDokumentu { get; } = new List<Model.Dokument_Pozycja>();
        public Allemex.Kontrahenci.xKontrahent Kontrahent { get; set; }
        public string Walelekcja { get; set; }
        public decimal WalelekcjaKurs { get; set; }
    }
}
