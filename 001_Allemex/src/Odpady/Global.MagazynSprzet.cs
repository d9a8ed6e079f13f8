using System;
using System.Linq;
using Allemex.Dodatki;
using DevExpress.Xpo;

namespace Allemex
{
    /// <summary>
    /// Totals of the equipment received into a warehouse (MagazynSprzet_Przyjecie) for one
    /// equipment name and waste code, counting receipts up to and including a date.
    /// </summary>
    public static partial class Global
    {
        static IQueryable<MagazynSprzet_Przyjecie> PrzyjeciaSprzetu(Session Sesja, Allemex.Odpady.Magazyn Magazyn, string NazwaTowaru, string KodOdpadu, DateTime Data)
        {
            int idMagazynu = Magazyn.Id;
            DateTime doDnia = Data.Date.AddDays(1);
            return new XPQuery<MagazynSprzet_Przyjecie>(Sesja).Where(p => p.IdMagazynu == idMagazynu && p.Opis == NazwaTowaru && p.KodOdpadu == KodOdpadu && p.DataPrzyjecia < doDnia);
        }

        /// <summary>The cost of the received equipment: price per unit of mass times mass, summed.</summary>
        public static decimal WyliczSumeCenKosztow(Session Sesja, Allemex.Odpady.Magazyn Magazyn, string NazwaTowaru, string KodOdpadu, DateTime Data)
        {
            return PrzyjeciaSprzetu(Sesja, Magazyn, NazwaTowaru, KodOdpadu, Data).ToList().Sum(p => p.CenaNetto * p.Masa);
        }

        /// <summary>The number of pieces received: one receipt is one piece of equipment.</summary>
        public static decimal WyliczLiczbeSztucZaPodDaneNazwyTowaru(Session Sesja, Allemex.Odpady.Magazyn Magazyn, string NazwaTowaru, string KodOdpadu, DateTime Data)
        {
            return PrzyjeciaSprzetu(Sesja, Magazyn, NazwaTowaru, KodOdpadu, Data).ToList().Count;
        }

        /// <summary>The mass of the received equipment.</summary>
        public static decimal WyliczMase(Session Sesja, Allemex.Odpady.Magazyn Magazyn, string NazwaTowaru, string KodOdpadu, DateTime Data)
        {
            return PrzyjeciaSprzetu(Sesja, Magazyn, NazwaTowaru, KodOdpadu, Data).ToList().Sum(p => p.Masa);
        }
    }
}
