/*
 * A mutable data holder with no behaviour, describing one source row of a processing protocol: a
 * named, unit-bearing quantity with declared Cu, AL and Pb contents, tied to a dated, typed
 * document.
 */
using System;

namespace Allemex.Odpady.ViewModel
{
    public class ProtokolPrzerobu_PozycjaZrodlowa_ViewModel
    {
        public string NazwaTowaru { get; set; }

        public decimal Ilosc { get; set; }

        public decimal DeklarowanaZawartosc_Cu { get; set; }

        public decimal DeklarowanaZawartosc_AL { get; set; }

        public decimal DeklarowanaZawartosc_Pb { get; set; }

        public string Jednostka { get; set; }

        public string Dokument_Numer { get; set; }

        /// <summary>
        /// Both are plain ints, so a row whose document id or position was never assigned reads as
        /// 0 rather than as missing.
        /// </summary>
        public int Dokument_Id { get; set; }
        public int Dokument_Pozycja { get; set; }

        public Dodatki.TypDokumentu Dokument_Typ { get; set; }

        public DateTime Dokument_Data { get; set; }

        public string UUID { get; set; }


    }
}
