using System;
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// One register error as a code and description pair.
    /// </summary>
    public class BDO_Blad_ViewModel
    {
        public String Kod { get; set; }
        public String Opis { get; set; }

        public BDO_Blad_ViewModel()
        {

        }

        public BDO_Blad_ViewModel(string Kod, string Opis)
        {

        }

        public static List<BDO_Blad_ViewModel> GenerujListe(String Kod, String Opis)
        {
            return null;
        }

        public static List<BDO_Blad_ViewModel> GenerujListe(String Tekst)
        {
            return null;
        }
    }
}
