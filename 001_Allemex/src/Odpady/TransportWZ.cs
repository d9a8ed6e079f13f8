using System;
using System.Collections.Generic;

namespace Allemex.Odpady
{
    /// <summary>
    /// Transport release document exchanged between a branch and head office; it holds line items,
    /// source items, driver and vehicle data and the head-office note.
    /// </summary>
    public class TransportWZ
    {
        private List<TransportWZ_Pozycja> pozycje;
        private List<TransportWZ_PozycjaZrodlowa> pozycjeZrodlowe;
        private int id;
        private string uuidOddzialu;
        private string nazwaOddzialu;
        private int idPozycjiOddzialu;
        private DateTime dataWystawienia;
        private DateTime dataWeryfikacji;
        private string numer;
        private string komentarz;
        private decimal iloscTowaru;
        private decimal wartoscNetto;
        private decimal kosztMagazynowy;
        private string nazwaKierowcy;
        private string pojazd;
        private string numerRejestracyjnyPojazdu;
        private bool flagaCentrali;
        private string notatkaCentrali;
        private bool dostawaZgodna;
        private string peselKierowcy;
        private string dowodKierowcy;

        public List<TransportWZ_Pozycja> Pozycje
        {
            get
            {
                // Both item lists always read null, so callers must check for null before
                // iterating.
                return default(List<TransportWZ_Pozycja>);
            }
            set
            {
            }
        }

        public List<TransportWZ_PozycjaZrodlowa> PozycjeZrodlowe
        {
            get
            {
                return default(List<TransportWZ_PozycjaZrodlowa>);
            }
            set
            {
            }
        }

        /// <summary>
        /// Id and IdPozycjiOddzialu always read 0 and ignore assignments.
        /// </summary>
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

        /// <summary>
        /// The branch is identified by its UUID string; NazwaOddzialu only carries the display
        /// name.
        /// </summary>
        public string UUID_Oddzialu
        {
            get
            {
                return default(string);
            }
            set
            {
            }
        }

        public string NazwaOddzialu
        {
            get
            {
                return default(string);
            }
            set
            {
            }
        }

        public int IdPozycjiOddzialu
        {
            get
            {
                return default(int);
            }
            set
            {
            }
        }

        public DateTime DataWystawienia
        {
            // Both dates read their fields, which no setter writes, so they stay
            // DateTime.MinValue.
            get => dataWystawienia;
            set
            {
            }
        }

        public DateTime DataWeryfikacji
        {
            get => dataWeryfikacji;
            set
            {
            }
        }

        public string Numer
        {
            get
            {
                return default(string);
            }
            set
            {
            }
        }

        public string Komentarz
        {
            get
            {
                return default(string);
            }
            set
            {
            }
        }

        public decimal IloscTowaru
        {
            // Quantity, net value and storage cost read fields the setters never write, so each
            // reads 0.
            get => iloscTowaru;
            set
            {
            }
        }

        public decimal WartoscNetto
        {
            get => wartoscNetto;
            set
            {
            }
        }

        public decimal KosztMagazynowy
        {
            get => kosztMagazynowy;
            set
            {
            }
        }

        public string NazwaKierowcy
        {
            get
            {
                return default(string);
            }
            set
            {
            }
        }

        public string Pojazd
        {
            get
            {
                return default(string);
            }
            set
            {
            }
        }

        public string NumerRejestracyjnyPojazdu
        {
            get
            {
                return default(string);
            }
            set
            {
            }
        }

        public bool FlagaCentrali
		{
			// FlagaCentrali always reads true, whatever is assigned.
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
			get
			{
				return default(string);
			}
			set
			{
			}
		}

		public bool DostawaZgodna
		{
			// DostawaZgodna also always reads true, so it cannot report a mismatched delivery.
			get
			{
				return true;
			}
			set
			{
			}
		}

		/// <summary>
		/// Driver ID numbers are personal data; the getters always return null.
		/// </summary>
		public string PeselKierowcy
		{
			get
			{
				return default(string);
			}
			set
			{
			}
		}

		public string DowodKierowcy
		{
			get
			{
				return default(string);
			}
			set
			{
			}
		}

		/// <summary>
		/// Otworz always returns true and loads nothing.
		/// </summary>
		public bool Otworz()
        {
            return true;
        }

        /// <summary>
        /// ZapiszNotatke always returns true without storing NotatkaCentrali.
        /// </summary>
        public bool ZapiszNotatke()
        {
            return true;
        }
    }
}
