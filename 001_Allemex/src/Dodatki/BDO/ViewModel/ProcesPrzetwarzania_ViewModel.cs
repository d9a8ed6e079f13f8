/*
 * Describes one processing process by its number, name and code. ToString gives the text used when
 * the process is shown in a list or box.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class ProcesPrzetwarzania_ViewModel
    {
        public int Identyfikator { get; set; }
        public string Nazwa { get; set; }
        public string Kod { get; set; }

        /// <summary>
        /// Gives the code, a space, then the name; for example, Kod "K1" and Nazwa "Opis" give "K1
        /// Opis". A null part becomes empty text, leaving only the space.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} {1}", this.Kod, this.Nazwa);
        }

        public static List<ProcesPrzetwarzania_ViewModel> ProcesyOdzysku()
        {
            return null;
        }

        public static List<ProcesPrzetwarzania_ViewModel> ProcesyUnieszkodliwiania()
        {
            return null;
        }

        public static string PobierzNazweProcesu(string Nazwa)
        {
            return null;
        }

        public static string PobierzNazweProcesu(int? Identyfikator)
        {
            return null;
        }

        public static int? PobierzProces(string Kod)
        {
            return null;
        }
    }
}
