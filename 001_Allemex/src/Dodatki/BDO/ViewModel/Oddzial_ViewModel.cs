using System;

namespace Allemex.Dodatki.BDO.ViewModel
{

    /// <summary>
    /// Company branch with its access token and that token's expiry date.
    /// </summary>
    public class Oddzial_ViewModel
    {
        public string Nazwa { get; set; }          // Nazwa
        public string NumerRejestrowy { get; set; } // Numer rejestrowy
        public string Identyfikator { get; set; }   // Identyfikator
        public string IdentyfikatorFirmy { get; set; } // Identyfikator firmy
        public string TokenDostepowy { get; set; }  // Token dostępowy
        public DateTime DataWaznosci { get; set; }  // Data ważności
        public bool Wybrany { get; set; }           // Czy wybrany

        /// <summary>The place's identifier under the name the station's cards use.</summary>
        public string IDENTYFIKATOR { get => Identyfikator; set => Identyfikator = value; }

        /// <summary>The place's number in the register (BDO), as text.</summary>
        public string IdUBDO { get; set; }

        /// <summary>The address of the place of business.</summary>
        public string Ulica { get; set; }
        public string NumerDomu { get; set; }
        public string NumerLokalu { get; set; }
        public string KodPocztowy { get; set; }
        public string Miejscowosc { get; set; }
        public string Kraj { get; set; }

        /// <summary>The place as the card window lists it: this place.</summary>
        public Oddzial_ViewModel vMiejsceDzialalnosciViewModel() => this;

        /// <summary>The place's headers as the station's server keeps them (never null).</summary>
        public Oddzial_Naglowki_ViewModel Naglowki { get; set; } = new Oddzial_Naglowki_ViewModel();

        /// <summary>
        /// Registration number, then the name, separated by a space. For example, "123 Zakład" is
        /// built from "123" and "Zakład". A null part becomes empty, which leaves a leading or
        /// trailing space.
        /// </summary>
        public string PelnaNazwa
        {
            get
            {
                return $"{NumerRejestrowy} {Nazwa}";
            }
        }

        /// <summary>
        /// Returning PelnaNazwa lets list and combo controls show this label with no extra
        /// formatting.
        /// </summary>
        public override string ToString()
        {
            return PelnaNazwa;
        }
    }
}
