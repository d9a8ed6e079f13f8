/*
 * Holds a product description with its item indexes, and finds the first entry in a list whose
 * description matches exactly, or null if none does.
 */
using Allemex.Kontrahenci;
using Allemex.Narzedzia;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Odpady
{
    internal class OpisProduktu
    {
        public string IndeksyPozycji { get; set; }
        public string Opis { get; set; }
        public string PelnyOpis
        {
            get
            {
                // Trims both parts and joins them with one space; a null part throws.
                return IndeksyPozycji.Trim() + " " + Opis.Trim();
            }
        }
    
        public static OpisProduktu Znajdz(string Opis, List<OpisProduktu> opisy)
        {
            return opisy.FirstOrDefault(p => p.Opis == Opis);
        }
    }
}
