/*
 * Two plain data classes for a version history: a version string with its list of changes, and a
 * change naming a module and its description. Neither class validates its values.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Collections.Generic;
using Allemex.Dodatki.ViewModel;

namespace Allemex.Dodatki.ViewModel
{
    public class HistoriaWersji
    {
        string xWersja;
        public string Wersja
        {
            get => xWersja;
            set => xWersja = value;
        }

        /// <summary>
        /// Starts as null; a list must be assigned before changes can be added.
        /// </summary>
        List<HistoriaWersji_Zmiana> xZmiany;
        public List<HistoriaWersji_Zmiana> Zmiany
        {
            get => xZmiany;
            set => xZmiany = value;
        }
    }

    public class HistoriaWersji_Zmiana
    {
        string xModul;
        public string Modul
        {
            get => xModul;
            set => xModul = value;
        }

        string xZmiana;
        public string Zmiana
        {
            get => xZmiana;
            set => xZmiana = value;
        }
    }
}
