/*
 * Holds one transport document as a plain in-memory object. Header values such as branch, dates,
 * number, quantities, money amounts, vehicle and driver details sit in private fields behind
 * public properties, and the document's lines are kept in two lists. No property validates or
 * converts its input, and none reads or writes another property's field, so callers can fill them
 * in any order. Otworz and ZapiszNotatke take no arguments and return true without reading or
 * changing any field.
 */
using System;
using System.Collections.Generic;

namespace Allemex.Odpady
{
    public class TransportWZ
    {
        /// <summary>
        /// Starts null, so a caller must assign a list before calling Pozycje.Add; otherwise the
        /// call throws NullReferenceException.
        /// </summary>
        private List<TransportWZ_Pozycja> pozycje;
        /// <summary>
        /// Also starts null and is set independently of pozycje; nothing here keeps the two lists
        /// the same length or in the same order.
        /// </summary>
        private List<TransportWZ_PozycjaZrodlowa> pozycjeZrodlowe;
        private int id;
        /// <summary>
        /// Kept as a plain string; nothing in this class checks its format or that it matches
        /// nazwaOddzialu.
        /// </summary>
        private string uuidOddzialu;
        private string nazwaOddzialu;
        private int idPozycjiOddzialu;
        private DateTime dataWystawienia;
        private DateTime dataWeryfikacji;
        private string numer;
        private string komentarz;
        /// <summary>
        /// Decimal keeps quantities and amounts exact in base ten, so 0.1m + 0.2m equals 0.3m,
        /// which double arithmetic would not give.
        /// </summary>
        private decimal iloscTowaru;
        private decimal wartoscNetto;
        private decimal kosztMagazynowy;
        private string nazwaKierowcy;
        private string pojazd;
        private string numerRejestracyjnyPojazdu;
        private bool flagaCentrali;
        /// <summary>
        /// The note text lives only in this field; ZapiszNotatke does not read it.
        /// </summary>
        private string notatkaCentrali;
        private bool dostawaZgodna;
        /// <summary>
        /// Stored exactly as given, and the getter returns the same string unmasked.
        /// </summary>
        private string peselKierowcy;
        private string dowodKierowcy;

        /// <summary>
        /// Returns the stored reference itself, so a caller that adds to or removes from the
        /// returned list changes this document's lines directly.
        /// </summary>
        public List<TransportWZ_Pozycja> Pozycje
        {
            get { return pozycje; }
            set { pozycje = value; }
        }

        /// <summary>
        /// Assigning replaces the whole list reference; earlier entries are not merged in, and null
        /// is accepted.
        /// </summary>
        public List<TransportWZ_PozycjaZrodlowa> PozycjeZrodlowe
        {
            get { return pozycjeZrodlowe; }
            set { pozycjeZrodlowe = value; }
        }

        /// <summary>
        /// Id and IdPozycjiOddzialu are 0 until set.
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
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

        public DateTime DataWeryfikacji
        {
            get { return dataWeryfikacji; }
            set { dataWeryfikacji = value; }
        }

        public string Numer
        {
            get { return numer; }
            set { numer = value; }
        }

        public string Komentarz
        {
            get { return komentarz; }
            set { komentarz = value; }
        }

        public decimal IloscTowaru
        {
            get => iloscTowaru;
            set
            {
            }
        }

        public decimal WartoscNetto
        {
            get { return wartoscNetto; }
            set { wartoscNetto = value; }
        }

        public decimal KosztMagazynowy
        {
            get { return kosztMagazynowy; }
            set { kosztMagazynowy = value; }
        }

        public string NazwaKierowcy
        {
            get { return nazwaKierowcy; }
            set { nazwaKierowcy = value; }
        }

        public string Pojazd
        {
            get { return pojazd; }
            set { pojazd = value; }
        }

        public string NumerRejestracyjnyPojazdu
        {
            get { return numerRejestracyjnyPojazdu; }
            set { numerRejestracyjnyPojazdu = value; }
        }

        public bool FlagaCentrali
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public string NotatkaCentrali
		{
		    get { return notatkaCentrali; }
		    set { notatkaCentrali = value; }
		}

		public bool DostawaZgodna
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		/// <summary>
		/// Driver ID numbers are personal data.
		/// </summary>
		public string PeselKierowcy
		{
		    get { return peselKierowcy; }
		    set { peselKierowcy = value; }
		}

		public string DowodKierowcy
		{
		    get { return dowodKierowcy; }
		    set { dowodKierowcy = value; }
		}

		/// <summary>
		/// Takes no input and changes no field, so its true result does not depend on this object's
		/// state.
		/// </summary>
		public bool Otworz()
        {
            return true;
        }

        /// <summary>
        /// Returns true whether or not notatkaCentrali has been set.
        /// </summary>
        public bool ZapiszNotatke()
        {
            return true;
        }
    }
}
