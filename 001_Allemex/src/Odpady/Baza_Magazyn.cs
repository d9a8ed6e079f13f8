using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

using Allemex.Dodatki;

namespace Allemex.Baza
{
    /// <summary>
    /// Stock figures of the warehouses from the stock records of the program's session.
    /// </summary>
    public static class Magazyn
    {
        /// <summary>
        /// Per waste code, the receipts and issues of the warehouse in the period (dates as
        /// yyyy-MM-dd; no start date: from the first record), with their values at their net prices,
        /// and the balance. TypDokumentu 0 takes the receipts of every document type.
        /// </summary>
        public static List<StanMagazynuOdpady_ViewModel> StanMagazynuOdpady(int TypDokumentu, string DataOd, string DataDo, string IdMagazynu)
        {
            int Magazyn = Convert.ToInt32(IdMagazynu);
            DateTime Od = string.IsNullOrEmpty(DataOd) ? DateTime.MinValue : DateTime.ParseExact(DataOd, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime Do = DateTime.ParseExact(DataDo, "yyyy-MM-dd", CultureInfo.InvariantCulture);

            List<MagazynOdpady_Przyjecie> Przyjecia = new XPQuery<MagazynOdpady_Przyjecie>(Session.DefaultSession)
                .Where(p => p.IdMagazynu == Magazyn && p.DataPrzyjecia.Date <= Do)
                .ToList()
                .Where(p => TypDokumentu == 0 || p.TypDokumentu == TypDokumentu)
                .ToList();

            return Przyjecia.GroupBy(p => p.KodOdpadu).Select(Kod =>
            {
                var Przyjete = Kod.Where(p => p.DataPrzyjecia.Date >= Od).ToList();
                var Wydane = Kod.SelectMany(p => p.Wydania).Where(w => w.Data.Date >= Od && w.Data.Date <= Do).ToList();
                var Stan = new StanMagazynuOdpady_ViewModel
                {
                    KodOdpadu = Kod.Key,
                    NazwaTowaru = Kod.First().NazwaTowaru,
                    Jednostka = Kod.First().Jednostka,
                    MagazynId = Magazyn,
                    Przyjeto = Przyjete.Sum(p => p.Masa),
                    PrzyjeciaWartosc = Przyjete.Sum(p => p.Masa * p.CenaNetto),
                    Wydano = Wydane.Sum(w => w.WydanaMasa),
                    RozchodyWartosc = Wydane.Sum(w => w.Wartosc),
                };
                Stan.WartoscSaldo = Stan.PrzyjeciaWartosc - Stan.RozchodyWartosc;
                return Stan;
            }).OrderBy(s => s.KodWgKlasyfikacji).ToList();
        }
    }

    /// <summary>
    /// Figures of the electrical equipment received into the warehouses.
    /// </summary>
    public static class SprzetElektryczny
    {
        /// <summary>
        /// The mass of the equipment the warehouse received in the period (dates as yyyy-MM-dd)
        /// in collection nets: the receipts that name the container it came in.
        /// </summary>
        public static decimal IlePochodziZSiatek(int IdMagazynu, string DataOd, string DataDo)
        {
            DateTime Od = DateTime.ParseExact(DataOd, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime Do = DateTime.ParseExact(DataDo, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            return new XPQuery<MagazynSprzet_Przyjecie>(Session.DefaultSession)
                .Where(p => p.IdMagazynu == IdMagazynu && p.DataPrzyjecia.Date >= Od && p.DataPrzyjecia.Date <= Do)
                .ToList()
                .Where(p => !string.IsNullOrEmpty(p.Kontener))
                .Sum(p => p.Masa);
        }
    }

    /// <summary>
    /// Reading of the program's dictionaries for the pickers.
    /// </summary>
    public static class Pracownik
    {
        /// <summary>The fields of the general definitions stored in the program's database.</summary>
        public static System.Collections.Generic.List<Allemex.Odpady.PoleDefinicji> PoleOgolneDefinicje
            => new XPCollection<Allemex.Odpady.PoleDefinicji>(Session.DefaultSession).ToList();

        /// <summary>
        /// The records of the dictionary class named Tabela (of the waste module, else any) whose
        /// name contains Slowo (every record for an empty one): columns Lp, the key column and the
        /// name column. A column is the class's member of that name, regardless of case, else its
        /// first member whose name starts with it (Nazwa: NazwaMagazynu). Sortuj orders by name.
        /// </summary>
        public static IDataReader PoliczDaneWgSlowa(string Tabela, string Slowo, string KolumnaKlucza, string KolumnaNazwy, bool Sortuj)
        {
            Type Klasa = typeof(Pracownik).Assembly.GetTypes()
                .Where(t => t.Name == Tabela && typeof(XPBaseObject).IsAssignableFrom(t))
                .OrderBy(t => t.Namespace == "Allemex.Odpady" ? 0 : 1)
                .First();
            XPClassInfo Info = Session.DefaultSession.GetClassInfo(Klasa);
            XPMemberInfo Kolumna(string Nazwa) => Info.PersistentProperties.FirstOrDefault(m => string.Equals(m.Name, Nazwa, StringComparison.OrdinalIgnoreCase))
                ?? Info.PersistentProperties.First(m => m.Name.StartsWith(Nazwa, StringComparison.OrdinalIgnoreCase));
            XPMemberInfo Klucz = Kolumna(KolumnaKlucza), Nazwy = Kolumna(KolumnaNazwy);

            DataTable Dane = new DataTable(Tabela);
            Dane.Columns.Add("Lp", typeof(int));
            Dane.Columns.Add(KolumnaKlucza, typeof(object));
            Dane.Columns.Add(KolumnaNazwy, typeof(string));
            var Rekordy = new XPCollection(Session.DefaultSession, Klasa).Cast<object>()
                .Select(o => new { Klucz = Klucz.GetValue(o), Nazwa = Convert.ToString(Nazwy.GetValue(o)) })
                .Where(r => string.IsNullOrEmpty(Slowo) || r.Nazwa.IndexOf(Slowo, StringComparison.OrdinalIgnoreCase) >= 0);
            if (Sortuj) Rekordy = Rekordy.OrderBy(r => r.Nazwa);
            int Lp = 0;
            foreach (var r in Rekordy) Dane.Rows.Add(++Lp, r.Klucz, r.Nazwa);
            return Dane.CreateDataReader();
        }
    }
}
