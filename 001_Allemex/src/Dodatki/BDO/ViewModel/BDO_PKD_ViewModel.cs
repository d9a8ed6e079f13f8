/*
 * Describes a PKD code by symbol, description and numeric identifier, and resolves a symbol to its
 * identifier through PobierzSlownik.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class BDO_PKD_ViewModel
    {
        public string Symbol { get; set; }
        public string Opis { get; set; }
        public int Identyfikator { get; set; }

        public static List<BDO_PKD_ViewModel> PobierzSlownik()
        {
            return null;
        }

        public static int ZnajdzIdentyfikator(string PKD)
        {
            try
            {
                // The first entry whose Symbol exactly equals PKD wins; 0 is returned when none
                // matches or the lookup throws.
                var slownik = PobierzSlownik().FirstOrDefault(p => p.Symbol == PKD);

                if (slownik != null)
                    return slownik.Identyfikator;


            }
            catch (Exception ex)
            {

            }

            return 0;
        }
    }
}
