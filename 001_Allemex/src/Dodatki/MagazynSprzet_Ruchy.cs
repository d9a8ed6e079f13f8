using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Dodatki
{
    /// <summary>
    /// One movement of the equipment warehouse. A receipt row holds the lot's mass in WagaNetto and
    /// what was issued from it up to the end of the period in WagaWydana; an issue row holds the
    /// issued mass in both, so summing WagaNetto - WagaWydana over all rows gives the stock, and
    /// summing WagaNetto over issue rows gives the mass issued.
    /// </summary>
    public class MagazynSprzet_Ruch
    {
        public int TypDokumentu { get; set; }
        public int DokumentId { get; set; }
        public DateTime Data { get; set; }
        public string NazwaSprzetu { get; set; }
        public string NumerGrupy { get; set; }
        public string NumerRodzaju { get; set; }
        public string KodOdpadu { get; set; }
        public string Jednostka { get; set; }
        public decimal CenaNettoKg { get; set; }
        public decimal WagaNetto { get; set; }
        public decimal WagaWydana { get; set; }
    }

    /// <summary>
    /// Movements (receipts and issues) of one equipment warehouse in a period, read through the
    /// session it is made with.
    /// </summary>
    public class MagazynSprzet_Ruchy
    {
        readonly Session Sesja;

        public MagazynSprzet_Ruchy(Session Sesja)
        {
            this.Sesja = Sesja ?? Session.DefaultSession;
        }

        /// <summary>Receipts and issues of the warehouse dated from Od to Do (whole days).</summary>
        public List<MagazynSprzet_Ruch> Ruchy(int IdMagazynu, DateTime Od, DateTime Do)
        {
            return Zbierz(IdMagazynu, Od, Do, p => true);
        }

        /// <summary>As Ruchy, only of one group and kind of equipment.</summary>
        public List<MagazynSprzet_Ruch> Ruchy(int IdMagazynu, DateTime Od, DateTime Do, string NumerGrupy, string NumerRodzaju)
        {
            return Zbierz(IdMagazynu, Od, Do, p => p.NumerGrupy == NumerGrupy && p.NumerRodzaju == NumerRodzaju);
        }

        /// <summary>Movements of the opening-balance receipts (BO of equipment) only.</summary>
        public List<MagazynSprzet_Ruch> RuchyStanPoczatkowy(int IdMagazynu, DateTime Od, DateTime Do)
        {
            return Zbierz(IdMagazynu, Od, Do, p => p.TypDokumentu == (int)Allemex.Dodatki.TypDokumentu.BOSprzet);
        }

        List<MagazynSprzet_Ruch> Zbierz(int IdMagazynu, DateTime Od, DateTime Do, Func<MagazynSprzet_Przyjecie, bool> Warunek)
        {
            var wynik = new List<MagazynSprzet_Ruch>();
            var przyjecia = new XPCollection<MagazynSprzet_Przyjecie>(Sesja).Where(p => p.IdMagazynu == IdMagazynu && Warunek(p)).ToList();

            foreach (var p in przyjecia)
            {
                var wydania = p.Wydania.Where(w => w.DataWydania.Date <= Do.Date).ToList();
                if (p.DataPrzyjecia.Date >= Od.Date && p.DataPrzyjecia.Date <= Do.Date)
                    wynik.Add(Ruch(p, p.TypDokumentu, p.DokumentId, p.DataPrzyjecia, p.Masa, wydania.Sum(w => w.WydanaMasa), p.CenaNetto));

                foreach (var w in wydania.Where(w => w.DataWydania.Date >= Od.Date))
                    wynik.Add(Ruch(p, w.TypDokumentu, w.DokumentId, w.DataWydania, w.WydanaMasa, w.WydanaMasa, w.CenaNetto));
            }

            return wynik.OrderBy(r => r.Data).ToList();
        }

        static MagazynSprzet_Ruch Ruch(MagazynSprzet_Przyjecie p, int Typ, int Dokument, DateTime Data, decimal Netto, decimal Wydana, decimal Cena)
        {
            return new MagazynSprzet_Ruch
            {
                TypDokumentu = Typ,
                DokumentId = Dokument,
                Data = Data,
                NazwaSprzetu = string.IsNullOrEmpty(p.NazwaRodzaju) ? p.Opis : p.NazwaRodzaju,
                NumerGrupy = p.NumerGrupy,
                NumerRodzaju = p.NumerRodzaju,
                KodOdpadu = p.KodOdpadu,
                Jednostka = p.Jednostka,
                CenaNettoKg = Cena,
                WagaNetto = Netto,
                WagaWydana = Wydana
            };
        }
    }
}
