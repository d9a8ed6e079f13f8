using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.Xpo;

using Allemex.Narzedzia;

namespace Allemex.Odpady
{
    /// <summary>
    /// XPO entity for the definicje_sprzetu table, with optimistic locking so concurrent edits of
    /// one item fail on save rather than overwrite each other.
    /// </summary>
    [Persistent("definicje_sprzetu")]
    [OptimisticLocking(true)]
    public class Sprzet : XPLiteObject
    {
        #region Deklaracje

        private int fId;
        private bool fNieaktywny;
        private string fUUID;
        private string fKodTowaru;
        private string fNazwa;
        private string fProducent;
        private string fKodOdpadu;
        private string fRodzajOdpadu;
        private string fNumerGrupy;
        private string fNazwaGrupy;
        private string fNumerRodzaju;
        private string fNazwaRodzaju;
        private string fInformacjeDodatkowe;
        private decimal fMasa;
        private int fZrodloPochodzenia;
        private decimal fCenaNetto;
        private decimal fCenaSprzedazy;
        private string fKodPKWIU;
        private string fJednostka;
        private string fNazwaStawkiVAT;
        private decimal fWartoscStawkiVAT;
        private string fMiejscePrzeznaczenia;
        private string fGrupaTowaru;
        private string fNazwaHandlowa;
        /// <summary>
        /// Hidden from the debugger; it is the backing list for PozycjeEksportowane, which is kept
        /// separate from the XPO association Pozycje.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<Sprzet_Odpady> pozycje;
        #endregion

        #region Konstruktory i Destruktory
        public Sprzet()
        {
        }

        public Sprzet(Session session) { }

        public override void AfterConstruction() { }

        #endregion

        #region Właściwości

        [Key(true)]
        public int Id { get { return 0; } set { } }

        public bool Nieaktywny { get { return true; } set { } }

        [Size(255)]
        public string UUID { get { return null; } set { } }

        [Size(255), Persistent("kod_towaru")]
        public string KodTowaru { get { return null; } set { } }

        [Size(255), Persistent("nazwa")]
        public string Nazwa { get { return null; } set { } }

        [Size(255), Persistent("producent")]
        public string Producent { get { return null; } set { } }

        [Size(255), Persistent("kod_odpadu")]
        public string KodOdpadu { get { return null; } set { } }

        /// <summary>
        /// Unlimited size maps to a large text column, unlike the 255-character limit on most other
        /// strings here.
        /// </summary>
        [Persistent("rodzaj_odpadu")]
        [Size(SizeAttribute.Unlimited)]
        public string RodzajOdpadu { get { return null; } set { } }

        /// <summary>
        /// Group and kind numbers are limited to 10 characters, so longer values will not fit the
        /// column.
        /// </summary>
        [Size(10), Persistent("numer_grupy")]
        public string NumerGrupy { get { return null; } set { } }

        [Size(255), Persistent("nazwa_grupy")]
        public string NazwaGrupy { get { return null; } set { } }

        [Size(10), Persistent("numer_rodzaju")]
        public string NumerRodzaju { get { return null; } set { } }

        [Size(255), Persistent("nazwa_rodzaju")]
        public string NazwaRodzaju { get { return null; } set { } }

        [Persistent("informacje_dodatkowe")]
        [Size(SizeAttribute.Unlimited)]
        public string InformacjeDodatkowe { get { return null; } set { } }

        public decimal Masa { get { return fMasa; } set { } }

        public int ZrodloPochodzenia { get { return 0; } set { } }

        /// <summary>
        /// NonPersistent, so no column exists for it; its text is derived from ZrodloPochodzenia.
        /// </summary>
        [NonPersistent]
        public string ZrodloPochodzenia_Opis { get { return null; } }

        /// <summary>
        /// CenaNetto maps to cena_netto, while CenaSprzedazy, Masa and WartoscStawkiVAT keep
        /// default column names.
        /// </summary>
        [Persistent("cena_netto")]
        public decimal CenaNetto { get { return fCenaNetto; } set { } }

