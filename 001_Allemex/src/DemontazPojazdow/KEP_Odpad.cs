using System;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// A waste card read from the registry, ready to become a KEOP card: registry identifiers and
    /// dates, the document number, year, waste codes and origin, and the quantity in kg.
    /// </summary>
    public class KEP_Odpad
    {
        public string ID_BDO { get; set; }
        public string BDO_UUID { get; set; }
        public DateTime? BDO_DataAktualizacji { get; set; }
        public DateTime BDO_DataWytworzenia { get; set; }
        public DateTime? BDO_DataWydania { get; set; }
        public string NumerDokumentu1 { get; set; }
        public int Rok { get; set; }
        public string KodyOdpadow { get; set; }
        public string ZrodloPochodzeniaOdpadu { get; set; }
        /// <summary>Quantity in kg (the registry's Mg times 1000).</summary>
        public decimal Ilosc { get; set; }
        /// <summary>What is left of the quantity, in kg.</summary>
        public decimal PozostaloOdpadu { get; set; }

        /// <summary>
        /// The whole card from the registry record: the issue date falls back to the creation date,
        /// the year is the issue date's, and nothing of the quantity is used up yet.
        /// </summary>
        public static KEP_Odpad WczytajZDanychBDO_ObiektW(KP_OdpadWytworzony Odpad)
        {
            KEP_Odpad karta = new KEP_Odpad
            {
                ID_BDO = Odpad.ID,
                BDO_UUID = Odpad.ID,
                BDO_DataAktualizacji = Odpad.DataAktualizacji,
                BDO_DataWytworzenia = Odpad.DataUtworzenia ?? DateTime.Now,
                BDO_DataWydania = Odpad.DataWydania ?? Odpad.DataUtworzenia,
                NumerDokumentu1 = Odpad.NumerDokumentu,
                KodyOdpadow = Odpad.KodOdpaduKomunikat,
                ZrodloPochodzeniaOdpadu = Odpad.OpisOdpadu,
                Ilosc = Odpad.MasaOdpadu * 1000
            };
            karta.PozostaloOdpadu = karta.Ilosc;
            karta.Rok = (karta.BDO_DataWydania ?? karta.BDO_DataWytworzenia).Year;
            return karta;
        }
    }
}
