using System;
using DevExpress.Xpo;

namespace Allemex.Raporty
{
    /// <summary>
    /// Stands in for the program's waste links (found nowhere in the project): a waste number of a
    /// document of some kind, and the links that tie a protocol (PPS_3) and its goods to that waste
    /// number, as kept in the database and as read from loaded KPO cards. Raport_PPS_3_Zestawienie
    /// filters all of them on TypDokumentu.Symbol, Aktywny ("T") and DataPrzychodu.
    /// </summary>
    public class RodzajPolaczeniaOdpady : XPLiteObject
    {
        public RodzajPolaczeniaOdpady() { }
        public RodzajPolaczeniaOdpady(Session session) : base(session) { }

        /// <summary>
        /// The waste numbers of taken-in documents; its members name the classes of their links. Made
        /// in a session of its own, so no unit of work ever saves it.
        /// </summary>
        public static PolaczeniaPrzychodu Przychod { get { return new PolaczeniaPrzychodu(new Session()); } }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }
        Guid fNumerOdpadow;
        public Guid NumerOdpadow { get { return fNumerOdpadow; } set { SetPropertyValue<Guid>(nameof(NumerOdpadow), ref fNumerOdpadow, value); } }
        Allemex.Dokumenty.PPS_1_BS_RodzajDokumentu fTypDokumentu;
        public Allemex.Dokumenty.PPS_1_BS_RodzajDokumentu TypDokumentu { get { return fTypDokumentu; } set { SetPropertyValue(nameof(TypDokumentu), ref fTypDokumentu, value); } }
        string fAktywny;
        [Size(1)]
        public string Aktywny { get { return fAktywny; } set { SetPropertyValue<string>(nameof(Aktywny), ref fAktywny, value); } }
        DateTime fDataPrzychodu;
        public DateTime DataPrzychodu { get { return fDataPrzychodu; } set { SetPropertyValue<DateTime>(nameof(DataPrzychodu), ref fDataPrzychodu, value); } }

        /// <summary>A link kept in the database: the protocol, its goods and the waste number it goes under.</summary>
        public class PolaczeniaOdpadyKPO : XPLiteObject
        {
            public PolaczeniaOdpadyKPO() { }
            public PolaczeniaOdpadyKPO(Session session) : base(session) { }

            int fId;
            [Key(true)]
            public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }
            Allemex.Odpady.ZSEiE.PPS_3 fProtokol;
            public Allemex.Odpady.ZSEiE.PPS_3 Protokol { get { return fProtokol; } set { SetPropertyValue(nameof(Protokol), ref fProtokol, value); } }
            Allemex.Odpady.Towar fTowar;
            public Allemex.Odpady.Towar Towar { get { return fTowar; } set { SetPropertyValue(nameof(Towar), ref fTowar, value); } }
            RodzajPolaczeniaOdpady fOdpady;
            public RodzajPolaczeniaOdpady Odpady { get { return fOdpady; } set { SetPropertyValue(nameof(Odpady), ref fOdpady, value); } }
            Allemex.Dokumenty.PPS_1_BS_RodzajDokumentu fTypDokumentu;
            public Allemex.Dokumenty.PPS_1_BS_RodzajDokumentu TypDokumentu { get { return fTypDokumentu; } set { SetPropertyValue(nameof(TypDokumentu), ref fTypDokumentu, value); } }
            string fAktywny;
            [Size(1)]
            public string Aktywny { get { return fAktywny; } set { SetPropertyValue<string>(nameof(Aktywny), ref fAktywny, value); } }
            DateTime fDataPrzychodu;
            public DateTime DataPrzychodu { get { return fDataPrzychodu; } set { SetPropertyValue<DateTime>(nameof(DataPrzychodu), ref fDataPrzychodu, value); } }
        }

        /// <summary>The same link as read from a loaded KPO card.</summary>
        public class PolaczeniaOdpadyKPO_WBazie : XPLiteObject
        {
            public PolaczeniaOdpadyKPO_WBazie() { }
            public PolaczeniaOdpadyKPO_WBazie(Session session) : base(session) { }

            int fId;
            [Key(true)]
            public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }
            Allemex.Odpady.ZSEiE.PPS_3 fProtokol;
            public Allemex.Odpady.ZSEiE.PPS_3 Protokol { get { return fProtokol; } set { SetPropertyValue(nameof(Protokol), ref fProtokol, value); } }
            Allemex.Odpady.Towar fTowar;
            public Allemex.Odpady.Towar Towar { get { return fTowar; } set { SetPropertyValue(nameof(Towar), ref fTowar, value); } }
            RodzajPolaczeniaOdpady fOdpady;
            public RodzajPolaczeniaOdpady Odpady { get { return fOdpady; } set { SetPropertyValue(nameof(Odpady), ref fOdpady, value); } }
            Allemex.Dokumenty.PPS_1_BS_RodzajDokumentu fTypDokumentu;
            public Allemex.Dokumenty.PPS_1_BS_RodzajDokumentu TypDokumentu { get { return fTypDokumentu; } set { SetPropertyValue(nameof(TypDokumentu), ref fTypDokumentu, value); } }
            string fAktywny;
            [Size(1)]
            public string Aktywny { get { return fAktywny; } set { SetPropertyValue<string>(nameof(Aktywny), ref fAktywny, value); } }
            DateTime fDataPrzychodu;
            public DateTime DataPrzychodu { get { return fDataPrzychodu; } set { SetPropertyValue<DateTime>(nameof(DataPrzychodu), ref fDataPrzychodu, value); } }
        }

        /// <summary>
        /// A waste number of a taken-in document. Being a subclass, it can name its two kinds of
        /// links by the names of their classes (which the base class holds).
        /// </summary>
        public class PolaczeniaPrzychodu : RodzajPolaczeniaOdpady
        {
            public PolaczeniaPrzychodu() { }
            public PolaczeniaPrzychodu(Session session) : base(session) { }

            [NonPersistent]
            public new RodzajPolaczeniaOdpady.PolaczeniaOdpadyKPO PolaczeniaOdpadyKPO { get { return new RodzajPolaczeniaOdpady.PolaczeniaOdpadyKPO(Session); } }
            [NonPersistent]
            public new RodzajPolaczeniaOdpady.PolaczeniaOdpadyKPO_WBazie PolaczeniaOdpadyKPO_WBazie { get { return new RodzajPolaczeniaOdpady.PolaczeniaOdpadyKPO_WBazie(Session); } }
        }
    }
}
