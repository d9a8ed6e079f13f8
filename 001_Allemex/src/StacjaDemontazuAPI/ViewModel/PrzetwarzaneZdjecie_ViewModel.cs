/*
 * Defines two plain data classes with no logic beyond defaults. PrzetwarzaneZdjecia_ViewModel
 * pairs a list of PrzetwarzaneZdjecie_ViewModel items with an int Wszystkie. Each item holds
 * string identifiers, a byte array, two timestamps, two flags and a decimal Cena, all with preset
 * defaults.
 */
using DevExpress.Xpo.DB;
using System;
using System.Security.Cryptography.X509Certificates;

namespace StacjaDemontazuAPI.ViewModel
{
    public class PrzetwarzaneZdjecia_ViewModel 
    {
        public System.Collections.Generic.List<PrzetwarzaneZdjecie_ViewModel> Zdjecia { get; set; }
        /// <summary>
        /// Wszystkie is set independently of Zdjecia, so nothing here keeps it equal to
        /// Zdjecia.Count.
        /// </summary>
        public int Wszystkie { get; set; }
    }
    public class PrzetwarzaneZdjecie_ViewModel
    {
        public string UUID { get; set; }
        /// <summary>
        /// Dane stays null until assigned.
        /// </summary>
        public byte[] Dane { get; set; }
        public string Firma_UUID { get; set; }
        /// <summary>
        /// DataPrzeslania defaults to DateTime.Now in local time when the instance is constructed.
        /// </summary>
        private DateTime _DataPrzeslania = DateTime.Now;
        public DateTime DataPrzeslania
        {
            get
            {
                return _DataPrzeslania;
            }
            set
            {
                _DataPrzeslania = value;
            }
        }
        /// <summary>
        /// DataPrzetworzenia takes its own DateTime.Now reading, so it can differ from
        /// DataPrzeslania by a few ticks.
        /// </summary>
        private DateTime _DataPrzetworzenia = DateTime.Now;
        public DateTime DataPrzetworzenia
        {
            get
            {
                return _DataPrzetworzenia;
            }
            set
            {
                _DataPrzetworzenia = value;
            }
        }

        /// <summary>
        /// Przetworzone and TloJednorodne start as true and Cena as 0, so a deserializer or caller
        /// that never sets them leaves these values.
        /// </summary>
        private bool _Przetworzone = true;
        public bool Przetworzone
        {
            get
            {
                return _Przetworzone;
            }
            set
            {
                _Przetworzone = value;
            }
        }
        private decimal _Cena = 0;
        public decimal Cena
        {
            get
            {
                return _Cena;
            }
            set
            {
                _Cena = value;
            }
        }

        private bool _TloJednorodne = true;

        public bool TloJednorodne
        {
            get { return _TloJednorodne; }
            set
            {
                _TloJednorodne = value;
            }
        }

    }
}
