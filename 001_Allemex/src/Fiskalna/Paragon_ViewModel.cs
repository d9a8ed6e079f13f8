/*
 * Models a fiscal receipt with its item lines and payment details, and keeps it in paragon.json
 * under the folder that Kasa.xUstawienia reports. Oblicz prices each line and stores the total,
 * Zapisz writes the whole object as JSON, and Wczytaj reads it back into an existing instance.
 * Razem and Reszta are derived from Suma and Zaplacono and stay out of the JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.IO;
using System.Xml.Serialization;

namespace Allemex.Fiskalna
{
    public class Paragon_Pozycja_ViewModel
    {
        public string NazwaTowaru { get; set; }
        public int StawkaVat { get; set; }
        public string NazwaStawki { get; set; }
        public string Jednostka { get; set; }
        public decimal Cena { get; set; }
        public decimal IloscSztuk { get; set; }
        public decimal Suma { get; set; }
        public decimal IloscTowaru { get; set; }
    }

    public class Paragon_ViewModel
    {
        /// <summary>
        /// Total in grosze, set by Oblicz; for example, 17.84 zloty is held as 1784.
        /// </summary>
        public uint Suma { get; set; }
        public decimal Zaplacono { get; set; } = 0;
        /// <summary>
        /// Newtonsoft.Json still writes and reads this public field, so the item lines are saved
        /// with the receipt.
        /// </summary>
        public List<Paragon_Pozycja_ViewModel> Towary = new List<Paragon_Pozycja_ViewModel>();
        public string Komunikat { get; set; }
        public bool KartaPlatnicza { get; set; } = true;
        public string FormaPlatnosci { get; set; }
        public string NIP { get; set; }
        /// <summary>Number of the payment card, printed on the receipt when set.</summary>
        public string NrKarty { get; set; }
        /// <summary>The receipt's number, shown when the printer has printed it.</summary>
        public string Nr { get; set; }
        /// <summary>The receipt total in zloty (Suma holds it in grosze).</summary>
        [JsonIgnore]
        public decimal Razem => Suma / 100m;
        /// <summary>Change given back: what was paid above the total.</summary>
        [JsonIgnore]
        public decimal Reszta => Zaplacono - Razem;


        public void Oblicz()
        {
            // Each line's Suma is its price times quantity rounded to two places (3 × 4.99 =
            // 14.97), and IloscTowaru is overwritten with IloscSztuk.
            this.Towary.ForEach(o => { o.Suma = Math.Round(o.Cena * o.IloscSztuk, 2); o.IloscTowaru = o.IloscSztuk; });
            var suma = this.Towary.Sum(o => o == null ? 0 : Convert.ToDecimal(o.Suma));
            // The total is scaled by 100 and rounded, so 14.97 + 2.87 = 17.84 becomes 1784; a
            // negative total makes Convert.ToUInt32 throw.
            this.Suma = Convert.ToUInt32(Math.Round((float)suma * 100));
            // Formatted with the current culture, so the text may read 17,84.
            this.Komunikat = suma.ToString("0.00");
        }
        /// <summary>
        /// Only the line sums and quantities change; Suma and Komunikat keep their values.
        /// </summary>
        public void ObliczOdpady()
        {
            this.Towary.ForEach(o => { o.Suma = Math.Round(o.Cena * o.IloscSztuk, 2); o.IloscTowaru = o.IloscSztuk; });
        }

        public void Wczytaj()
        {
            string folder = Allemex.Kasa.xUstawienia.UstawieniaFolderBazowy();
            string fileName = folder + @"\paragon.json";
            var x = new Paragon_ViewModel();
            var xsonstr = "";
            // If the file is missing, the instance is left unchanged.
            if (System.IO.File.Exists(fileName))
            {
                xsonstr = System.IO.File.ReadAllText(fileName);
                x = Newtonsoft.Json.JsonConvert.DeserializeObject<Paragon_ViewModel>(xsonstr);

                this.Suma = x.Suma;
                this.Zaplacono = x.Zaplacono;
                this.Komunikat = x.Komunikat;
                this.KartaPlatnicza = x.KartaPlatnicza;
                this.FormaPlatnosci = x.FormaPlatnosci;
                this.NIP = x.NIP;
                this.NrKarty = x.NrKarty;
                this.Nr = x.Nr;
                // Towary is not cleared first, so lines already on this receipt stay and the
                // loaded lines follow them.
                foreach (var item in x.Towary)
                {
                    Paragon_Pozycja_ViewModel pozycja = new Paragon_Pozycja_ViewModel();
                    pozycja.Cena = item.Cena;
                    pozycja.Suma = item.Suma;
                    pozycja.StawkaVat = item.StawkaVat;
                    pozycja.NazwaStawki = item.NazwaStawki;
                    pozycja.Jednostka = item.Jednostka;
                    pozycja.IloscTowaru = item.IloscTowaru;
                    pozycja.IloscSztuk = item.IloscSztuk;
                    pozycja.NazwaTowaru = item.NazwaTowaru;
                    this.Towary.Add(pozycja);
                }

            }
        }
        public void Zapisz()
        {
            string folder = Allemex.Kasa.xUstawienia.UstawieniaFolderBazowy();
            string fileName = folder + @"\paragon.json";

            // Any error while serializing or writing is caught and ignored, so the caller is not
            // told that the save failed.
            try
            {
                var xsonstr = Newtonsoft.Json.JsonConvert.SerializeObject(this);
                System.IO.File.WriteAllText(fileName, xsonstr);
            }
            catch (Exception ex) { }
        }
    }
}
