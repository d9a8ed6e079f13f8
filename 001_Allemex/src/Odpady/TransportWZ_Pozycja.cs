/*
 * Holds one line of a transport document: a document id, branch data, item name, waste code,
 * quantity, cost, average price, net price, net value and unit, each behind a public property. No
 * property derives its value from another or validates input, and the type has no methods besides
 * its accessors. Instances are plain values that callers fill one property at a time.
 */
using System;

namespace Allemex.Odpady
{
    public class TransportWZ_Pozycja
    {
        private int id;
        /// <summary>
        /// Zero until set, since int fields default to 0; nothing in this class checks it against
        /// any document's Id.
        /// </summary>
        private int idDokumentu;
        private string uuidOddzialu;
        private string nazwaOddzialu;
        private int idPozycjiOddzialu;
        private DateTime dataWystawienia;
        private string nazwaTowaru;
        /// <summary>
        /// Kept as free text; no format or length check is made here.
        /// </summary>
        private string kodOdpadu;
        private decimal iloscTowaru;
        private decimal kosztMagazynowy;
        /// <summary>
        /// The average, net and stored-cost prices are held independently; nothing here computes
        /// one from another or from iloscTowaru.
        /// </summary>
        private decimal cenaSrednia;
        private decimal cenaNetto;
        /// <summary>
        /// As with the prices, no arithmetic in this class links this field to the quantity.
        /// </summary>
        private decimal wartoscNetto;
        /// <summary>
        /// Unit text is not checked against the quantity, so a value of 2.5 is accepted whatever
        /// the unit.
        /// </summary>
        private string jednostka;

        public int Id
        {
            get
            {
                return default(int);
            }
            set
            {
            }
        }

        public int IdDokumentu
        {
            get { return idDokumentu; }
            set { idDokumentu = value; }
        }

        public string UUID_Oddzialu
        {
            get { return uuidOddzialu; }
            set { uuidOddzialu = value; }
        }

        public string NazwaOddzialu
        {
            get { return nazwaOddzialu; }
            set { nazwaOddzialu = value; }
        }

        public int IdPozycjiOddzialu
        {
            get { return idPozycjiOddzialu; }
            set { idPozycjiOddzialu = value; }
        }

        public DateTime DataWystawienia
        {
            get => dataWystawienia;
            set
            {
            }
        }

        public string NazwaTowaru
        {
            get
            {
                return default(string);
            }
            set
            {
            }
        }

        public string KodOdpadu
        {
            get { return kodOdpadu; }
            set { kodOdpadu = value; }
        }

        public decimal IloscTowaru
        {
            get => iloscTowaru;
            set
            {
            }
        }

        public decimal KosztMagazynowy
        {
            get { return kosztMagazynowy; }
            set { kosztMagazynowy = value; }
        }

        public decimal CenaSrednia
        {
            get { return cenaSrednia; }
            set { cenaSrednia = value; }
        }

        public decimal CenaNetto
        {
            get { return cenaNetto; }
            set { cenaNetto = value; }
        }

        public decimal WartoscNetto
        {
            get => wartoscNetto;
            set
            {
            }
        }

        public string Jednostka
        {
            get { return jednostka; }
            set { jednostka = value; }
        }
    }
}
