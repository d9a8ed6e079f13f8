/*
 * A plain data-transfer object with one branch's name, address parts, activity flags and dates,
 * kept in cached lists that the editing form reads.
 */
using System;

namespace Allemex.Kontrahenci
{
    public class DefinicjaOddzialu_ViewModel
    {
        public DefinicjaOddzialu_ViewModel()
        {
        }

        /// <summary>
        /// Sets only the name and Id and leaves the other properties at their default values.
        /// </summary>
        public DefinicjaOddzialu_ViewModel(string nazwaOddzialu, int id)
        {
            NazwaOddzialu = nazwaOddzialu;
            Id = id;
        }

        /// <summary>
        /// Compared with DefinicjaOddzialu.Oid and passed as the key to GetObjectByKey, so it must
        /// hold that object's key.
        /// </summary>
        public int Id { get; set; }

        public bool Wybrany { get; set; }

        public string NazwaOddzialu { get; set; }

        public string OpisOddzialu { get; set; }

        public string PelnyAdres { get; set; }

        public string Gmina { get; set; }

        public string Wojewodztwo { get; set; }

        public string Miasto { get; set; }

        public string Ulica { get; set; }

        public string NrDomu { get; set; }

        public string NrLokalu { get; set; }

        public bool Zbieranie { get; set; }

        public bool Wytwarzanie { get; set; }

        public bool Odzysk { get; set; }

        public bool Unieszkodliwianie { get; set; }

        public bool OdbiorKomunalnych { get; set; }

        public DateTime DataRozpoczecia { get; set; }

        public DateTime DataZakonczenia { get; set; }
    }
}
