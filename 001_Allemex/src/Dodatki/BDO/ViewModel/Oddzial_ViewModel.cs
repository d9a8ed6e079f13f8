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

        public Oddzial_ViewModel() { }

        /// <summary>The place as the program's base defines it (a defined branch, read in Sesja).</summary>
        public Oddzial_ViewModel(DevExpress.Xpo.Session Sesja, Allemex.Odpady.GUI.Raporty.BDO.xBDO_OddzialZdefiniowany Oddzial)
        {
            var xOddzial = Sesja.GetObjectByKey<Allemex.Odpady.GUI.Raporty.BDO.xBDO_OddzialZdefiniowany>(Oddzial.Id) ?? Oddzial;
            xID = xOddzial.KrajowyOddzial_ID;
            KrajowyId = xOddzial.KrajowyId;
            Nazwa = xOddzial.Nazwa;
            NumerRejestrowy = xOddzial.NumerRejestrowy;
            Adres = new Adres_ViewModel(xOddzial.Adres) { KodNTS = xOddzial.KodNTS };
        }

        /// <summary>The place's number among the register's places (its id in the program's base).</summary>
        public int xID { get; set; }
        /// <summary>The place's national identifier in the register.</summary>
        public string KrajowyId { get; set; }
        /// <summary>The place's address.</summary>
        public Adres_ViewModel Adres { get; set; }
        /// <summary>The place this one is tied to (its warehouse place), or null.</summary>
        public Oddzial_ViewModel Miejsce_Powiazane { get; set; }

        /// <summary>This place and the places defined in the program's base under the same national identifier.</summary>
        public System.Collections.Generic.List<Oddzial_ViewModel> Wszystkie(DevExpress.Xpo.Session Sesja)
        {
            var Lista = new System.Collections.Generic.List<Oddzial_ViewModel> { this };
            foreach (var xOddzial in new DevExpress.Xpo.XPCollection<Allemex.Odpady.GUI.Raporty.BDO.xBDO_OddzialZdefiniowany>(Sesja))
                if (xOddzial.KrajowyId == KrajowyId && xOddzial.KrajowyOddzial_ID != xID)
                    Lista.Add(new Oddzial_ViewModel(Sesja, xOddzial) { Miejsce_Powiazane = this });
            return Lista;
        }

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
