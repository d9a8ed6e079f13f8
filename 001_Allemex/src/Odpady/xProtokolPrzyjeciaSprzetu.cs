/*
 * Stores an equipment intake protocol through XPO: a header with three child collections, plus
 * methods that derive per-code data from the waste rows. Waste rows (Odpady) carry a code and a
 * mass, and code rows (KodyOdpadow) summarise them by code. WeryfikujKody deletes code rows that
 * no waste row uses and then calls PrzeliczKody to total the mass for each code. SzukajKPO later
 * sets each code row's KPO from checks run through one ZastosowaneParametry_ViewModel, keyed by
 * the code and a zone. Only SzukajKPO calls Save, and nothing here commits the session.
 */
using DevExpress.Xpo;
using Allemex.Kontrahenci;
using System;
using System.Linq;
using System.Drawing;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
namespace Allemex.Odpady {
    /// <summary>
    /// With optimistic locking, XPO keeps a version field, so saving a copy that another session
    /// changed in the meantime throws a lock exception.
    /// </summary>
    [DevExpress.Xpo.Persistent("ProtokolPrzyjeciaSprzetu")]
    [OptimisticLocking(true)]
    public class xProtokolPrzyjeciaSprzetu: XPLiteObject {
        /// <summary>
        /// An object built with this constructor lives in Session.DefaultSession, which is not a
        /// UnitOfWork, so SzukajKPO does nothing for it.
        /// </summary>
        public xProtokolPrzyjeciaSprzetu() : base(Session.DefaultSession) { }
        public xProtokolPrzyjeciaSprzetu(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        int fId;
        /// <summary>
        /// The key is generated by the database on insert.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        string fNumer;
        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<string>(nameof(Numer), ref fNumer, value); }
        }

        DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue<DateTime>(nameof(DataWystawienia), ref fDataWystawienia, value); }
        }

        DateTime fDataWprowadzenia;
        public DateTime DataWprowadzenia
        {
            get { return fDataWprowadzenia; }
            set { SetPropertyValue<DateTime>(nameof(DataWprowadzenia), ref fDataWprowadzenia, value); }
        }

        string fNumerKwituWagowego;
        [Size(255)]
        public string NumerKwituWagowego
        {
            get { return fNumerKwituWagowego; }
            set { SetPropertyValue<string>(nameof(NumerKwituWagowego), ref fNumerKwituWagowego, value); }
        }

        string fNumerZlecenia;
        [Size(255)]
        public string NumerZlecenia
        {
            get { return fNumerZlecenia; }
            set { SetPropertyValue<string>(nameof(NumerZlecenia), ref fNumerZlecenia, value); }
        }

        string fNumerRejestracyjnySamochodu;
        [Size(255)]
        public string NumerRejestracyjnySamochodu
        {
            get { return fNumerRejestracyjnySamochodu; }
            set { SetPropertyValue<string>(nameof(NumerRejestracyjnySamochodu), ref fNumerRejestracyjnySamochodu, value); }
        }

        /// <summary>
        /// Zleceniodawca and Transportujacy are stored as plain ints in Id columns, not as
        /// references; SzukajKPO turns Transportujacy into a contractor with GetObjectByKey.
        /// </summary>
        int fZleceniodawca;
        [DevExpress.Xpo.Persistent("IdZleceniodawcy")]
        public int Zleceniodawca
        {
            get { return fZleceniodawca; }
            set { SetPropertyValue<int>(nameof(Zleceniodawca), ref fZleceniodawca, value); }
        }

        /// <summary>
        /// SzukajKPO reads this contractor's zone flag and WDemontazu, so it must be set before
        /// that method is called.
        /// </summary>
        xKontrahent fPrzekazujacy;
        [DevExpress.Xpo.Persistent("IdPrzekazujacego")]
        public xKontrahent Przekazujacy
        {
            get { return fPrzekazujacy; }
            set { SetPropertyValue<xKontrahent>(nameof(Przekazujacy), ref fPrzekazujacy, value); }
        }

        int fTransportujacy;
        [DevExpress.Xpo.Persistent("IdTransportujacego")]
        public int Transportujacy
        {
            get { return fTransportujacy; }
            set { SetPropertyValue<int>(nameof(Transportujacy), ref fTransportujacy, value); }
        }

        /// <summary>
        /// Without a Persistent attribute, XPO maps this reference to a column named after the
        /// property.
        /// </summary>
        xKontrahent fFakturujacy;
        public xKontrahent Fakturujacy
        {
            get { return fFakturujacy; }
            set { SetPropertyValue<xKontrahent>(nameof(Fakturujacy), ref fFakturujacy, value); }
        }

        Magazyn fMagazyn;
        [DevExpress.Xpo.Persistent("IdMagazynu")]
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue<Magazyn>(nameof(Magazyn), ref fMagazyn, value); }
        }

        decimal fMasa;
        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue<decimal>(nameof(Masa), ref fMasa, value); }
        }

        int fMiesiacRozliczenia;
        public int MiesiacRozliczenia
        {
            get { return fMiesiacRozliczenia; }
            set { SetPropertyValue<int>(nameof(MiesiacRozliczenia), ref fMiesiacRozliczenia, value); }
        }

        int fRokRozliczenia;
        public int RokRozliczenia
        {
            get { return fRokRozliczenia; }
            set { SetPropertyValue<int>(nameof(RokRozliczenia), ref fRokRozliczenia, value); }
        }

        int fSeria;
        [DevExpress.Xpo.Persistent("IdSerii")]
        public int Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<int>(nameof(Seria), ref fSeria, value); }
        }

        string fNotatka;
        [Size(SizeAttribute.Unlimited)]
        public string Notatka
        {
            get { return fNotatka; }
            set { SetPropertyValue<string>(nameof(Notatka), ref fNotatka, value); }
        }

        int fFlaga;
        public int Flaga
        {
            get { return fFlaga; }
            set { SetPropertyValue<int>(nameof(Flaga), ref fFlaga, value); }
        }

        int fRodzajPrzekazujacego;
        public int RodzajPrzekazujacego
        {
            get { return fRodzajPrzekazujacego; }
            set { SetPropertyValue<int>(nameof(RodzajPrzekazujacego), ref fRodzajPrzekazujacego, value); }
        }

        string fEkoMaster;
        [Size(10)]
        public string EkoMaster
        {
            get { return fEkoMaster; }
            set { SetPropertyValue<string>(nameof(EkoMaster), ref fEkoMaster, value); }
        }

        bool fPrzyjecieZbierajacy;
        public bool PrzyjecieZbierajacy
        {
            get { return fPrzyjecieZbierajacy; }
            set { SetPropertyValue<bool>(nameof(PrzyjecieZbierajacy), ref fPrzyjecieZbierajacy, value); }
        }

        /// <summary>
        /// The association name must match the one on the child class's Dokument property, or XPO
        /// cannot pair the two ends.
        /// </summary>
        [Association("xProtokolPrzyjeciaSprzetu-xProtokolPrzyjeciaSprzetu_PozycjaKodow")]
        public XPCollection<xProtokolPrzyjeciaSprzetu_PozycjaKodow> KodyOdpadow
        {
            get { return GetCollection<xProtokolPrzyjeciaSprzetu_PozycjaKodow>(nameof(KodyOdpadow)); }
        }

        [Association("xProtokolPrzyjeciaSprzetu-xProtokolPrzyjeciaSprzetu_PozycjaOdpadow")]
        public XPCollection<xProtokolPrzyjeciaSprzetu_PozycjaOdpadow> Odpady
        {
            get { return GetCollection<xProtokolPrzyjeciaSprzetu_PozycjaOdpadow>(nameof(Odpady)); }
        }

        [Association("xProtokolPrzyjeciaSprzetu-xProtokolPrzyjeciaSprzetu_PozycjaSprzet")]
        public XPCollection<xProtokolPrzyjeciaSprzetu_PozycjaSprzet> Sprzet
        {
            get { return GetCollection<xProtokolPrzyjeciaSprzetu_PozycjaSprzet>(nameof(Sprzet)); }
        }

        /// <summary>
        /// For each code row, sums the Masa of every waste row with the same code; e.g. waste rows
        /// A=2, A=3 and B=5 give code row A 5, B 5, and a code row C with no waste 0.
        /// </summary>
        public void PrzeliczKody()
        {
            decimal masakodow = 0M;
            for(int i=0;i<KodyOdpadow.Count;i++)
            {
                // The reset is needed for every code, or each code would also carry the total of
                // the previous codes.
                masakodow = 0M;
                for (int k=0;k<Odpady.Count;k++)
                {
                    // Codes are compared with exact, case-sensitive string equality, so two rows
                    // whose codes are both null also match.
                    if (Odpady[k].KodOdpadu == KodyOdpadow[i].KodOdpadu)
                        masakodow += Odpady[k].Masa;
                }
                // The mass is only changed in memory here, with no Save.
                KodyOdpadow[i].Masa = masakodow;
            }
        }

        public void WeryfikujKody()
        {
            if(KodyOdpadow!=null && Odpady != null)
            {
                // Going from the end means deleting a row that leaves the collection does not
                // shift the rows that are still to be visited.
                for (int k = KodyOdpadow.Count - 1; k >= 0; k--)
                {
                    // A code row is deleted when no waste row has its code.
                    if (Odpady.Where(p => p.KodOdpadu == KodyOdpadow[k].KodOdpadu).Count() == 0)
                    {
                        KodyOdpadow[k].Delete();
                    }
                }
            }
            // The totals are worked out again after the deletions, so only the remaining code rows
            // get masses.
            PrzeliczKody();
        }

        /// <summary>
        /// Returns the first code row whose code matches exactly, or null when none does; if codes
        /// repeat, later rows are never returned.
        /// </summary>
        public xProtokolPrzyjeciaSprzetu_PozycjaKodow ZnajdzKod(string kod)
        {
            return KodyOdpadow.Where(p => p.KodOdpadu == kod).FirstOrDefault();
        }
        public void SzukajKPO()
        {
            // With no code rows there is nothing to set, and the method returns without checking
            // anything.
            if (KodyOdpadow == null)
                return;
            if (KodyOdpadow.Count == 0)
                return;
            //sprawdzenie stref
            if(Session is UnitOfWork)
            {
                // One instance serves every check, and after each SprawdzKPO call the code reads
                // WyjaslnienieGotowe, wynikKPO and Parametr3_Filtr_ZPZ from it, so each call
                // replaces what the previous call left there.
                Allemex.PPOZEE.ViewModel.ZastosowaneParametry_ViewModel xx = new PPOZEE.ViewModel.ZastosowaneParametry_ViewModel();
                // When no contractor has this key, transportujacy is null, the transport zone
                // falls back to the non-gmina value and the first check flag passed below is
                // false.
                var transportujacy = Session.GetObjectByKey<xKontrahent>(Transportujacy);
                string strefapro = "";
                if (Przekazujacy.DzialalnoscNaTerenieGminyPromnik)
                    strefapro = "Gmina-Promnik";
                else
                    strefapro = "Gmina-nie-Promnik";
                string strefaod = "";
                if (transportujacy != null && transportujacy.DzialalnoscNaTerenieGminyPromnik)
                    strefaod = "Gmina-Promnik";
                else
                    strefaod = "Gmina-nie-Promnik";
                string strefaod2 = "";
                // strefaod2 stays empty unless the transporter's city contains the literal tested
                // here, and while it is empty the first pass below does nothing.
                if (transportujacy != null && transportujacy.Miasto != null && transportujacy.Miasto.Contains("Koszalin"))
                    strefaod2 = "Dzialalnosc-Koszalin";
                // The first pass checks each code with the transport-zone key without any suffix
                // and sets KPO to 0 when the explanation comes back empty, without saving; the
                // second pass may overwrite that value.
                for (int i = 0; i < KodyOdpadow.Count; i++)
                {
                    // Each code is checked with a key of its own: the code, then the zone.
                    if (!string.IsNullOrEmpty(strefaod2))
                    {
                        string klucz = $@"{KodyOdpadow[i].KodOdpadu}-{strefaod}";
                        // Slashes in the code are percent-encoded, e.g. code "17/01" with zone
                        // "Gmina-nie-Promnik" gives the key "17%2F01-Gmina-nie-Promnik".
                        klucz = klucz.Replace("/", "%2F");
                        xx.SprawdzKPO(transportujacy != null && transportujacy.WDemontazu, false, false, klucz);
                        if (xx.WyjaslnienieGotowe == "")
                            KodyOdpadow[i].KPO = 0;
                    }
                }
                // Once the suffixes are added, strefaod2 always ends in "-OD2" and is never empty,
                // so in the second pass the check at the next condition runs for every code.
                strefapro += "-PRO";
                strefaod += "-OD";
                strefaod2 += "-OD2";
                for (int i = 0; i < KodyOdpadow.Count; i++)
                {

                    // An empty explanation from the "-OD" transport key gives the code KPO 0,
                    // saves it, and moves on without running the producer-side check.
                    if (!string.IsNullOrEmpty(strefaod2))
                    {
                        string klucz = $@"{KodyOdpadow[i].KodOdpadu}-{strefaod}";
                        klucz = klucz.Replace("/", "%2F");
                        xx.SprawdzKPO(transportujacy != null && transportujacy.WDemontazu, false, false, klucz);
                        if (xx.WyjaslnienieGotowe == "")
                        {
                            KodyOdpadow[i].KPO = 0;
                            KodyOdpadow[i].Save();
                            continue;
                        }
                    }
                    xProtokolPrzyjeciaSprzetu_PozycjaOdpadow odpad = null;
                    // With no waste rows at all, every code is saved with KPO 0.
                    if (Odpady == null)
                    {
                        KodyOdpadow[i].KPO = 0;
                        KodyOdpadow[i].Save();
                        continue;
                    }
                    if (Odpady.Count == 0)
                    {
                        KodyOdpadow[i].KPO = 0;
                        KodyOdpadow[i].Save();
                        continue;
                    }
                    // Only the first waste row with the code is used, so its recovery and disposal
                    // methods decide the flags for the whole code.
                    for (int k = 0; k < Odpady.Count; k++)
                    {
                        if(Odpady[k].KodOdpadu == KodyOdpadow[i].KodOdpadu)
                        {
                            odpad = Odpady[k];
                            break;
                        }
                    }
                    // Like the key of strefaod, the key of strefapro is built for each code.
                    string kluczpro = $@"{KodyOdpadow[i].KodOdpadu}-{strefapro}";
                    kluczpro = kluczpro.Replace("/", "%2F");
                    // When no waste row has this code, the whole method returns, so this code and
                    // all later ones are left unsaved by this pass.
                    if(odpad == null)
                    {
                        return;
                    }
                    // doodzysku is the row's recovery flag, but it is forced to false when no
                    // recovery method is set.
                    bool doodzysku = odpad.TypODzysk;
                    bool domagazynu = false;
                    if(odpad.MetodaOdzysku == null)
                        doodzysku = false;
                    // domagazynu is true when no disposal method is set or its Kod is "zR12".
                    if(odpad.MetodaUnieszkodliwiania == null)
                    {
                        domagazynu = true;
                    }
                    else if(odpad.MetodaUnieszkodliwiania.Kod == "zR12")
                    {
                        domagazynu = true;
                    }
                    // The third argument is true only when domagazynu holds and doodzysku does
                    // not; e.g. no disposal method, TypODzysk true but MetodaOdzysku null gives
                    // true.
                    if (domagazynu)
                    {
                        if (doodzysku)
                            xx.SprawdzKPO(Przekazujacy.WDemontazu, false, false, kluczpro);
                        else
                            xx.SprawdzKPO(Przekazujacy.WDemontazu, false, true, kluczpro);
                    }
                    else
                        xx.SprawdzKPO(Przekazujacy.WDemontazu, false, false, kluczpro);
                    // Only when the first producer check gives an empty explanation and the
                    // disposal code is "zR12" is a second check run, with a key ending in "-DOZU"
                    // and a third argument taken from the previous call's Parametr3_Filtr_ZPZ.
                    if (xx.WyjaslnienieGotowe == "" && odpad.MetodaUnieszkodliwiania != null && odpad.MetodaUnieszkodliwiania.Kod == "zR12")
                    {
                        kluczpro = kluczpro.Replace(kluczpro, "-PRO");
                        kluczpro = $@"{kluczpro}-DOZU";
                        xx.SprawdzKPO(Przekazujacy.WDemontazu, false, xx.Parametr3_Filtr_ZPZ, kluczpro);
                    }
                    // KPO becomes the number of entries in wynikKPO from the latest call, e.g. 3
                    // entries give 3, or 0 when wynikKPO is null, and each code row is saved on
                    // its own.
                    if (xx.wynikKPO != null)
                    {
                        KodyOdpadow[i].KPO = xx.wynikKPO.Count;
                    }
                    else
                    {
                        KodyOdpadow[i].KPO = 0;
                    }
                    KodyOdpadow[i].Save();
                }
            }
        }
    }
}
