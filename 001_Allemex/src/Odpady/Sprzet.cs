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

        public Sprzet(Session session) : base(session) { }

        public override void AfterConstruction() { }

        #endregion

        #region Właściwości

        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        public bool Nieaktywny { get => fNieaktywny; set => SetPropertyValue(nameof(Nieaktywny), ref fNieaktywny, value); }

        [Size(255)]
        public string UUID { get => fUUID; set => SetPropertyValue(nameof(UUID), ref fUUID, value); }

        [Size(255), Persistent("kod_towaru")]
        public string KodTowaru { get => fKodTowaru; set => SetPropertyValue(nameof(KodTowaru), ref fKodTowaru, value); }

        [Size(255), Persistent("nazwa")]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }

        [Size(255), Persistent("producent")]
        public string Producent { get => fProducent; set => SetPropertyValue(nameof(Producent), ref fProducent, value); }

        [Size(255), Persistent("kod_odpadu")]
        public string KodOdpadu { get => fKodOdpadu; set => SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }

        /// <summary>
        /// Unlimited size maps to a large text column, unlike the 255-character limit on most other
        /// strings here.
        /// </summary>
        [Persistent("rodzaj_odpadu")]
        [Size(SizeAttribute.Unlimited)]
        public string RodzajOdpadu { get => fRodzajOdpadu; set => SetPropertyValue(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); }

        /// <summary>
        /// Group and kind numbers are limited to 10 characters, so longer values will not fit the
        /// column.
        /// </summary>
        [Size(10), Persistent("numer_grupy")]
        public string NumerGrupy { get => fNumerGrupy; set => SetPropertyValue(nameof(NumerGrupy), ref fNumerGrupy, value); }

        [Size(255), Persistent("nazwa_grupy")]
        public string NazwaGrupy { get => fNazwaGrupy; set => SetPropertyValue(nameof(NazwaGrupy), ref fNazwaGrupy, value); }

        [Size(10), Persistent("numer_rodzaju")]
        public string NumerRodzaju { get => fNumerRodzaju; set => SetPropertyValue(nameof(NumerRodzaju), ref fNumerRodzaju, value); }

        [Size(255), Persistent("nazwa_rodzaju")]
        public string NazwaRodzaju { get => fNazwaRodzaju; set => SetPropertyValue(nameof(NazwaRodzaju), ref fNazwaRodzaju, value); }

        [Persistent("informacje_dodatkowe")]
        [Size(SizeAttribute.Unlimited)]
        public string InformacjeDodatkowe { get => fInformacjeDodatkowe; set => SetPropertyValue(nameof(InformacjeDodatkowe), ref fInformacjeDodatkowe, value); }

        public decimal Masa { get => fMasa; set => SetPropertyValue(nameof(Masa), ref fMasa, value); }

        private System.DateTime fDataKonca;
        /// <summary>The last day the definition is in force (the newest definition of a code is taken).</summary>
        public System.DateTime DataKonca { get => fDataKonca; set => SetPropertyValue(nameof(DataKonca), ref fDataKonca, value); }

        public int ZrodloPochodzenia { get => fZrodloPochodzenia; set => SetPropertyValue(nameof(ZrodloPochodzenia), ref fZrodloPochodzenia, value); }

        /// <summary>
        /// NonPersistent, so no column exists for it; its text is derived from ZrodloPochodzenia.
        /// </summary>
        [NonPersistent]
        public string ZrodloPochodzenia_Opis { get { return Odpady_1.ZrodloPochodzenia(ZrodloPochodzenia); } }

        /// <summary>
        /// CenaNetto maps to cena_netto, while CenaSprzedazy, Masa and WartoscStawkiVAT keep
        /// default column names.
        /// </summary>
        [Persistent("cena_netto")]
        public decimal CenaNetto { get => fCenaNetto; set => SetPropertyValue(nameof(CenaNetto), ref fCenaNetto, value); }

        public decimal CenaSprzedazy { get => fCenaSprzedazy; set => SetPropertyValue(nameof(CenaSprzedazy), ref fCenaSprzedazy, value); }

        [Size(255), Persistent("kod_pkwiu")]
        public string KodPKWIU { get => fKodPKWIU; set => SetPropertyValue(nameof(KodPKWIU), ref fKodPKWIU, value); }

        [Size(20)]
        public string Jednostka { get => fJednostka; set => SetPropertyValue(nameof(Jednostka), ref fJednostka, value); }

        [Size(20)]
        public string NazwaStawkiVAT { get => fNazwaStawkiVAT; set => SetPropertyValue(nameof(NazwaStawkiVAT), ref fNazwaStawkiVAT, value); }

        public decimal WartoscStawkiVAT { get => fWartoscStawkiVAT; set => SetPropertyValue(nameof(WartoscStawkiVAT), ref fWartoscStawkiVAT, value); }

        [Size(512)]
        public string MiejscePrzeznaczenia { get => fMiejscePrzeznaczenia; set => SetPropertyValue(nameof(MiejscePrzeznaczenia), ref fMiejscePrzeznaczenia, value); }

        [Size(255)]
        public string GrupaTowaru { get => fGrupaTowaru; set => SetPropertyValue(nameof(GrupaTowaru), ref fGrupaTowaru, value); }

        [Size(255)]
        [DisplayName("Nazwa handlowa")]
        public string NazwaHandlowa { get => fNazwaHandlowa; set => SetPropertyValue(nameof(NazwaHandlowa), ref fNazwaHandlowa, value); }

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
        public List<Sprzet_Odpady> PozycjeEksportowane { get { return fPozycjeEksportowane; } set { SetPropertyValue(nameof(PozycjeEksportowane), ref fPozycjeEksportowane, value); } }
        private List<Sprzet_Odpady> fPozycjeEksportowane;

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
        public XPCollection<Sprzet_Odpady> Pozycje { get { return GetCollection<Sprzet_Odpady>(nameof(Pozycje)); } }

        /// <summary>
        /// The waste codes are aggregated as well, so they are removed when the item is deleted.
        /// </summary>
        [Association("Sprzet-Sprzet_KodOdpadu")]
        [Aggregated]
        [System.Xml.Serialization.XmlIgnore]
        public XPCollection<Sprzet_KodOdpadu> KodyOdpadow { get { return GetCollection<Sprzet_KodOdpadu>(nameof(KodyOdpadow)); } }

        /// <summary>
        /// The trade products are also aggregated and XmlIgnore, and share their lifetime with the
        /// owning item.
        /// </summary>
        [Association("Sprzet-Sprzet_ProduktHandlowy")]
        [Aggregated]
        [System.Xml.Serialization.XmlIgnore]
        public XPCollection<Sprzet_ProduktHandlowy> ProduktyHandlowe { get { return GetCollection<Sprzet_ProduktHandlowy>(nameof(ProduktyHandlowe)); } }

        public static void Popraw() { }

        /// <summary>The goods code (the card's KodTowaru).</summary>
        [NonPersistent]
        public string Kod { get => KodTowaru; set => KodTowaru = value; }

        /// <summary>The goods price (the card's net price).</summary>
        [NonPersistent]
        public decimal CenaTowaru { get => CenaNetto; set => CenaNetto = value; }

        /// <summary>The card's waste definitions (its Pozycje).</summary>
        [NonPersistent]
        [System.Xml.Serialization.XmlIgnore]
        public XPCollection<Sprzet_Odpady> InstancjeDefinicji => Pozycje;

        /// <summary>The unit of receipt (the card's Jednostka).</summary>
        [NonPersistent]
        public string jdmPrzychodu { get => Jednostka; set => Jednostka = value; }

        /// <summary>The producer's name (the card's Producent).</summary>
        [NonPersistent]
        public string NazwaProducenta { get => Producent; set => Producent = value; }

        /// <summary>The remarks (the card's additional information).</summary>
        [NonPersistent]
        public string Uwagi { get => InformacjeDodatkowe; set => InformacjeDodatkowe = value; }

        private string fjdmRozchodu;
        /// <summary>The unit of issue (the receipt's unit is Jednostka).</summary>
        [Size(20)]
        public string jdmRozchodu { get => fjdmRozchodu; set => SetPropertyValue(nameof(jdmRozchodu), ref fjdmRozchodu, value); }

        private decimal fStanMinimalny;
        /// <summary>The minimum stock of the card.</summary>
        public decimal StanMinimalny { get => fStanMinimalny; set => SetPropertyValue(nameof(StanMinimalny), ref fStanMinimalny, value); }

        private decimal fPrzelicznikPrzychod;
        /// <summary>The converter of the receipt's unit.</summary>
        public decimal PrzelicznikPrzychod { get => fPrzelicznikPrzychod; set => SetPropertyValue(nameof(PrzelicznikPrzychod), ref fPrzelicznikPrzychod, value); }

        private decimal fPrzelicznikRozchod;
        /// <summary>The converter of the unit.</summary>
        public decimal PrzelicznikRozchod { get => fPrzelicznikRozchod; set => SetPropertyValue(nameof(PrzelicznikRozchod), ref fPrzelicznikRozchod, value); }

        private string fNazwyTowaruPokrewnego;
        /// <summary>The names of the related goods.</summary>
        [Size(255)]
        public string NazwyTowaruPokrewnego { get => fNazwyTowaruPokrewnego; set => SetPropertyValue(nameof(NazwyTowaruPokrewnego), ref fNazwyTowaruPokrewnego, value); }

        private int fBrakCeny;
        /// <summary>No price set on the card.</summary>
        public int BrakCeny { get => fBrakCeny; set => SetPropertyValue(nameof(BrakCeny), ref fBrakCeny, value); }

        private int fNumer;
        /// <summary>The card's number.</summary>
        public int Numer { get => fNumer; set => SetPropertyValue(nameof(Numer), ref fNumer, value); }

        private int fmoj_SamoukladanieSprzetu;
        /// <summary>The card's own arrangement of the equipment.</summary>
        public int moj_SamoukladanieSprzetu { get => fmoj_SamoukladanieSprzetu; set => SetPropertyValue(nameof(moj_SamoukladanieSprzetu), ref fmoj_SamoukladanieSprzetu, value); }

        private string fdefinicjaAutomatycznejNazwy;
        /// <summary>The definition of the automatic name.</summary>
        [Size(255)]
        public string definicjaAutomatycznejNazwy { get => fdefinicjaAutomatycznejNazwy; set => SetPropertyValue(nameof(definicjaAutomatycznejNazwy), ref fdefinicjaAutomatycznejNazwy, value); }

        private int fNumerFavor;
        /// <summary>The card's number among the favourites.</summary>
        public int NumerFavor { get => fNumerFavor; set => SetPropertyValue(nameof(NumerFavor), ref fNumerFavor, value); }

        private string fKodProducenta;
        /// <summary>The producer's code of the goods.</summary>
        [Size(255)]
        public string KodProducenta { get => fKodProducenta; set => SetPropertyValue(nameof(KodProducenta), ref fKodProducenta, value); }

        private int fZestawView;
        /// <summary>The set view switch of the card.</summary>
        public int ZestawView { get => fZestawView; set => SetPropertyValue(nameof(ZestawView), ref fZestawView, value); }

        private int fUkrycVViewPajaka;
        /// <summary>Hides the card in the spider view.</summary>
        public int UkrycVViewPajaka { get => fUkrycVViewPajaka; set => SetPropertyValue(nameof(UkrycVViewPajaka), ref fUkrycVViewPajaka, value); }

        private decimal fKoszPowrotu;
        /// <summary>The cost of the return.</summary>
        public decimal KoszPowrotu { get => fKoszPowrotu; set => SetPropertyValue(nameof(KoszPowrotu), ref fKoszPowrotu, value); }

        private int fUsunOpakowanie;
        /// <summary>Removes the packaging.</summary>
        public int UsunOpakowanie { get => fUsunOpakowanie; set => SetPropertyValue(nameof(UsunOpakowanie), ref fUsunOpakowanie, value); }

        private int fTowarKomplet;
        /// <summary>The goods come as a set.</summary>
        public int TowarKomplet { get => fTowarKomplet; set => SetPropertyValue(nameof(TowarKomplet), ref fTowarKomplet, value); }

        private string fKodKreskowy;
        /// <summary>The bar code.</summary>
        [Size(255)]
        public string KodKreskowy { get => fKodKreskowy; set => SetPropertyValue(nameof(KodKreskowy), ref fKodKreskowy, value); }

        private string fNazwaKreskowa;
        /// <summary>The name under the bar code.</summary>
        [Size(255)]
        public string NazwaKreskowa { get => fNazwaKreskowa; set => SetPropertyValue(nameof(NazwaKreskowa), ref fNazwaKreskowa, value); }

        private int fWielkoscLadunkowa;
        /// <summary>The load size.</summary>
        public int WielkoscLadunkowa { get => fWielkoscLadunkowa; set => SetPropertyValue(nameof(WielkoscLadunkowa), ref fWielkoscLadunkowa, value); }

        private int fZrodloPochodzenia_IdDostawcy;
        /// <summary>The supplier the price came from: its number.</summary>
        public int ZrodloPochodzenia_IdDostawcy { get => fZrodloPochodzenia_IdDostawcy; set => SetPropertyValue(nameof(ZrodloPochodzenia_IdDostawcy), ref fZrodloPochodzenia_IdDostawcy, value); }

        private string fZrodloPochodzenia_NazwaDostawcy;
        /// <summary>The supplier the price came from: its name.</summary>
        [Size(255)]
        public string ZrodloPochodzenia_NazwaDostawcy { get => fZrodloPochodzenia_NazwaDostawcy; set => SetPropertyValue(nameof(ZrodloPochodzenia_NazwaDostawcy), ref fZrodloPochodzenia_NazwaDostawcy, value); }

        private string fZrodloPochodzenia_MagazynDostawcy;
        /// <summary>The supplier's warehouse.</summary>
        [Size(255)]
        public string ZrodloPochodzenia_MagazynDostawcy { get => fZrodloPochodzenia_MagazynDostawcy; set => SetPropertyValue(nameof(ZrodloPochodzenia_MagazynDostawcy), ref fZrodloPochodzenia_MagazynDostawcy, value); }

        private string fZrodloPochodzenia_OpisMagazynu;
        /// <summary>The description of the supplier's warehouse.</summary>
        [Size(255)]
        public string ZrodloPochodzenia_OpisMagazynu { get => fZrodloPochodzenia_OpisMagazynu; set => SetPropertyValue(nameof(ZrodloPochodzenia_OpisMagazynu), ref fZrodloPochodzenia_OpisMagazynu, value); }

        private string fZrodloPochodzenia_SposobIDataZakupu;
        /// <summary>How and when the goods were bought.</summary>
        [Size(255)]
        public string ZrodloPochodzenia_SposobIDataZakupu { get => fZrodloPochodzenia_SposobIDataZakupu; set => SetPropertyValue(nameof(ZrodloPochodzenia_SposobIDataZakupu), ref fZrodloPochodzenia_SposobIDataZakupu, value); }

        private System.DateTime fZrodloPochodzenia_DataWaznosci;
        /// <summary>The expiry date of the supplier's price.</summary>
        public System.DateTime ZrodloPochodzenia_DataWaznosci { get => fZrodloPochodzenia_DataWaznosci; set => SetPropertyValue(nameof(ZrodloPochodzenia_DataWaznosci), ref fZrodloPochodzenia_DataWaznosci, value); }

        /// <summary>
        /// The equipment goods card: its name, codes (goods, bar code), waste classification, origin, price, PKWiU,
        /// goods group, VAT, unit and inactive flag in their editors, written to the card on OK, which
        /// gives 0 for a new card (to be saved and added to the list) and 1 for a stored one (to be
        /// saved); Anuluj gives -1, and with Transakcja the stored card's edits are undone.
        /// </summary>
        public int Edit(bool Transakcja = false)
        {
            using (var okno = new DevExpress.XtraEditors.XtraForm { Name = "Sprzet_Karta", Text = "Karta towaru " + Nazwa, ClientSize = new System.Drawing.Size(520, 540), StartPosition = FormStartPosition.CenterParent })
            {
                var teksty = new (string Etykieta, string Wartosc, System.Action<string> Zapisz)[]
                {
                    ("Nazwa", Nazwa, v => Nazwa = v), ("Kod towaru", KodTowaru, v => KodTowaru = v), ("Kod kreskowy", KodKreskowy, v => KodKreskowy = v),
                    ("Kod odpadu", KodOdpadu, v => KodOdpadu = v), ("Rodzaj odpadu", RodzajOdpadu, v => RodzajOdpadu = v),
                    ("Numer grupy", NumerGrupy, v => NumerGrupy = v), ("Nazwa grupy", NazwaGrupy, v => NazwaGrupy = v),
                    ("Numer rodzaju", NumerRodzaju, v => NumerRodzaju = v), ("Nazwa rodzaju", NazwaRodzaju, v => NazwaRodzaju = v),
                    ("PKWiU", KodPKWIU, v => KodPKWIU = v), ("Grupa towaru", GrupaTowaru, v => GrupaTowaru = v),
                    ("VAT", NazwaStawkiVAT, v => NazwaStawkiVAT = v), ("Jednostka", Jednostka, v => Jednostka = v)
                };
                var etykiety = new List<string>();
                var pola = new List<Control>();
                foreach (var tekst in teksty)
                {
                    etykiety.Add(tekst.Etykieta);
                    pola.Add(new DevExpress.XtraEditors.TextEdit { Name = "Pole" + tekst.Etykieta.Replace(" ", ""), EditValue = tekst.Wartosc });
                }
                var zrodlo = new DevExpress.XtraEditors.ComboBoxEdit { Name = "PoleZrodloPochodzenia" };
                EwidencjaOdpadow.KPO_Zrodlo_PoulozenieSprzetu_OgladajAktualizuj(zrodlo);
                zrodlo.SelectedIndex = ZrodloPochodzenia;
                var cena = new DevExpress.XtraEditors.CalcEdit { Name = "PoleCenaNetto", Value = CenaNetto };
                var nieaktywny = new DevExpress.XtraEditors.CheckEdit { Name = "PoleNieaktywny", Text = "Nieaktywny", Checked = Nieaktywny };
                etykiety.AddRange(new[] { "Źródło pochodzenia", "Cena netto", "" });
                pola.AddRange(new Control[] { zrodlo, cena, nieaktywny });
                var uklad = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
                for (int i = 0; i < pola.Count; i++)
                {
                    pola[i].Dock = DockStyle.Fill;
                    uklad.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = etykiety[i], AutoSize = true }, 0, i);
                    uklad.Controls.Add(pola[i], 1, i);
                    uklad.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                }
                var ok = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskOK", Text = "OK", DialogResult = DialogResult.OK };
                var anuluj = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskAnuluj", Text = "Anuluj", DialogResult = DialogResult.Cancel };
                uklad.Controls.Add(ok, 0, pola.Count);
                uklad.Controls.Add(anuluj, 1, pola.Count);
                okno.Controls.Add(uklad);
                okno.AcceptButton = ok;
                okno.CancelButton = anuluj;
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    for (int i = 0; i < teksty.Length; i++) teksty[i].Zapisz(System.Convert.ToString(((DevExpress.XtraEditors.TextEdit)pola[i]).EditValue));
                    ZrodloPochodzenia = System.Math.Max(zrodlo.SelectedIndex, 0);
                    CenaNetto = cena.Value;
                    Nieaktywny = nieaktywny.Checked;
                    return Session.IsNewObject(this) ? 0 : 1;
                }
            }
            if (Transakcja && !Session.IsNewObject(this)) Reload();
            return -1;
        }
    }


}
