/*
 * A plain data copy of a waste receipt: it is either built empty and filled property by property,
 * or built from a persistent receipt whose values are all copied in the constructor. After
 * construction it holds no link to that receipt, so later assignments to the receipt's properties
 * do not change this copy.
 */
using System;

namespace Allemex.Client.ObjectExport
{
    /// <summary>
    /// A waste receipt as it is sent to the server: the receipt's own data only, without its
    /// session and its issues, so it serialises to plain JSON.
    /// </summary>
    public class MagazynOdpady_Przyjecie
    {
        /// <summary>
        /// An empty receipt: numbers and amounts are 0, dates DateTime.MinValue and texts null
        /// until set.
        /// </summary>
        public MagazynOdpady_Przyjecie() { }

        /// <summary>
        /// Copies the values one by one, so a property added to both classes stays at its default
        /// here unless it is also copied below; a null p throws.
        /// </summary>
        public MagazynOdpady_Przyjecie(Allemex.Dodatki.MagazynOdpady_Przyjecie p)
        {
            Id = p.Id;
            UUID = p.UUID;
            UUID_Oddzialu = p.UUID_Oddzialu;
            IdentyfikatorZewnetrzny = p.IdentyfikatorZewnetrzny;
            IdMagazynu = p.IdMagazynu;
            DokumentId = p.DokumentId;
            TypDokumentu = p.TypDokumentu;
            IdPozycjiDokumentu = p.IdPozycjiDokumentu;
            PozycjaDokumentu_UUID = p.PozycjaDokumentu_UUID;
            DataUtworzenia = p.DataUtworzenia;
            DataPrzyjecia = p.DataPrzyjecia;
            DataWytworzenia = p.DataWytworzenia;
            KodOdpadu = p.KodOdpadu;
            RodzajOdpadu = p.RodzajOdpadu;
            NazwaTowaru = p.NazwaTowaru;
            Jednostka = p.Jednostka;
            Masa = p.Masa;
            CenaNetto = p.CenaNetto;
            Kontener = p.Kontener;
            InformacjeDodatkowe = p.InformacjeDodatkowe;
            Opis = p.Opis;
        }

        public int Id { get; set; }
        public string UUID { get; set; }
        public string UUID_Oddzialu { get; set; }
        public string IdentyfikatorZewnetrzny { get; set; }
        public int IdMagazynu { get; set; }
        public int DokumentId { get; set; }
        public int TypDokumentu { get; set; }
        public int IdPozycjiDokumentu { get; set; }
        public string PozycjaDokumentu_UUID { get; set; }
        /// <summary>
        /// DateTime cannot be null, so an unset date travels as DateTime.MinValue, not as a missing
        /// value.
        /// </summary>
        public DateTime DataUtworzenia { get; set; }
        public DateTime DataPrzyjecia { get; set; }
        public DateTime DataWytworzenia { get; set; }
        public string KodOdpadu { get; set; }
        public string RodzajOdpadu { get; set; }
        public string NazwaTowaru { get; set; }
        public string Jednostka { get; set; }
        public decimal Masa { get; set; }
        public decimal CenaNetto { get; set; }
        public string Kontener { get; set; }
        public string InformacjeDodatkowe { get; set; }
        public string Opis { get; set; }
    }
}
