/*
 * Plain data holders for product versions. One class describes a single change: its identifier,
 * version, description, report number, module and publication date. The other carries just one
 * date. Nothing here validates or converts values, and both DateTime fields hold DateTime.MinValue
 * until set.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Allemex.Dodatki.ViewModel;

namespace Allemex.Dodatki.ViewModel
{
    public class WersjaProduktu_Zmiana_ViewModel
    {
        /// <summary>
        /// Kept as a string; its format is never checked here.
        /// </summary>
        string xUUID;
        public string UUID
        {
            get => xUUID;
            set => xUUID = value;
        }

        string xWersja;
        public string Wersja
        {
            get => xWersja;
            set => xWersja = value;
        }

        string xOpis;
        public string Opis
        {
            get => xOpis;
            set => xOpis = value;
        }

        string xNumerZgloszenia;
        public string NumerZgloszenia
        {
            get => xNumerZgloszenia;
            set => xNumerZgloszenia = value;
        }

        string xModul;
        public string Modul
        {
            get => xModul;
            set => xModul = value;
        }

        DateTime xDataPublikacji;
        public DateTime DataPublikacji
        {
            get => xDataPublikacji;
            set => xDataPublikacji = value;
        }
    }

    /// <summary>
    /// Holds only a date, with no link to any change record.
    /// </summary>
    public class WersjaProduktu_Data_ViewModel
    {
        DateTime xData;
        public DateTime Data
        {
            get => xData;
            set => xData = value;
        }
    }
}
