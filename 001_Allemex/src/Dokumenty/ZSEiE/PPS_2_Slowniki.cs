using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using Allemex.Odpady;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>The kind of waste record card (KEO) a dictionary entry is recorded on.</summary>
    public enum EnumKEO
    {
        Brak = 0,
        Recykling = 1
    }

    /// <summary>The kind of equipment record card (KEZSEiE) a dictionary entry is recorded on.</summary>
    public enum EnumKEZSEiE
    {
        Brak = 0,
        Recykling = 1
    }
}

namespace Allemex.Dokumenty
{
    /// <summary>A dictionary entry of medical-waste collection reports, held by its protocol.</summary>
    public class xPPS_2_ProtokolyOdbioru : XPLiteObject
    {
        int fId;
        ZSEiE.PPS_2 fDokument;
        string fNazwa;
        string fKodOdpadu;

        public xPPS_2_ProtokolyOdbioru() : base() { }
        public xPPS_2_ProtokolyOdbioru(Session session) : base(session) { }

        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        [Association("PPS_2-xPPS_2_ProtokolyOdbioru")]
        public ZSEiE.PPS_2 Dokument { get => fDokument; set => SetPropertyValue(nameof(Dokument), ref fDokument, value); }

        [Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }

        [Size(20)]
        public string KodOdpadu { get => fKodOdpadu; set => SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }
    }
}

namespace Allemex.Dokumenty.ZSEiE
{
    /// <summary>A line of the protocol for a medical-waste collection report (its dictionary entry).</summary>
    public class PPS_2_Dokument_ProtokolyOdbioru : XPLiteObject
    {
        int fId;
        PPS_2 fDokument;
        Allemex.Dokumenty.xPPS_2_ProtokolyOdbioru fEwidencja;

        public PPS_2_Dokument_ProtokolyOdbioru() : base() { }
        public PPS_2_Dokument_ProtokolyOdbioru(Session session) : base(session) { }
        public PPS_2_Dokument_ProtokolyOdbioru(Session session, PPS_2 dokument) : base(session) { Dokument = dokument; }

        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        [Association("PPS_2-PPS_2_Dokument_ProtokolyOdbioru")]
        public PPS_2 Dokument { get => fDokument; set => SetPropertyValue(nameof(Dokument), ref fDokument, value); }

        public Allemex.Dokumenty.xPPS_2_ProtokolyOdbioru Ewidencja { get => fEwidencja; set => SetPropertyValue(nameof(Ewidencja), ref fEwidencja, value); }
    }

    /// <summary>The waste dictionary entry of a protocol's waste line (name, codes, product of the shop).</summary>
    public class PPS_2_SlownikOdpady : XPLiteObject
    {
        int fId;
        PPS_2 fDokument;
        string fNazwa;
        string fKodOdpadu;
        string fRodzajOdpadu;
        string fOdpady;
        string fSklepQuadeTecOIS_Produkt;
        string fSklepQuadeTecOIS_ProduktKod;
        EnumKEO fxTypKEO;

        public PPS_2_SlownikOdpady() : base() { }
        public PPS_2_SlownikOdpady(Session session) : base(session) { }

        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        [Association("PPS_2-PPS_2_SlownikOdpady")]
        public PPS_2 Dokument { get => fDokument; set => SetPropertyValue(nameof(Dokument), ref fDokument, value); }

        [Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        [Size(20)]
        public string KodOdpadu { get => fKodOdpadu; set => SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }
        [Size(20)]
        public string RodzajOdpadu { get => fRodzajOdpadu; set => SetPropertyValue(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); }
        [Size(255)]
        public string Odpady { get => fOdpady; set => SetPropertyValue(nameof(Odpady), ref fOdpady, value); }
        [Size(255)]
        public string SklepQuadeTecOIS_Produkt { get => fSklepQuadeTecOIS_Produkt; set => SetPropertyValue(nameof(SklepQuadeTecOIS_Produkt), ref fSklepQuadeTecOIS_Produkt, value); }
        [Size(255)]
        public string SklepQuadeTecOIS_ProduktKod { get => fSklepQuadeTecOIS_ProduktKod; set => SetPropertyValue(nameof(SklepQuadeTecOIS_ProduktKod), ref fSklepQuadeTecOIS_ProduktKod, value); }
        public EnumKEO xTypKEO { get => fxTypKEO; set => SetPropertyValue(nameof(xTypKEO), ref fxTypKEO, value); }

        public override string ToString() => $"{KodOdpadu} {Nazwa}";
    }

    /// <summary>The equipment dictionary entry of a protocol's equipment line.</summary>
    public class PPS_2_SlownikSprzet : XPLiteObject
    {
        int fId;
        PPS_2 fDokument;
        string fNazwa;
        string fKodOdpadu;
        string fRodzajOdpadu;
        string fGrupaSprzetu;
        string fTypSprzetu;
        string fOdpady;
        string fTankowanieNRD;
        string fSklepQuadeTecOIS_Produkt;
        string fSklepQuadeTecOIS_ProduktKod;
        EnumKEO fxTypKEO;
        EnumKEZSEiE fxTypKEZSEiE;

        public PPS_2_SlownikSprzet() : base() { }
        public PPS_2_SlownikSprzet(Session session) : base(session) { }

        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        [Association("PPS_2-PPS_2_SlownikSprzet")]
        public PPS_2 Dokument { get => fDokument; set => SetPropertyValue(nameof(Dokument), ref fDokument, value); }

