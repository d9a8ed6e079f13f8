/*
 * Exposes invoice, printout and processing settings as static properties of the partial
 * KonfiguracjaUstawien class. Each property wraps _YesWare: the getter calls GetValue with a
 * string key and a typed fallback, and the setter calls SetValue with the same key. No field or
 * instance state is kept here, so every read and write goes through _YesWare and is shared by all
 * callers, whatever KonfiguracjaUstawien instance exists. The properties are independent of one
 * another, keyed only by their own literals, and need no call order.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Allemex.Dodatki{
    public partial class KonfiguracjaUstawien : XPLiteObject
    {
        /// <summary>
        /// NonPersistent, from XPO, keeps the property out of the table mapping of this
        /// XPLiteObject, so its value lives only behind _YesWare. The key is a separate string
        /// literal that happens to equal the property name, so renaming the property leaves the key
        /// unchanged. Editing the key in the getter without the setter would split reads from
        /// writes.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FVAT_Blokuj_DataSprzedazy { get { return _YesWare.GetValue("FVAT_Blokuj_DataSprzedazy", true); } set { _YesWare.SetValue("FVAT_Blokuj_DataSprzedazy", value); } }

        /// <summary>
        /// Every bool setting in this class passes true as its fallback, every int passes 0, every
        /// string a typed null and every colour default(System.Drawing.Color). A new property
        /// should follow the same getter/setter pair with one shared key.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FVAT_ProForma_BezVAT { get { return _YesWare.GetValue("FVAT_ProForma_BezVAT", true); } set { _YesWare.SetValue("FVAT_ProForma_BezVAT", value); } }

        [NonPersistent, Delayed]
        public static bool FVAT_Drukuj_LokalnyOddzial { get { return _YesWare.GetValue("FVAT_Drukuj_LokalnyOddzial", true); } set { _YesWare.SetValue("FVAT_Drukuj_LokalnyOddzial", value); } }

        /// <summary>
        /// Passes 0 as its fallback, as do FVAT_Zakup_PrecyzjaCen and FakturaWE_CenaNetto_Precyzja.
        /// The three use different keys, so setting one has no effect on the others.
        /// </summary>
        [NonPersistent, Delayed]
        public static int FVAT_PrecyzjaCeny { get { return _YesWare.GetValue("FVAT_PrecyzjaCeny", 0); } set { _YesWare.SetValue("FVAT_PrecyzjaCeny", value); } }

        /// <summary>
        /// default(System.Drawing.Color) is Color.Empty, whose IsEmpty is true. Color.FromArgb(0)
        /// has the same ARGB value of 0 but does not compare equal to Color.Empty, so code that
        /// reads this fallback should test IsEmpty rather than compare ARGB values.
        /// </summary>
        [NonPersistent, Delayed]
        public static System.Drawing.Color FVAT_KolorNierozliczonej { get { return _YesWare.GetValue("FVAT_KolorNierozliczonej", default(System.Drawing.Color)); } set { _YesWare.SetValue("FVAT_KolorNierozliczonej", value); } }

        /// <summary>
        /// Same typed fallback as the colour above, under its own key, so the two FVAT colours can
        /// be set independently.
        /// </summary>
        [NonPersistent, Delayed]
        public static System.Drawing.Color FVAT_KolorPrzekroczonej { get { return _YesWare.GetValue("FVAT_KolorPrzekroczonej", default(System.Drawing.Color)); } set { _YesWare.SetValue("FVAT_KolorPrzekroczonej", value); } }

        /// <summary>
        /// The FakturaWE colours mirror the FVAT pair above but use FakturaWE_ keys, so each pair
        /// keeps separate values.
        /// </summary>
        [NonPersistent, Delayed]
        public static System.Drawing.Color FakturaWE_KolorNierozliczonej { get { return _YesWare.GetValue("FakturaWE_KolorNierozliczonej", default(System.Drawing.Color)); } set { _YesWare.SetValue("FakturaWE_KolorNierozliczonej", value); } }

        /// <summary>
        /// An int key with 0 as its fallback. Nothing in this getter checks the value against a
        /// list of accounts; it returns whatever GetValue yields.
        /// </summary>
        [NonPersistent, Delayed]
        public static int FakturaWE_DomyslneKonto { get { return _YesWare.GetValue("FakturaWE_DomyslneKonto", 0); } set { _YesWare.SetValue("FakturaWE_DomyslneKonto", value); } }

        /// <summary>
        /// Paired with FakturaWE_KolorNierozliczonej above; both fall back to Color.Empty.
        /// </summary>
        [NonPersistent, Delayed]
        public static System.Drawing.Color FakturaWE_KolorPrzekroczonej { get { return _YesWare.GetValue("FakturaWE_KolorPrzekroczonej", default(System.Drawing.Color)); } set { _YesWare.SetValue("FakturaWE_KolorPrzekroczonej", value); } }

        /// <summary>
        /// The FVAT_Zakup_ colour pair is a third, separately keyed copy of the same
        /// Nierozliczonej/Przekroczonej scheme.
        /// </summary>
        [NonPersistent, Delayed]
        public static System.Drawing.Color FVAT_Zakup_KolorNierozliczonej { get { return _YesWare.GetValue("FVAT_Zakup_KolorNierozliczonej", default(System.Drawing.Color)); } set { _YesWare.SetValue("FVAT_Zakup_KolorNierozliczonej", value); } }

        /// <summary>
        /// Falls back to Color.Empty like the other five colour settings.
        /// </summary>
        [NonPersistent, Delayed]
        public static System.Drawing.Color FVAT_Zakup_KolorPrzekroczonej { get { return _YesWare.GetValue("FVAT_Zakup_KolorPrzekroczonej", default(System.Drawing.Color)); } set { _YesWare.SetValue("FVAT_Zakup_KolorPrzekroczonej", value); } }

        /// <summary>
        /// The key ends in PrecyzjaCen, unlike FVAT_PrecyzjaCeny above. Both are distinct literals,
        /// so they are stored separately.
        /// </summary>
        [NonPersistent, Delayed]
        public static int FVAT_Zakup_PrecyzjaCen { get { return _YesWare.GetValue("FVAT_Zakup_PrecyzjaCen", 0); } set { _YesWare.SetValue("FVAT_Zakup_PrecyzjaCen", value); } }

        /// <summary>
        /// The (string)null cast gives the null fallback a type. A bare null literal carries none,
        /// so the call would not bind to the string form of GetValue.
        /// </summary>
        [NonPersistent, Delayed]
        public static string FVAT_DomyslnyKomentarz { get { return _YesWare.GetValue("FVAT_DomyslnyKomentarz", (string)null); } set { _YesWare.SetValue("FVAT_DomyslnyKomentarz", value); } }

        /// <summary>
        /// Bool key with a true fallback. The literal must be matched character for character by
        /// any other code that reads the same key from _YesWare.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FVAT_BrukujBrutto_ZLOM { get { return _YesWare.GetValue("FVAT_BrukujBrutto_ZLOM", true); } set { _YesWare.SetValue("FVAT_BrukujBrutto_ZLOM", value); } }

        /// <summary>
        /// An int code with 0 as its fallback. The setter stores any int it is given; no range is
        /// enforced here.
        /// </summary>
        [NonPersistent, Delayed]
        public static int ListaFVAT_Drukowanie_UkladStrony { get { return _YesWare.GetValue("ListaFVAT_Drukowanie_UkladStrony", 0); } set { _YesWare.SetValue("ListaFVAT_Drukowanie_UkladStrony", value); } }

        /// <summary>
        /// Same pattern as the layout code above: int, fallback 0, no range check in the setter.
        /// </summary>
        [NonPersistent, Delayed]
        public static int FakturaVAT_Klient_TypWydruku { get { return _YesWare.GetValue("FakturaVAT_Klient_TypWydruku", 0); } set { _YesWare.SetValue("FakturaVAT_Klient_TypWydruku", value); } }

        /// <summary>
        /// Bool fallback true, like the other print and grouping flags in this class.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FVAT_WZ_GrupujTowary { get { return _YesWare.GetValue("FVAT_WZ_GrupujTowary", true); } set { _YesWare.SetValue("FVAT_WZ_GrupujTowary", value); } }

        [NonPersistent, Delayed]
        public static bool FVAT_DrukujOznaczenia { get { return _YesWare.GetValue("FVAT_DrukujOznaczenia", true); } set { _YesWare.SetValue("FVAT_DrukujOznaczenia", value); } }

        /// <summary>
        /// Separate from FVAT_DomyslnyKomentarz: this flag and that string use different keys, so
        /// turning printing off leaves the stored text in place.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FVAT_DrukujDomyslnyKomentarz { get { return _YesWare.GetValue("FVAT_DrukujDomyslnyKomentarz", true); } set { _YesWare.SetValue("FVAT_DrukujDomyslnyKomentarz", value); } }

        /// <summary>
        /// Falls back to null, so any code that builds a path from it needs a null check before
        /// combining or opening folders.
        /// </summary>
        [NonPersistent, Delayed]
        public static string FVAT_Folder_EFaktura { get { return _YesWare.GetValue("FVAT_Folder_EFaktura", (string)null); } set { _YesWare.SetValue("FVAT_Folder_EFaktura", value); } }

        [NonPersistent, Delayed]
        public static bool FVAT_DrukujLogo { get { return _YesWare.GetValue("FVAT_DrukujLogo", true); } set { _YesWare.SetValue("FVAT_DrukujLogo", value); } }

        /// <summary>
        /// An int code with fallback 0. The getter applies no mapping from number to method;
        /// callers interpret the value.
        /// </summary>
        [NonPersistent, Delayed]
        public static int FVAT_SposobPrzeliczaniaPodsumowania { get { return _YesWare.GetValue("FVAT_SposobPrzeliczaniaPodsumowania", 0); } set { _YesWare.SetValue("FVAT_SposobPrzeliczaniaPodsumowania", value); } }

        /// <summary>
        /// Int with fallback 0, read and written under its own key.
        /// </summary>
        [NonPersistent, Delayed]
        public static int FVAT_Drukowanie_Eksportowa { get { return _YesWare.GetValue("FVAT_Drukowanie_Eksportowa", 0); } set { _YesWare.SetValue("FVAT_Drukowanie_Eksportowa", value); } }

        /// <summary>
        /// A get followed by a set is two separate _YesWare calls with nothing held between them.
        /// Any read-then-write step built on this property runs as two steps, not one.
        /// </summary>
        [NonPersistent, Delayed]
        public static int Wydruk_PPS_2_OstatniKod { get { return _YesWare.GetValue("Wydruk_PPS_2_OstatniKod", 0); } set { _YesWare.SetValue("Wydruk_PPS_2_OstatniKod", value); } }

        /// <summary>
        /// The PDS_ bool flags fall back to true like every other bool here.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PDS_BlokujZmianeMagazynu { get { return _YesWare.GetValue("PDS_BlokujZmianeMagazynu", true); } set { _YesWare.SetValue("PDS_BlokujZmianeMagazynu", value); } }

        [NonPersistent, Delayed]
        public static bool PDS_DemontazAutomatyczny_Zakraglaj { get { return _YesWare.GetValue("PDS_DemontazAutomatyczny_Zakraglaj", true); } set { _YesWare.SetValue("PDS_DemontazAutomatyczny_Zakraglaj", value); } }

        /// <summary>
        /// RodzajPrzetwarzania, MetodaPrzetwarzania, Instalacja, MagazynZrodlowy, MagazynDocelowy,
        /// MetodaR, MetodaD and Warunek appear with PPO_, PDP_ or PDS_ prefixes, each variant under
        /// its own key. Changing a value for one prefix leaves the matching settings of the other
        /// prefixes untouched.
        /// </summary>
        [NonPersistent, Delayed]
        public static int PPO_RodzajPrzetwarzania { get { return _YesWare.GetValue("PPO_RodzajPrzetwarzania", 0); } set { _YesWare.SetValue("PPO_RodzajPrzetwarzania", value); } }

        [NonPersistent, Delayed]
        public static int PDP_RodzajPrzetwarzania { get { return _YesWare.GetValue("PDP_RodzajPrzetwarzania", 0); } set { _YesWare.SetValue("PDP_RodzajPrzetwarzania", value); } }

        [NonPersistent, Delayed]
        public static int PDS_RodzajPrzetwarzania { get { return _YesWare.GetValue("PDS_RodzajPrzetwarzania", 0); } set { _YesWare.SetValue("PDS_RodzajPrzetwarzania", value); } }

        /// <summary>
        /// Int keys with fallback 0. The getter only returns the stored number and does no lookup
        /// of a warehouse record.
        /// </summary>
        [NonPersistent, Delayed]
        public static int PDS_MagazynZrodlowy { get { return _YesWare.GetValue("PDS_MagazynZrodlowy", 0); } set { _YesWare.SetValue("PDS_MagazynZrodlowy", value); } }

        [NonPersistent, Delayed]
        public static int PDS_MagazynDocelowy { get { return _YesWare.GetValue("PDS_MagazynDocelowy", 0); } set { _YesWare.SetValue("PDS_MagazynDocelowy", value); } }

        [NonPersistent, Delayed]
        public static int PDP_MagazynOdpadow { get { return _YesWare.GetValue("PDP_MagazynOdpadow", 0); } set { _YesWare.SetValue("PDP_MagazynOdpadow", value); } }

        /// <summary>
        /// The MagazynCzesci_ keys carry none of the PPO/PDP/PDS prefixes and are read the same
        /// way, with fallback true.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool MagazynCzesci_BlokujIlosci { get { return _YesWare.GetValue("MagazynCzesci_BlokujIlosci", true); } set { _YesWare.SetValue("MagazynCzesci_BlokujIlosci", value); } }

        [NonPersistent, Delayed]
        public static bool MagazynCzesci_DrzewoMagazynu { get { return _YesWare.GetValue("MagazynCzesci_DrzewoMagazynu", true); } set { _YesWare.SetValue("MagazynCzesci_DrzewoMagazynu", value); } }

        /// <summary>
        /// Int fallback 0, stored apart from PDP_MagazynOdpadow and the other PDP_ warehouse keys.
        /// </summary>
        [NonPersistent, Delayed]
        public static int PDP_MagazynCzesci { get { return _YesWare.GetValue("PDP_MagazynCzesci", 0); } set { _YesWare.SetValue("PDP_MagazynCzesci", value); } }

        [NonPersistent, Delayed]
        public static int PPO_MetodaPrzetwarzania { get { return _YesWare.GetValue("PPO_MetodaPrzetwarzania", 0); } set { _YesWare.SetValue("PPO_MetodaPrzetwarzania", value); } }

        [NonPersistent, Delayed]
        public static int PDP_MetodaPrzetwarzania { get { return _YesWare.GetValue("PDP_MetodaPrzetwarzania", 0); } set { _YesWare.SetValue("PDP_MetodaPrzetwarzania", value); } }

        [NonPersistent, Delayed]
        public static int PDS_MetodaPrzetwarzania { get { return _YesWare.GetValue("PDS_MetodaPrzetwarzania", 0); } set { _YesWare.SetValue("PDS_MetodaPrzetwarzania", value); } }

        [NonPersistent, Delayed]
        public static int PPO_Instalacja { get { return _YesWare.GetValue("PPO_Instalacja", 0); } set { _YesWare.SetValue("PPO_Instalacja", value); } }

        /// <summary>
        /// Unlike every neighbouring property, this one carries only NonPersistent, without
        /// Delayed. Its getter and setter still follow the same key pattern.
        /// </summary>
        [NonPersistent]
        public static bool PPO_Instalacja_TylkoOddzial { get { return _YesWare.GetValue("PPO_Instalacja_TylkoOddzial", true); } set { _YesWare.SetValue("PPO_Instalacja_TylkoOddzial", value); } }

        [NonPersistent, Delayed]
        public static int PDP_Instalacja { get { return _YesWare.GetValue("PDP_Instalacja", 0); } set { _YesWare.SetValue("PDP_Instalacja", value); } }

        [NonPersistent, Delayed]
        public static int PDS_Instalacja { get { return _YesWare.GetValue("PDS_Instalacja", 0); } set { _YesWare.SetValue("PDS_Instalacja", value); } }

        [NonPersistent, Delayed]
        public static int PPO_MagazynZrodlowy { get { return _YesWare.GetValue("PPO_MagazynZrodlowy", 0); } set { _YesWare.SetValue("PPO_MagazynZrodlowy", value); } }

        /// <summary>
        /// Bool flags with a true fallback, under PPO_ keys only.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PPO_BezMagazynu { get { return _YesWare.GetValue("PPO_BezMagazynu", true); } set { _YesWare.SetValue("PPO_BezMagazynu", value); } }

        [NonPersistent, Delayed]
        public static bool PPO_BDO_Wyslij { get { return _YesWare.GetValue("PPO_BDO_Wyslij", true); } set { _YesWare.SetValue("PPO_BDO_Wyslij", value); } }

        [NonPersistent, Delayed]
        public static int PPO_MagazynDocelowy { get { return _YesWare.GetValue("PPO_MagazynDocelowy", 0); } set { _YesWare.SetValue("PPO_MagazynDocelowy", value); } }

        /// <summary>
        /// MetodaR and MetodaD strings for all three prefixes fall back to a typed null, so a
        /// reader can get null until a value is set.
        /// </summary>
        [NonPersistent, Delayed]
        public static string PPO_MetodaR { get { return _YesWare.GetValue("PPO_MetodaR", (string)null); } set { _YesWare.SetValue("PPO_MetodaR", value); } }

        [NonPersistent, Delayed]
        public static string PDP_MetodaR { get { return _YesWare.GetValue("PDP_MetodaR", (string)null); } set { _YesWare.SetValue("PDP_MetodaR", value); } }

        [NonPersistent, Delayed]
        public static string PDS_MetodaR { get { return _YesWare.GetValue("PDS_MetodaR", (string)null); } set { _YesWare.SetValue("PDS_MetodaR", value); } }

        [NonPersistent, Delayed]
        public static string PDS_MetodaD { get { return _YesWare.GetValue("PDS_MetodaD", (string)null); } set { _YesWare.SetValue("PDS_MetodaD", value); } }

        [NonPersistent, Delayed]
        public static string PPO_MetodaD { get { return _YesWare.GetValue("PPO_MetodaD", (string)null); } set { _YesWare.SetValue("PPO_MetodaD", value); } }

        [NonPersistent, Delayed]
        public static string PDP_MetodaD { get { return _YesWare.GetValue("PDP_MetodaD", (string)null); } set { _YesWare.SetValue("PDP_MetodaD", value); } }

        /// <summary>
        /// The Warunek strings are returned as plain text with a null fallback. Nothing here parses
        /// or validates them.
        /// </summary>
        [NonPersistent, Delayed]
        public static string PPO_Warunek { get { return _YesWare.GetValue("PPO_Warunek", (string)null); } set { _YesWare.SetValue("PPO_Warunek", value); } }

        [NonPersistent, Delayed]
        public static string PDP_Warunek { get { return _YesWare.GetValue("PDP_Warunek", (string)null); } set { _YesWare.SetValue("PDP_Warunek", value); } }

        [NonPersistent, Delayed]
        public static string PDS_Warunek { get { return _YesWare.GetValue("PDS_Warunek", (string)null); } set { _YesWare.SetValue("PDS_Warunek", value); } }

        [NonPersistent, Delayed]
        public static bool PDP_DrukujSprzedaz { get { return _YesWare.GetValue("PDP_DrukujSprzedaz", true); } set { _YesWare.SetValue("PDP_DrukujSprzedaz", value); } }

        /// <summary>
        /// The numbering-series strings fall back to null. Each document kind keeps its own key, so
        /// one series setting never applies to another kind.
        /// </summary>
        [NonPersistent, Delayed]
        public static string FVAT_Wewnetrzna_SeriaNumeracji { get { return _YesWare.GetValue("FVAT_Wewnetrzna_SeriaNumeracji", (string)null); } set { _YesWare.SetValue("FVAT_Wewnetrzna_SeriaNumeracji", value); } }

        /// <summary>
        /// Bool fallback true, like the printing flag just below it.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FVAT_Wewnetrzna_Zbiorcza_WieluKontrahentow { get { return _YesWare.GetValue("FVAT_Wewnetrzna_Zbiorcza_WieluKontrahentow", true); } set { _YesWare.SetValue("FVAT_Wewnetrzna_Zbiorcza_WieluKontrahentow", value); } }

        [NonPersistent, Delayed]
        public static bool FVAT_Wewnetrzna_DrukujKomentarz { get { return _YesWare.GetValue("FVAT_Wewnetrzna_DrukujKomentarz", true); } set { _YesWare.SetValue("FVAT_Wewnetrzna_DrukujKomentarz", value); } }

        [NonPersistent, Delayed]
        public static string PrzyjecieDepozytowe_SeriaNumeracji { get { return _YesWare.GetValue("PrzyjecieDepozytowe_SeriaNumeracji", (string)null); } set { _YesWare.SetValue("PrzyjecieDepozytowe_SeriaNumeracji", value); } }

        /// <summary>
        /// Separate from FakturaWE_ProForma_SeriaNumeracji below, so the two can hold different
        /// series.
        /// </summary>
        [NonPersistent, Delayed]
        public static string FakturaWE_SeriaNumeracji { get { return _YesWare.GetValue("FakturaWE_SeriaNumeracji", (string)null); } set { _YesWare.SetValue("FakturaWE_SeriaNumeracji", value); } }

        [NonPersistent, Delayed]
        public static string FakturaWE_ProForma_SeriaNumeracji { get { return _YesWare.GetValue("FakturaWE_ProForma_SeriaNumeracji", (string)null); } set { _YesWare.SetValue("FakturaWE_ProForma_SeriaNumeracji", value); } }

        /// <summary>
        /// FakturaWE print flags fall back to true, independently of the FVAT_ flags of similar
        /// name.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FakturaWE_DrukujKurs { get { return _YesWare.GetValue("FakturaWE_DrukujKurs", true); } set { _YesWare.SetValue("FakturaWE_DrukujKurs", value); } }

        [NonPersistent, Delayed]
        public static bool FakturaWE_DrukujKomentarz { get { return _YesWare.GetValue("FakturaWE_DrukujKomentarz", true); } set { _YesWare.SetValue("FakturaWE_DrukujKomentarz", value); } }

        /// <summary>
        /// The last precision setting uses the same int fallback of 0 as FVAT_PrecyzjaCeny, under a
        /// FakturaWE_ key of its own.
        /// </summary>
        [NonPersistent, Delayed]
        public static int FakturaWE_CenaNetto_Precyzja { get { return _YesWare.GetValue("FakturaWE_CenaNetto_Precyzja", 0); } set { _YesWare.SetValue("FakturaWE_CenaNetto_Precyzja", value); } }
    }
}
