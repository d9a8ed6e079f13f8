namespace Allemex.DemontazPojazdow {
    using Allemex.Odpady.DemontazPojazdow;
    using DevExpress.Xpo;
    using System;

    /// <summary>
    /// Optimistic locking makes XPO add a lock column and check it on save, so a row changed by
    /// another session since it was loaded is not silently overwritten.
    /// </summary>
    [OptimisticLocking(true), Persistent("katalog_czesci")]
    public class DefinicjaCzesci : DevExpress.Xpo.XPLiteObject
    {
        private int fId;
        private string fNazwaSkrocona;
        private string fNazwaCzesci;
        private string fRodzajCzesci;
        private string fMarka;
        private string fModel;
        private string fTyp;
        private int fRokProdukcji;
        private decimal fMasaCzesci;
        private decimal fCenaNetto;
        private decimal fCenaBrutto;
        private string fNotatka;
        private string fKodOdpadu;
        private string fRodzajOdpadu;
        private MagazynCzesci_Polka fPolka;
        private bool fZapotrzebowanie;
        private int fZapotrzebowanie_Ilosc;
        private string fPolozenie;
        private string fKodKreskowy;
        private bool fKosztyWysylki;
        private decimal fPaczkaPocztowaEkonomiczna;
        private decimal fListEkonomiczny;
        private decimal fPaczkaPocztowaPriorytetowa;
        private decimal fListPriorytetowy;
        private decimal fPrzesylkaPobraniowa;
        private decimal fListPoleconyEkonomiczny;
        private decimal fPrzesylkaPobraniowaEkonomiczna;
        private decimal fListPoleconyPriorytetowy;
        private decimal fPrzesylkaKurierska;
        private decimal fPrzesylkaKurierskaPobraniowa;
        private decimal fAllegroPaczkomatyInPost;
        private decimal fAllegroKurierInPost;
        private decimal fAllegroKurierInPost_Pobranie;
        private int fKategoria;
        private int fKategoriaSklep;

        public DefinicjaCzesci()
        {
        }

        /// <summary>
        /// XPO uses this overload when it loads rows and when code creates objects bound to a
        /// Session; the object belongs to that session and is saved through it.
        /// </summary>
        public DefinicjaCzesci(Session session)
        {
        }

        /// <summary>
        /// XPO calls this only for newly created objects, not for ones loaded from the database, so
        /// defaults set here never overwrite stored values.
        /// </summary>
        public override void AfterConstruction()
        {
        }

        /// <summary>
        /// Key(true) makes the database generate the value on first save; until then a new object
        /// has no usable Id.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        /// <summary>
        /// Size(0xff) gives a 255-character column; longer text will not fit the column.
        /// </summary>
        [Size(0xff)]
        public string NazwaSkrocona
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Persistent sets the column name explicitly, so renaming the property does not move the
        /// data; DisplayName is the caption the grid and editors show.
        /// </summary>
        [Persistent("nazwa_czesci"), DisplayName("Nazwa części"), Size(0xff)]
        public string NazwaCzesci
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [Persistent("rodzaj_czesci"), DisplayName("Rodzaj części"), Size(0xff)]
        public string RodzajCzesci
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Properties without a Persistent name map to a column with the property's own name, so
        /// renaming one of these changes the schema.
        /// </summary>
        [Size(0xff)]
        public string Marka
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [Size(0xff)]
        public string Model
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [Size(0xff)]
        public string Typ
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [Persistent("rok_produkcji"), DisplayName("Rok produkcji")]
        public int RokProdukcji
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        /// <summary>
        /// Decimal keeps mass and prices exact, so sums over many parts do not drift the way
        /// floating point would.
        /// </summary>
        [Persistent("masa_czesci")]
        public decimal MasaCzesci
        {
            get
            {
                return 0M;
            }
            set
            {
            }
        }

        [Persistent("cena_netto")]
        public decimal CenaNetto
        {
            get
            {
                return 0M;
            }
            set
            {
            }
        }

        /// <summary>
        /// CenaBrutto is stored in its own column, separately from CenaNetto.
        /// </summary>
        public decimal CenaBrutto
        {
            get
            {
                return 0M;
            }
            set
            {
            }
        }

        /// <summary>
        /// Notes and waste descriptions get 512 characters, twice the other text columns.
        /// </summary>
        [Size(0x200)]
        public string Notatka
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// The waste code column holds at most 50 characters.
        /// </summary>
        [Size(50)]
        public string KodOdpadu
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [Size(0x200)]
        public string RodzajOdpadu
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// A reference to another persistent class is stored as a foreign key to the shelf row and
        /// loaded as an object.
        /// </summary>
        [DisplayName("Półka")]
        public MagazynCzesci_Polka Polka
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// The alias is evaluated by XPO, in the database when used in filters or sorting, so it
        /// can be used in criteria without loading the shelf. The C# "\\" puts one backslash into
        /// the criteria text, giving rack name and shelf name as, for example, R1\P3. With no shelf
        /// assigned the path through Polka is null.
        /// </summary>
        [PersistentAlias("Polka.Regal.Nazwa + '\\' + Polka.Nazwa")]
        public string SekcjaMagazynu
        {
            get
            {
                return null;
            }
        }

        public bool Zapotrzebowanie
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// Zapotrzebowanie_Ilosc is paired with the Zapotrzebowanie flag.
        /// </summary>
        [DisplayName("Wymagana ilość")]
        public int Zapotrzebowanie_Ilosc
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        [Size(0xff)]
        public string Polozenie
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [Size(0xff)]
        public string KodKreskowy
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Static, so barcodes can be handled without a loaded part.
        /// </summary>
        public static string PoprawKodKreskowy(string kod)
        {
            return null;
        }

        public bool KosztyWysylki
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// Each shipping method has its own decimal price column on the part, so adding a method
        /// means adding a column.
        /// </summary>
        public decimal PaczkaPocztowaEkonomiczna
        {
            get
            {
                return 0M;
            }
            set
            {
            }
        }

        public decimal ListEkonomiczny
        {
            get
            {
                return 0M;
            }
            set
            {
            }
        }

        public decimal PaczkaPocztowaPriorytetowa
        {
            get
            {
                return 0M;
            }
            set
            {
            }
        }

        public decimal ListPriorytetowy
        {
            get
            {
                return 0M;
            }
            set
            {
            }
        }

        public decimal PrzesylkaPobraniowa
        {
            get
            {
                return 0M;
            }
            set
            {
            }
        }

        public decimal ListPoleconyEkonomiczny
        {
            get
            {
                return 0M;
            }
            set
            {
            }
        }

        public decimal PrzesylkaPobraniowaEkonomiczna
        {
            get
            {
                return 0M;
            }
            set
            {
            }
        }

        public decimal ListPoleconyPriorytetowy
        {
            get
            {
                return 0M;
            }
            set
            {
            }
        }

        public decimal PrzesylkaKurierska
        {
            get
            {
                return 0M;
            }
            set
            {
            }
        }

        public decimal PrzesylkaKurierskaPobraniowa
        {
            get
            {
                return 0M;
            }
            set
            {
            }
        }

        public decimal AllegroPaczkomatyInPost
        {
            get
            {
                return 0M;
            }
            set
            {
            }
        }

        public decimal AllegroKurierInPost
        {
            get
            {
                return 0M;
            }
            set
            {
            }
        }

        public decimal AllegroKurierInPost_Pobranie
        {
            get
            {
                return 0M;
            }
            set
            {
            }
        }

        public int Kategoria
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public int KategoriaSklep
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        /// <summary>
        /// Takes a Session because a new code depends on the data that session can see.
        /// </summary>
        public static string GenerujKodKreskowy(Session sesja)
        {
            return null;
        }
    }

    /// <summary>
    /// List window over the part catalog. The toolbar buttons and the grid double-click are wired
    /// to the handlers below.
    /// </summary>
    public class BO_Czesci_Lista : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// XPCollection loads persistent objects through a session and feeds them to the grid.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn kolMagazyn;
        private DevExpress.XtraGrid.Columns.GridColumn kolOddzial;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscCzesci;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaCzesci;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;

        public BO_Czesci_Lista()
        {
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking a row is a second way to start an action on that row, next to the
        /// toolbar buttons.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_DOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Standard designer Dispose: when disposing is true, the components container and the
        /// controls it tracks should be released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Designer-generated setup of toolbars, grid and data source; changes here are normally
        /// made through the designer.
        /// </summary>
        private void InitializeComponent()
        {
        }
    }
}
