/*
 * Holds a source of origin as a plain number-and-name pair that XPO does not store. GenerujListe
 * builds a fixed list of three entries numbered 1 to 3, and ToString yields the name so controls
 * display it.
 */
using System;
using System.Collections.Generic;

namespace Allemex.Dodatki.Slowniki
{
    public class ZrodloPochodzenia
    {
        int fZrodlo;
        public int Zrodlo
        {
            get
            {
                return fZrodlo;
            }
            set
            {
                fZrodlo = value;
            }
        }

        string fNazwa;
        public string Nazwa
        {
            get
            {
                return fNazwa;
            }
            set
            {
                fNazwa = value;
            }
        }

        /// <summary>
        /// Each call builds a new list of new objects, so a caller changing an entry never affects
        /// another caller's list.
        /// </summary>
        public static List<ZrodloPochodzenia> GenerujListe()
        {
            return new List<ZrodloPochodzenia>()
            {
                new ZrodloPochodzenia(){ fZrodlo = 1, fNazwa = "Dež" },
                new ZrodloPochodzenia(){ fZrodlo = 2, fNazwa = "Śnieg" },
                new ZrodloPochodzenia(){ fZrodlo = 3, fNazwa = "Nieznane" }
            };
        }

        /// <summary>
        /// Returns the name, or an empty string when it is null.
        /// </summary>
        public override string  ToString()
        {
            return String.Format("{0}", fNazwa);

    
        }
    }
}
