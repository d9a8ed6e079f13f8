using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Dodatki
{
    public partial class MagazynSprzet_Przyjecie
    {
        /// <summary>
        /// The RW lines already issued for a document: one line per issue of that document and
        /// type, with the receipt's price and the price and their values (mass times
        /// price). Empty when nothing was issued for it yet.
        /// </summary>
        public static List<MagazynSprzet_OperacjaRW> ListaRW(Session Sesja, int Dokument, int TypDokumentu)
        {
            var wydania = new XPCollection<MagazynSprzet_Wydanie>(Sesja, new BinaryOperator("DokumentId", Dokument, BinaryOperatorType.Equal)
                & new BinaryOperator("TypDokumentu", TypDokumentu, BinaryOperatorType.Equal));

            int lp = 0;
            return wydania.Where(w => w.MagazynSprzet_Przyjecie != null).Select(w => new MagazynSprzet_OperacjaRW
            {
                Lp = ++lp,
                NazwaSprzetu = string.IsNullOrEmpty(w.MagazynSprzet_Przyjecie.NazwaRodzaju) ? w.MagazynSprzet_Przyjecie.Opis : w.MagazynSprzet_Przyjecie.NazwaRodzaju,
                NumerGrupy = w.MagazynSprzet_Przyjecie.NumerGrupy,
                NazwaGrupy = w.MagazynSprzet_Przyjecie.NazwaGrupy,
                NumerRodzaju = w.MagazynSprzet_Przyjecie.NumerRodzaju,
                NazwaRodzaju = w.MagazynSprzet_Przyjecie.NazwaRodzaju,
                KodOdpadu = w.MagazynSprzet_Przyjecie.KodOdpadu,
                Jednostka = w.MagazynSprzet_Przyjecie.Jednostka,
                CenaPrzyjecia = w.MagazynSprzet_Przyjecie.CenaNetto,
                CenaWydania = w.CenaNetto,
                IloscWydana = w.WydanaMasa,
                WartoscPrzyjecia = w.WydanaMasa * w.MagazynSprzet_Przyjecie.CenaNetto,
                WartoscWydania = w.WydanaMasa * w.CenaNetto
            }).ToList();
        }
    }
}