        public decimal CenaSprzedazy { get { return fCenaSprzedazy; } set { } }

        [Size(255), Persistent("kod_pkwiu")]
        public string KodPKWIU { get { return null; } set { } }

        [Size(20)]
        public string Jednostka { get { return null; } set { } }

        [Size(20)]
        public string NazwaStawkiVAT { get { return null; } set { } }

        public decimal WartoscStawkiVAT { get { return fWartoscStawkiVAT; } set { } }

        [Size(512)]
        public string MiejscePrzeznaczenia { get { return null; } set { } }

        [Size(255)]
        public string GrupaTowaru { get { return null; } set { } }

        [Size(255)]
        [DisplayName("Nazwa handlowa")]
        public string NazwaHandlowa { get { return null; } set { } }

        #endregion

        #region Metody i funkcje statyczne
        /// <summary>
        /// Znajduje identyfikator odpadu na podstawie nazwy i kodu odpadu
        /// </summary>
        public static Sprzet Znajdz(string Nazwa, string KodOdpadu) { return null; }

        public static string Znajdz_KodOdpadu(Session sesja, string Nazwa, string NumerGrupy, string NumerRodzaju)
        {
            return null;
        }

        public static string Znajdz_GrupaTowaru(Session Sesja, string NazwaTowaru, string KodOdpadu) { return null; }

        public static string Znajdz_KodTowaru(Session Sesja, string NazwaTowaru, string KodOdpadu) { return null; }

        public static string Znajdz_GrupaTowaru(Session Sesja, string NazwaTowaru) { return null; }

        public static string Znajdz_GrupaTowaru(Session Sesja, string NazwaTowaru, string NumerGrupy, string NumerRodzaju) { return null; }

        public static int Znajdz_ZrodloPochodzenia(Session sesja, string Nazwa, string NumerGrupy, string NumerRodzaju) { return 0; }

        /// <summary>
        /// XML export uses this plain list under PozycjeEksportowane with Pozycja elements, because
        /// the association collections below are XmlIgnore.
        /// </summary>
        [System.Xml.Serialization.XmlArray("PozycjeEksportowane")]
        [System.Xml.Serialization.XmlArrayItem("Pozycja", typeof(Sprzet_Odpady))]
        [NonPersistent]
        public List<Sprzet_Odpady> PozycjeEksportowane { get { return null; } set { } }

        /// <summary>
        /// Generuje odpady na podstawie pozycji
        /// </summary>
        public void GenerujPozycjeEksportowane() { }

        public static string Znajdz_GrupaTowaru(Session Sesja, string Nazwa, string KodOdpadu, string NrGrupy, string NrRodzaju)
        {
            return null;
        }
        #endregion

        /// <summary>
        /// Aggregated means the Sprzet_Odpady rows belong to this item and are deleted together
        /// with it.
        /// </summary>
        [Association("Sprzet-Sprzet_Odpady")]
        [Aggregated]
        [System.Xml.Serialization.XmlIgnore]
        public XPCollection<Sprzet_Odpady> Pozycje { get { return null; } }

        /// <summary>
        /// The waste codes are aggregated as well, so they are removed when the item is deleted.
        /// </summary>
        [Association("Sprzet-Sprzet_KodOdpadu")]
        [Aggregated]
        [System.Xml.Serialization.XmlIgnore]
        public XPCollection<Sprzet_KodOdpadu> KodyOdpadow { get { return null; } }

        /// <summary>
        /// The trade products are also aggregated and XmlIgnore, and share their lifetime with the
        /// owning item.
        /// </summary>
        [Association("Sprzet-Sprzet_ProduktHandlowy")]
        [Aggregated]
        [System.Xml.Serialization.XmlIgnore]
        public XPCollection<Sprzet_ProduktHandlowy> ProduktyHandlowe { get { return null; } }

        public static void Popraw() { }
    }


}
