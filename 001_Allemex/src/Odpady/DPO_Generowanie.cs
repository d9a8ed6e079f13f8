using System.Collections.Generic;
using System.Linq;

using DevExpress.Xpo;

namespace Allemex.DPO_Generowanie
{
    /// <summary>
    /// A month of a DPO decision: the masses of its six layers (multi-material and other
    /// packaging, packaging containing hazardous substances, electrical and electronic equipment,
    /// certified) for one month of the year, for every contractor (Kontrahent empty) or for the
    /// contractor of that code.
    /// </summary>
    [Persistent("DPO_DecyzjaMiesiac")]
    public class MiesiacDecyzjiDPO : XPLiteObject
    {
        int fId;
        string fDecyzja;
        string fRok;
        string fKontrahent;
        int fnr_miesiaca;
        decimal fwielomateriałowe, fpozostałe, fzawierajace, felektryczny, felektronicze, fcertyfikowane;

        public MiesiacDecyzjiDPO() : base() { }
        public MiesiacDecyzjiDPO(Session session) : base(session) { }

        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        /// <summary>The decision's number.</summary>
        [Size(100)]
        public string Decyzja { get => fDecyzja; set => SetPropertyValue(nameof(Decyzja), ref fDecyzja, value); }

        [Size(10)]
        public string Rok { get => fRok; set => SetPropertyValue(nameof(Rok), ref fRok, value); }

        /// <summary>The contractor's code (KodE) the month is for; empty for every contractor.</summary>
        [Size(100)]
        public string Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }

        public int nr_miesiaca { get => fnr_miesiaca; set => SetPropertyValue(nameof(nr_miesiaca), ref fnr_miesiaca, value); }

        public decimal wielomateriałowe { get => fwielomateriałowe; set => SetPropertyValue(nameof(wielomateriałowe), ref fwielomateriałowe, value); }
        public decimal pozostałe { get => fpozostałe; set => SetPropertyValue(nameof(pozostałe), ref fpozostałe, value); }
        public decimal zawierajace { get => fzawierajace; set => SetPropertyValue(nameof(zawierajace), ref fzawierajace, value); }
        public decimal elektryczny { get => felektryczny; set => SetPropertyValue(nameof(elektryczny), ref felektryczny, value); }
        public decimal elektronicze { get => felektronicze; set => SetPropertyValue(nameof(elektronicze), ref felektronicze, value); }
        public decimal certyfikowane { get => fcertyfikowane; set => SetPropertyValue(nameof(certyfikowane), ref fcertyfikowane, value); }
    }

    /// <summary>The months of a DPO decision, in month order.</summary>
    public class DaneDecyzjaDPO2
    {
        public List<MiesiacDecyzjiDPO> Miesiace { get; set; } = new List<MiesiacDecyzjiDPO>();

        /// <summary>
        /// A month of the other-sources template a contractor keeps (its InneZrodlaMiesiace, a JSON
        /// list): the text of each of the six layers.
        /// </summary>
        public class InneZrodlo_Miesiace
        {
            public int nr_miesiaca { get; set; }
            public string Warstwa1 { get; set; }
            public string Warstwa2 { get; set; }
            public string Warstwa3 { get; set; }
            public string Warstwa4 { get; set; }
            public string Warstwa5 { get; set; }
            public string Warstwa6 { get; set; }
        }
    }

    /// <summary>Reads the stored months of the DPO decisions (the program's session unless given one).</summary>
    public class DPO_Generator
    {
        readonly Session sesja;

        public DPO_Generator() : this(Session.DefaultSession) { }
        public DPO_Generator(Session Sesja) { sesja = Sesja; }

        /// <summary>The decision's months of the year for every contractor; null when none is stored.</summary>
        public DaneDecyzjaDPO2 PobierzDaneDecyzjaDPO(string numer, string rok_docelowy) => Dane(numer, rok_docelowy, "");

        /// <summary>The decision's months of the year for every contractor; null when none is stored.</summary>
        public DaneDecyzjaDPO2 ZaladujMiesiaceDoDPOFormatki(string decyzja, string rok) => Dane(decyzja, rok, "");

        /// <summary>The contractor's own months of the decision and year, else those for every contractor.</summary>
        public DaneDecyzjaDPO2 ZaladujMiesiaceDoDPOFormatki(string decyzja, string rok, string kontrahent) => Dane(decyzja, rok, kontrahent ?? "") ?? Dane(decyzja, rok, "");

        /// <summary>The months stored for the year, of every decision.</summary>
        public List<MiesiacDecyzjiDPO> ZaczytajDane(string rok) => new XPQuery<MiesiacDecyzjiDPO>(sesja).Where(m => m.Rok == rok).ToList();

        DaneDecyzjaDPO2 Dane(string decyzja, string rok, string kontrahent)
        {
            List<MiesiacDecyzjiDPO> miesiace = new XPQuery<MiesiacDecyzjiDPO>(sesja)
                .Where(m => m.Decyzja == decyzja && m.Rok == rok && (m.Kontrahent ?? "") == kontrahent)
                .OrderBy(m => m.nr_miesiaca).ToList();
            return miesiace.Count == 0 ? null : new DaneDecyzjaDPO2 { Miesiace = miesiace };
        }
    }
}
