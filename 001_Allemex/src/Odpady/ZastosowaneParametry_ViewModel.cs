using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.PPOZEE.ViewModel
{
    /// <summary>
    /// A rule of the transfer cards (KPO) a protocol needs for its waste in a zone: the zone key
    /// (waste code, then the zone and the party, as the protocols build it), whether it is for a
    /// dismantling station, whether it is for storage (ZPZ), and the explanation shown for it.
    /// </summary>
    public class ZastosowanyParametr : XPLiteObject
    {
        public ZastosowanyParametr() : base() { }
        public ZastosowanyParametr(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }

        string fStrefa;
        [Size(255)]
        public string Strefa { get { return fStrefa; } set { SetPropertyValue<string>(nameof(Strefa), ref fStrefa, value); } }

        bool fWDemontazu;
        public bool WDemontazu { get { return fWDemontazu; } set { SetPropertyValue<bool>(nameof(WDemontazu), ref fWDemontazu, value); } }

        bool fTylkoOdbior;
        public bool TylkoOdbior { get { return fTylkoOdbior; } set { SetPropertyValue<bool>(nameof(TylkoOdbior), ref fTylkoOdbior, value); } }

        bool fFiltr_ZPZ;
        public bool Filtr_ZPZ { get { return fFiltr_ZPZ; } set { SetPropertyValue<bool>(nameof(Filtr_ZPZ), ref fFiltr_ZPZ, value); } }

        string fWyjasnienie;
        [Size(SizeAttribute.Unlimited)]
        public string Wyjasnienie { get { return fWyjasnienie; } set { SetPropertyValue<string>(nameof(Wyjasnienie), ref fWyjasnienie, value); } }
    }

    /// <summary>
    /// Checks which KPO rules apply to a zone key: the rules found (wynikKPO), their explanation
    /// (WyjaslnienieGotowe, empty when none applies) and the storage filter of the first one
    /// (Parametr3_Filtr_ZPZ), which a follow-up check can pass on.
    /// </summary>
    public class ZastosowaneParametry_ViewModel
    {
        public List<ZastosowanyParametr> wynikKPO { get; private set; }

        public string WyjaslnienieGotowe { get; private set; } = "";

        public bool Parametr3_Filtr_ZPZ { get; private set; }

        /// <summary>
        /// Looks the key up among the rules of the program's database: a rule applies when its
        /// zone is the key and its dismantling-station flag is the given one; with TylkoOdbior or
        /// Filtr_ZPZ set, only rules marked so apply.
        /// </summary>
        public void SprawdzKPO(bool WDemontazu, bool TylkoOdbior, bool Filtr_ZPZ, string Strefa)
        {
            wynikKPO = new XPQuery<ZastosowanyParametr>(Session.DefaultSession).Where(p => p.Strefa == Strefa && p.WDemontazu == WDemontazu).ToList()
                .Where(p => (!TylkoOdbior || p.TylkoOdbior) && (!Filtr_ZPZ || p.Filtr_ZPZ)).ToList();
            WyjaslnienieGotowe = string.Join("\n", wynikKPO.Select(p => p.Wyjasnienie).Where(w => !string.IsNullOrEmpty(w)));
            Parametr3_Filtr_ZPZ = wynikKPO.Count > 0 && wynikKPO[0].Filtr_ZPZ;
        }
    }
}
