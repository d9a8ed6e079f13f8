// Stands in for the waste collection service model (the simplified KSH document) that UKSOkno
// edits: the service and its prices on the document, the product, cost group and containers of
// each line, and the weight analysis of the lines. No file of the program held them.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    public partial class xUKS
    {
        /// <summary>The collection service the document is for; its prices preset new lines.</summary>
        [Persistent("usluga_odbioru_id")]
        public UslugaOdbioru UslugaOdbioru { get; set; }

        /// <summary>The date the lines' prices are taken on.</summary>
        [Persistent("data_ceny")]
        public DateTime Data_Ceny { get; set; }

        /// <summary>The waste mass and value of the document, as the UKS list's columns name them.</summary>
        [NonPersistent]
        public decimal Masa => MasaOdpadow;

        [NonPersistent]
        public decimal Wartosc => WartoscOdpadow;

        /// <summary>
        /// Recalculates the sale price of the lines of this product for the customer. The prices
        /// come from the price lists of the central program's server, which is not reachable here.
        /// </summary>
        public void Przelicz_CeneSprzedazy(Allemex.Central.Kontrahent Kontrahent, ProduktUKS Produkt)
        {
            throw new InvalidOperationException("Brak połączenia z serwerem programu centralnego (cenniki).");
        }

        /// <summary>
        /// The lines of the given cost group summed by weight into one analysed object: the product
        /// of the first line, the quantities raw and converted by each line's coefficient, and all
        /// their containers.
        /// </summary>
        public xObiektDokumentuKSH Analiza_PozycjiRazemWagowo(Allemex.Dodatki.GrupaKosztow Grupa)
        {
            var Lista = Pozycje.Where(p => p.ZbiorczaGrupaKosztow == Grupa).ToList();
            var Wynik = new xObiektDokumentuKSH { Dokument = this, GrupaKosztow = Grupa };
            Wynik.Rodzaj = Lista.Select(p => p.Produkt).FirstOrDefault(p => p != null);
            Wynik.IloscPrzeliczona = Lista.Sum(p => p.Ilosc * p.WspolczynnikPrzeliczeniowy);
            Wynik.UchwaleniePrzyjeciaMag = Lista.Any(p => p.UchwaleniePrzyjeciaMag);
            foreach (var p in Lista)
                Wynik.Pojemniki.AddRange(p.Pojemniki);
            return Wynik;
        }
    }

    public partial class xUKS_Pozycja
    {
        /// <summary>The collection service document the line was added for.</summary>
        [Persistent("usluga_odbioru_id")]
        public xUKS UslugaOdbioru { get; set; }
        [Persistent("cena_sprzedazy_netto")]
        public decimal CenaSprzedazyNetto { get; set; }
        [Persistent("cena_sprzedazy_brutto")]
        public decimal CenaSprzedazyBrutto { get; set; }
        /// <summary>Whether the quantity is converted by WspolczynnikPrzeliczeniowy.</summary>
        [Persistent("uzyj_przeliczenia")]
        public bool UzyjPrzeliczenia { get; set; }
        [Persistent("stawka_vat")]
        public string Stawka_VAT { get; set; }
        [Persistent("data_ceny")]
        public DateTime Data_Ceny { get; set; }
        [Persistent("produkt_id")]
        public ProduktUKS Produkt { get; set; }
        [Persistent("zbiorcza_grupa_kosztow_id")]
        public Allemex.Dodatki.GrupaKosztow ZbiorczaGrupaKosztow { get; set; }
        [Persistent("wspolczynnik_przeliczeniowy")]
        public decimal WspolczynnikPrzeliczeniowy { get; set; }
        [Persistent("ilosc")]
        public decimal Ilosc { get; set; }
        [Persistent("uchwalenie_przyjecia_mag")]
        public bool UchwaleniePrzyjeciaMag { get; set; }
        /// <summary>The containers the line's waste came in.</summary>
        [NonPersistent]
        public List<xObiektDokumentuKSH_WgPojemnikow> Pojemniki { get; } = new List<xObiektDokumentuKSH_WgPojemnikow>();
    }

    /// <summary>A waste collection service with its net and gross price.</summary>
    [Persistent("uslugi_odbioru")]
    public class UslugaOdbioru : XPLiteObject
    {
        public UslugaOdbioru() { }
        public UslugaOdbioru(Session session) : base(session) { }
        [Key(true)]
        public int Id { get; set; }
        public decimal CenaUslugiNetto { get; set; }
        public decimal CenaUslugiBrutto { get; set; }
        public bool UzyjPrzeliczenia { get; set; }
    }

    /// <summary>A product a collection service line is for.</summary>
    [Persistent("produkty_uks")]
    public class ProduktUKS : XPLiteObject
    {
        public ProduktUKS() { }
        public ProduktUKS(Session session) : base(session) { }
        [Key(true)]
        public int Id { get; set; }
    }

    /// <summary>The weight analysis of a document's lines (what the analysis window edits).</summary>
    public class xObiektDokumentuKSH
    {
        public xUKS Dokument { get; set; }
        public Allemex.Dodatki.GrupaKosztow GrupaKosztow { get; set; }
        public ProduktUKS Rodzaj { get; set; }
        public decimal IloscPrzeliczona { get; set; }
        public bool UchwaleniePrzyjeciaMag { get; set; }
        public List<xObiektDokumentuKSH_WgPojemnikow> Pojemniki { get; } = new List<xObiektDokumentuKSH_WgPojemnikow>();

        /// <summary>Clears the analysis parameters: the document and the cost group it was made for.</summary>
        public void CleanParameters()
        {
            Dokument = null;
            GrupaKosztow = null;
        }
    }

    /// <summary>A quantity of waste in one kind of container.</summary>
    public class xObiektDokumentuKSH_WgPojemnikow
    {
        public OpakowanieKSH Opakowanie { get; set; }
        public decimal Ilosc { get; set; }
    }

    /// <summary>A container: its kind, capacity and label (index, SAP number, serial number).</summary>
    public class OpakowanieKSH
    {
        public RodzajOpakowaniaKSH Rodzaj { get; set; }
        public decimal Pojemnosc { get; set; }
        public string xLABEL_Indeks { get; set; }
        public string xLABEL_NrSAP { get; set; }
        public string xLABEL_NrSeryjny { get; set; }
    }

    /// <summary>A kind of container.</summary>
    public class RodzajOpakowaniaKSH
    {
        public Guid Oid { get; set; } = Guid.NewGuid();
    }

    /// <summary>Picking a cost group.</summary>
    public static class xGrupaKosztow
    {
        /// <summary>The cost group the user picks in GrupaKosztow_Wybor (null when cancelled).</summary>
        public static Allemex.Dodatki.GrupaKosztow WybierzGrupeKosztow(Session Sesja)
        {
            using (var Okno = new Allemex.Dodatki.GrupaKosztow_Wybor())
                return Okno.ShowDialog() == System.Windows.Forms.DialogResult.OK ? Sesja.GetObjectByKey<Allemex.Dodatki.GrupaKosztow>(Okno.Grupa) : null;
        }
    }
}
