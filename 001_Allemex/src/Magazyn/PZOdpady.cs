using System;
using DevExpress.Xpo;

namespace Allemex.Magazyn
{
    /// <summary>
    /// A waste receipt (PZ) of the trade (ERP) layer, as an RW issue to another branch makes it:
    /// its kind (an internal source for a branch transfer), the way the goods are received, date,
    /// series (by the prefix of the target branch's series, SeriaPrefiksR) and comment.
    /// </summary>
    public class PZOdpady : XPLiteObject
    {
        public PZOdpady() : base() { }
        public PZOdpady(Session session) : base(session) { }

        [Key(true)]
        public int PZOdpadyRecNum { get; set; }
        public Allemex.Odpady.xPZOdpady._PZOdpadyRodz PZOdpadyRodz { get; set; }
        public xPZ._PZRodzajPrzyjeciaTowaru PZRodzajPrzyjeciaTowaru { get; set; }
        public DateTime PZDataWystawienia { get; set; }
        public xSeria._Seria PZSeriaDokumentu { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string PZKomentarz { get; set; }
        [Size(20)]
        public string SeriaPrefiksR { get; set; }
    }

    /// <summary>
    /// A line of such a receipt: the goods taken over from a line of the RW issue (RWOdpady,
    /// RWOdpadyLp), with the receipt record (Przyjecie) carrying its quantities and values.
    /// </summary>
    public class PZOdpady_Pozycja : XPLiteObject
    {
        public PZOdpady_Pozycja() : base() { }
        public PZOdpady_Pozycja(Session session) : base(session) { }

        [Key(true)]
        public int PZOdpady_PozycjaRecNum { get; set; }
        public PZOdpady PZOdpady { get; set; }
        public int PZOdpadyLp { get; set; }
        public decimal PZODopuszczalnyProcentOdpadow { get; set; }
        [Size(255)]
        public string DowPZ { get; set; }
        [Size(255)]
        public string RW { get; set; }
        [Size(255)]
        public string PZOIndeksWlasny { get; set; }
        [Size(20)]
        public string PZOJednostka { get; set; }
        [Size(10)]
        public string PZOKodKrajuPochodzeniaTowaru { get; set; }
        [Size(50)]
        public string PZOKodPKWiU { get; set; }
        [Size(50)]
        public string PZOKodTaryfyCelnej { get; set; }
        [Size(50)]
        public string PZOKodTowaru { get; set; }
        [Size(50)]
        public string PZOKodUslugi { get; set; }
        public decimal PZOKwota20 { get; set; }
        public decimal PZOKwota21 { get; set; }
        [Size(255)]
        public string PZONazwa { get; set; }
        public Przyjecie Przyjecie { get; set; }
        public Allemex.Odpady.xRWOdpady RWOdpady { get; set; }
        public int RWOdpadyLp { get; set; }
        public decimal SkompensowanaWaga { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string SzczegolyPozycjiRW { get; set; }
    }

    /// <summary>
    /// A receipt record of the goods stock: quantity received and its net price and value in the
    /// warehouse (IlAr, CeNeMag, WaNeMag), the part not yet settled by issues (NieRozliczono), the
    /// sale state and values (StSpPo, WaStSpPo, WaStSpPoVat), the storage cost, fixed costs and
    /// costs not charged to issues, each with its VAT part (KMmPV, KSmmPV, NObmmPV), and the net
    /// value after those costs.
    /// </summary>
    public class Przyjecie : XPLiteObject
    {
        public Przyjecie() : base() { }
        public Przyjecie(Session session) : base(session) { }

        [Key(true)]
        public int PrzyjecieRecNum { get; set; }
        public decimal IlAr { get; set; }
        public decimal CeNeMag { get; set; }
        public decimal WaNeMag { get; set; }
        public decimal NieRozliczono { get; set; }
        public decimal StSpPo { get; set; }
        public decimal WaStSpPo { get; set; }
        public decimal WaStSpPoVat { get; set; }
        public decimal KosztMagazynowy { get; set; }
        public decimal KMmPV { get; set; }
        public decimal NettoPoDoliczeniuKosztowStalychINieobciazajacychRozchodu { get; set; }
        public decimal KosztyStale { get; set; }
        public decimal KSmmPV { get; set; }
        public decimal NieobciazajaceRozchodem { get; set; }
        public decimal NObmmPV { get; set; }
    }

    /// <summary>
    /// A settlement (RZ) of a waste receipt: the receipt's figures as settled (quantity received
    /// and settled, IlRoz), by which a receipt at another branch takes them over.
    /// </summary>
    public class RZ_Odpady : XPLiteObject
    {
        public RZ_Odpady() : base() { }
        public RZ_Odpady(Session session) : base(session) { }

        [Key(true)]
        public int RZOdpadyRecNum { get; set; }
        public decimal PrzyjecieIlAr { get; set; }
        public decimal PrzyjecieIlRoz { get; set; }
        public decimal PrzyjecieCeNeMag { get; set; }
        public decimal PrzyjecieWaNeMag { get; set; }
        public decimal PrzyjecieStSpPo { get; set; }
        public decimal PrzyjecieWaStSpPo { get; set; }
        public decimal PrzyjecieWaStSpPoVat { get; set; }
        public decimal PrzyjecieKosztMagazynowy { get; set; }
        public decimal PrzyjecieKMmPV { get; set; }
        public decimal PrzyjecieNettoPoDoliczeniuKosztowStalychINieobciazajacychRozchodu { get; set; }
        public decimal PrzyjecieKosztyStale { get; set; }
        public decimal PrzyjecieKSmmPV { get; set; }
        public decimal PrzyjecieNieobciazajaceRozchodem { get; set; }
        public decimal PrzyjecieNObmmPV { get; set; }
    }

    /// <summary>Dictionaries of receipts: the ways goods are received (PZR_IDPZR 1: the first of them).</summary>
    public static class xPZ
    {
        public class _PZRodzajPrzyjeciaTowaru : XPLiteObject
        {
            public _PZRodzajPrzyjeciaTowaru() : base() { }
            public _PZRodzajPrzyjeciaTowaru(Session session) : base(session) { }

            [Key]
            public int PZR_IDPZR { get; set; }
            [Size(255)]
            public string Nazwa { get; set; }
        }
    }

    /// <summary>Numbering series of the trade documents, found by their prefix (SeriaPrefiksR).</summary>
    public static class xSeria
    {
        public class _Seria : XPLiteObject
        {
            public _Seria() : base() { }
            public _Seria(Session session) : base(session) { }

            [Key(true)]
            public int SeriaRecNum { get; set; }
            [Size(20)]
            public string SeriaPrefiksR { get; set; }
        }
    }
}