        [Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        [Size(20)]
        public string KodOdpadu { get => fKodOdpadu; set => SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }
        [Size(20)]
        public string RodzajOdpadu { get => fRodzajOdpadu; set => SetPropertyValue(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); }
        [Size(50)]
        public string GrupaSprzetu { get => fGrupaSprzetu; set => SetPropertyValue(nameof(GrupaSprzetu), ref fGrupaSprzetu, value); }
        [Size(50)]
        public string TypSprzetu { get => fTypSprzetu; set => SetPropertyValue(nameof(TypSprzetu), ref fTypSprzetu, value); }
        [Size(255)]
        public string Odpady { get => fOdpady; set => SetPropertyValue(nameof(Odpady), ref fOdpady, value); }
        /// <summary>The kind of transport of the entry (the look-up pairs it with the waste code).</summary>
        [Size(50)]
        public string TankowanieNRD { get => fTankowanieNRD; set => SetPropertyValue(nameof(TankowanieNRD), ref fTankowanieNRD, value); }
        [Size(255)]
        public string SklepQuadeTecOIS_Produkt { get => fSklepQuadeTecOIS_Produkt; set => SetPropertyValue(nameof(SklepQuadeTecOIS_Produkt), ref fSklepQuadeTecOIS_Produkt, value); }
        [Size(255)]
        public string SklepQuadeTecOIS_ProduktKod { get => fSklepQuadeTecOIS_ProduktKod; set => SetPropertyValue(nameof(SklepQuadeTecOIS_ProduktKod), ref fSklepQuadeTecOIS_ProduktKod, value); }
        public EnumKEO xTypKEO { get => fxTypKEO; set => SetPropertyValue(nameof(xTypKEO), ref fxTypKEO, value); }
        public EnumKEZSEiE xTypKEZSEiE { get => fxTypKEZSEiE; set => SetPropertyValue(nameof(xTypKEZSEiE), ref fxTypKEZSEiE, value); }

        public override string ToString() => $"{KodOdpadu} {Nazwa}";
    }

    /// <summary>The window's members of a waste line: its dictionary entry, position and copy.</summary>
    public partial class PPS_2_Odpad
    {
        PPS_2_SlownikOdpady fEwidencja;
        int fLp;

        public PPS_2_Odpad(Session session, PPS_2 dokument) : this(session) { Dokument = dokument; }

        public PPS_2_SlownikOdpady Ewidencja { get => fEwidencja; set => SetPropertyValue(nameof(Ewidencja), ref fEwidencja, value); }

        public int Lp { get => fLp; set => SetPropertyValue(nameof(Lp), ref fLp, value); }

        [NonPersistent]
        public EnumKEO xTypKEO => Ewidencja?.xTypKEO ?? EnumKEO.Brak;

        /// <summary>A new line of the same values, on no document yet.</summary>
        public object Dubluj() => PPS_2_Kopia.Kopiuj(this, new PPS_2_Odpad(Session));

        /// <summary>The branch this entry of Dane_Odddzialy stands for (code and name).</summary>
        [NonPersistent]
        public string Odddzial_Kod { get; set; }
        [NonPersistent]
        public string Odddzial_Nazwa { get; set; }

        /// <summary>
        /// One entry per active branch (DefinicjaOddzialu), its code being the branch's Id with two
        /// digits; the entries are not stored.
        /// </summary>
        public static IList Dane_Odddzialy
        {
            get
            {
                UnitOfWork sesja = new UnitOfWork();
                return new XPCollection<Allemex.Kontrahenci.DefinicjaOddzialu>(sesja)
                    .Where(o => !o.NieAktywny).OrderBy(o => o.Id)
                    .Select(o => new PPS_2_Odpad(sesja) { Odddzial_Kod = o.Id.ToString("00"), Odddzial_Nazwa = o.Nazwa })
                    .ToList();
            }
        }
    }

    /// <summary>The window's members of an equipment line: its dictionary entry, pieces, position and copy.</summary>
    public partial class PPS_2_Sprzet
    {
        PPS_2_SlownikSprzet fEwidencja;
        int fLp;

        public PPS_2_Sprzet(Session session, PPS_2 dokument) : this(session) { Dokument = dokument; }

        public PPS_2_SlownikSprzet Ewidencja { get => fEwidencja; set => SetPropertyValue(nameof(Ewidencja), ref fEwidencja, value); }

        public int Lp { get => fLp; set => SetPropertyValue(nameof(Lp), ref fLp, value); }

        /// <summary>The number of pieces (IloscSztuk).</summary>
        [NonPersistent]
        public decimal Sztuki { get => IloscSztuk; set => IloscSztuk = (int)value; }

        [NonPersistent]
        public EnumKEZSEiE xTypKEZSEiE => Ewidencja?.xTypKEZSEiE ?? EnumKEZSEiE.Brak;

        /// <summary>A new line of the same values, on no document yet.</summary>
        public object Dubluj() => PPS_2_Kopia.Kopiuj(this, new PPS_2_Sprzet(Session));
    }

    /// <summary>The numbering format of a series: 1 for PPS, 2 for KPO, 3 for KPK.</summary>
    public partial class PPS_2_SeriaNumeracji
    {
        int fNumeracja_Format;

        public int Numeracja_Format { get => fNumeracja_Format; set => SetPropertyValue(nameof(Numeracja_Format), ref fNumeracja_Format, value); }
    }

    /// <summary>Copies the stored values of one record onto another of its class (not its key nor its document).</summary>
    public static class PPS_2_Kopia
    {
        public static T Kopiuj<T>(T Zrodlo, T Cel) where T : XPBaseObject
        {
            foreach (PropertyInfo p in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                if (!p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0 || p.Name == "Id" || p.Name == "Dokument"
                    || p.IsDefined(typeof(NonPersistentAttribute), true))
                    continue;
                p.SetValue(Cel, p.GetValue(Zrodlo));
            }
            return Cel;
        }
    }
}
