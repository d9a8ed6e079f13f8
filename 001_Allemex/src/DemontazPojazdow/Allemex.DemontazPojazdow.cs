/*
 * Stores a parts catalogue record and provides a window that lists BO_Czesci documents.
 * DefinicjaCzesci maps each property to a column of katalog_czesci, and every setter reports
 * changes through SetPropertyValue. SekcjaMagazynu derives a shelf path from the part's shelf and
 * its rack. Zaladuj copies a stored part into the object and remembers it, so that a later Usun
 * deletes both the copy and that stored row. BO_Czesci_Lista reads documents through an
 * XPCollection and edits each one in a separate UnitOfWork on the same data layer. It reloads the
 * collection after a confirmed edit or a deletion, and a deletion is first booked with no lines
 * through MagazynPojazdy_Czesci.Zaksieguj.
 */
namespace Allemex.DemontazPojazdow {
    using Allemex.Odpady.DemontazPojazdow;
    using DevExpress.Xpo;
    using System;

    /// <summary>
    /// XPLiteObject leaves the optimistic lock column off, and OptimisticLocking(true) turns it on.
    /// Saving a row that another session changed after this one loaded it then fails instead of
    /// silently overwriting the newer data.
    /// </summary>
    [OptimisticLocking(true), Persistent("katalog_czesci")]
    public class DefinicjaCzesci : DevExpress.Xpo.XPLiteObject
    {
        /// <summary>
        /// Each backing field is written only through its property setter, so the session sees
        /// every change.
        /// </summary>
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

        /// <summary>
        /// Without a session argument, XPO binds the object to its default session. Use the Session
        /// overload to create the part inside a specific unit of work.
        /// </summary>
        public DefinicjaCzesci()
        {
        }

        public DefinicjaCzesci(Session session) : base(session)
        {
        }

        /// <summary>
        /// XPO calls this only for newly created objects, not for rows loaded from the database.
        /// Initial values for new parts belong here, after the base call.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Key(true) makes XPO generate the integer key when a new part is first saved, so callers
        /// normally leave Id unset.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get
            {
                return fId;
            }
            set
            {
                // SetPropertyValue stores the value and raises the change notification that marks
                // the object modified. Bound editors refresh and the next commit saves it;
                // assigning the field directly would skip both.
                SetPropertyValue(nameof(Id), ref fId, value);
            }
        }

        /// <summary>
        /// Size(0xff) gives the column 255 characters, and 0x200 further down gives 512.
        /// </summary>
        [Size(0xff)]
        public string NazwaSkrocona
        {
            get
            {
                return fNazwaSkrocona;
            }
            set
            {
                SetPropertyValue(nameof(NazwaSkrocona), ref fNazwaSkrocona, value);
            }
        }

        /// <summary>
        /// Persistent names the column nazwa_czesci, while properties without it, such as Marka,
        /// keep their own name as the column name.
        /// </summary>
        [Persistent("nazwa_czesci"), DisplayName("Nazwa części"), Size(0xff)]
        public string NazwaCzesci
        {
            get
            {
                return fNazwaCzesci;
            }
            set
            {
                SetPropertyValue(nameof(NazwaCzesci), ref fNazwaCzesci, value);
            }
        }

        [Persistent("rodzaj_czesci"), DisplayName("Rodzaj części"), Size(0xff)]
        public string RodzajCzesci
        {
            get
            {
                return fRodzajCzesci;
            }
            set
            {
                SetPropertyValue(nameof(RodzajCzesci), ref fRodzajCzesci, value);
            }
        }

        [Size(0xff)]
        public string Marka
        {
            get
            {
                return fMarka;
            }
            set
            {
                SetPropertyValue(nameof(Marka), ref fMarka, value);
            }
        }

        [Size(0xff)]
        public string Model
        {
            get
            {
                return fModel;
            }
            set
            {
                SetPropertyValue(nameof(Model), ref fModel, value);
            }
        }

        [Size(0xff)]
        public string Typ
        {
            get
            {
                return fTyp;
            }
            set
            {
                SetPropertyValue(nameof(Typ), ref fTyp, value);
            }
        }

        [Persistent("rok_produkcji"), DisplayName("Rok produkcji")]
        public int RokProdukcji
        {
            get
            {
                return fRokProdukcji;
            }
            set
            {
                SetPropertyValue(nameof(RokProdukcji), ref fRokProdukcji, value);
            }
        }

        [Persistent("masa_czesci")]
        public decimal MasaCzesci
        {
            get
            {
                return fMasaCzesci;
            }
            set
            {
                SetPropertyValue(nameof(MasaCzesci), ref fMasaCzesci, value);
            }
        }

        /// <summary>
        /// CenaNetto and CenaBrutto are stored independently, and nothing here derives one from the
        /// other. Changing the net price leaves the gross price as it was. Unlike cena_netto,
        /// CenaBrutto has no Persistent attribute, so its column is named CenaBrutto.
        /// </summary>
        [Persistent("cena_netto")]
        public decimal CenaNetto
        {
            get
            {
                return fCenaNetto;
            }
            set
            {
                SetPropertyValue(nameof(CenaNetto), ref fCenaNetto, value);
            }
        }

        public decimal CenaBrutto
        {
            get
            {
                return fCenaBrutto;
            }
            set
            {
                SetPropertyValue(nameof(CenaBrutto), ref fCenaBrutto, value);
            }
        }

        [Size(0x200)]
        public string Notatka
        {
            get
            {
                return fNotatka;
            }
            set
            {
                SetPropertyValue(nameof(Notatka), ref fNotatka, value);
            }
        }

        [Size(50)]
        public string KodOdpadu
        {
            get
            {
                return fKodOdpadu;
            }
            set
            {
                SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value);
            }
        }

        [Size(0x200)]
        public string RodzajOdpadu
        {
            get
            {
                return fRodzajOdpadu;
            }
            set
            {
                SetPropertyValue(nameof(RodzajOdpadu), ref fRodzajOdpadu, value);
            }
        }

        /// <summary>
        /// Holds a reference to a shelf object, not text, and Polka.Regal supplies the rack that
        /// SekcjaMagazynu reads.
        /// </summary>
        [DisplayName("Półka")]
        public MagazynCzesci_Polka Polka
        {
            get
            {
                return fPolka;
            }
            set
            {
                SetPropertyValue(nameof(Polka), ref fPolka, value);
            }
        }

        /// <summary>
        /// The alias joins the rack name, a backslash and the shelf name; for example, rack "R1"
        /// with shelf "P3" gives "R1\P3". Being a PersistentAlias, the expression can also be used
        /// in criteria and sorting. The getter evaluates it through EvaluateAlias and has no
        /// setter.
        /// </summary>
        [PersistentAlias("Polka.Regal.Nazwa + '\\' + Polka.Nazwa")]
        public string SekcjaMagazynu
        {
            get
            {
                return (string)EvaluateAlias(nameof(SekcjaMagazynu));
            }
        }

        /// <summary>
        /// The flag and Zapotrzebowanie_Ilosc are separate stored values, and no code here keeps
        /// the quantity in step with the flag.
        /// </summary>
        public bool Zapotrzebowanie
        {
            get
            {
                return fZapotrzebowanie;
            }
            set
            {
                SetPropertyValue(nameof(Zapotrzebowanie), ref fZapotrzebowanie, value);
            }
        }

        [DisplayName("Wymagana ilość")]
        public int Zapotrzebowanie_Ilosc
        {
            get
            {
                return fZapotrzebowanie_Ilosc;
            }
            set
            {
                SetPropertyValue(nameof(Zapotrzebowanie_Ilosc), ref fZapotrzebowanie_Ilosc, value);
            }
        }

        [Size(0xff)]
        public string Polozenie
        {
            get
            {
                return fPolozenie;
            }
            set
            {
                SetPropertyValue(nameof(Polozenie), ref fPolozenie, value);
            }
        }

        [Size(0xff)]
        public string KodKreskowy
        {
            get
            {
                return fKodKreskowy;
            }
            set
            {
                SetPropertyValue(nameof(KodKreskowy), ref fKodKreskowy, value);
            }
        }

        public static string PoprawKodKreskowy(string kod)
        {
            return null;
        }

        /// <summary>
        /// Nothing in this class reads KosztyWysylki, and each decimal amount below is a plain
        /// stored value that no other property is computed from.
        /// </summary>
        public bool KosztyWysylki
        {
            get
            {
                return fKosztyWysylki;
            }
            set
            {
                SetPropertyValue(nameof(KosztyWysylki), ref fKosztyWysylki, value);
            }
        }

        public decimal PaczkaPocztowaEkonomiczna
        {
            get
            {
                return fPaczkaPocztowaEkonomiczna;
            }
            set
            {
                SetPropertyValue(nameof(PaczkaPocztowaEkonomiczna), ref fPaczkaPocztowaEkonomiczna, value);
            }
        }

        public decimal ListEkonomiczny
        {
            get
            {
                return fListEkonomiczny;
            }
            set
            {
                SetPropertyValue(nameof(ListEkonomiczny), ref fListEkonomiczny, value);
            }
        }

        public decimal PaczkaPocztowaPriorytetowa
        {
            get
            {
                return fPaczkaPocztowaPriorytetowa;
            }
            set
            {
                SetPropertyValue(nameof(PaczkaPocztowaPriorytetowa), ref fPaczkaPocztowaPriorytetowa, value);
            }
        }

        public decimal ListPriorytetowy
        {
            get
            {
                return fListPriorytetowy;
            }
            set
            {
                SetPropertyValue(nameof(ListPriorytetowy), ref fListPriorytetowy, value);
            }
        }

        public decimal PrzesylkaPobraniowa
        {
            get
            {
                return fPrzesylkaPobraniowa;
            }
            set
            {
                SetPropertyValue(nameof(PrzesylkaPobraniowa), ref fPrzesylkaPobraniowa, value);
            }
        }

        public decimal ListPoleconyEkonomiczny
        {
            get
            {
                return fListPoleconyEkonomiczny;
            }
            set
            {
                SetPropertyValue(nameof(ListPoleconyEkonomiczny), ref fListPoleconyEkonomiczny, value);
            }
        }

        public decimal PrzesylkaPobraniowaEkonomiczna
        {
            get
            {
                return fPrzesylkaPobraniowaEkonomiczna;
            }
            set
            {
                SetPropertyValue(nameof(PrzesylkaPobraniowaEkonomiczna), ref fPrzesylkaPobraniowaEkonomiczna, value);
            }
        }

        public decimal ListPoleconyPriorytetowy
        {
            get
            {
                return fListPoleconyPriorytetowy;
            }
            set
            {
                SetPropertyValue(nameof(ListPoleconyPriorytetowy), ref fListPoleconyPriorytetowy, value);
            }
        }

        public decimal PrzesylkaKurierska
        {
            get
            {
                return fPrzesylkaKurierska;
            }
            set
            {
                SetPropertyValue(nameof(PrzesylkaKurierska), ref fPrzesylkaKurierska, value);
            }
        }

        public decimal PrzesylkaKurierskaPobraniowa
        {
            get
            {
                return fPrzesylkaKurierskaPobraniowa;
            }
            set
            {
                SetPropertyValue(nameof(PrzesylkaKurierskaPobraniowa), ref fPrzesylkaKurierskaPobraniowa, value);
            }
        }

        public decimal AllegroPaczkomatyInPost
        {
            get
            {
                return fAllegroPaczkomatyInPost;
            }
            set
            {
                SetPropertyValue(nameof(AllegroPaczkomatyInPost), ref fAllegroPaczkomatyInPost, value);
            }
        }

        public decimal AllegroKurierInPost
        {
            get
            {
                return fAllegroKurierInPost;
            }
            set
            {
                SetPropertyValue(nameof(AllegroKurierInPost), ref fAllegroKurierInPost, value);
            }
        }

        public decimal AllegroKurierInPost_Pobranie
        {
            get
            {
                return fAllegroKurierInPost_Pobranie;
            }
            set
            {
                SetPropertyValue(nameof(AllegroKurierInPost_Pobranie), ref fAllegroKurierInPost_Pobranie, value);
            }
        }

        public int Kategoria
        {
            get
            {
                return fKategoria;
            }
            set
            {
                SetPropertyValue(nameof(Kategoria), ref fKategoria, value);
            }
        }

        public int KategoriaSklep
        {
            get
            {
                return fKategoriaSklep;
            }
            set
            {
                SetPropertyValue(nameof(KategoriaSklep), ref fKategoriaSklep, value);
            }
        }

        public static string GenerujKodKreskowy(Session sesja)
        {
            return null;
        }
        private bool fUsuniete;

        /// <summary>A part taken out of the catalogue; the catalogue window lists only parts without it.</summary>
        public bool Usuniete
        {
            get { return fUsuniete; }
            set { SetPropertyValue(nameof(Usuniete), ref fUsuniete, value); }
        }

        private string fProducent_Nazwa;
        [Size(255)]
        public string Producent_Nazwa
        {
            get { return fProducent_Nazwa; }
            set { SetPropertyValue(nameof(Producent_Nazwa), ref fProducent_Nazwa, value); }
        }

        private string fNumerWewnetrzny;
        [Size(50)]
        public string NumerWewnetrzny
        {
            get { return fNumerWewnetrzny; }
            set { SetPropertyValue(nameof(NumerWewnetrzny), ref fNumerWewnetrzny, value); }
        }

        private string fKategoria_Nazwa;
        [Size(255)]
        public string Kategoria_Nazwa
        {
            get { return fKategoria_Nazwa; }
            set { SetPropertyValue(nameof(Kategoria_Nazwa), ref fKategoria_Nazwa, value); }
        }

        /// <summary>
        /// Holds the stored part found by the last Zaladuj call. It stays null until then, and also
        /// when the key matched nothing. Usun reads it to decide whether a second row must be
        /// deleted.
        /// </summary>
        private DefinicjaCzesci zaladowany;

        /// <summary>
        /// Takes the stored part with this key as the one this object stands for (its data are
        /// copied here); Usun then deletes that stored part. An unknown key leaves the object empty.
        /// </summary>
        public void Zaladuj(int id)
        {
            // GetObjectByKey returns the instance the session already holds for that key, loading
            // it if needed, or null when no row has the key. Passing this object's own Id
            // therefore returns this same instance.
            zaladowany = Session.GetObjectByKey<DefinicjaCzesci>(id);
            // An unknown key or the object's own key returns before any copying, so every property
            // keeps whatever value it already had.
            if (zaladowany == null || zaladowany == this) return;
            // Every persistent property except the key is copied through its member info, so this
            // object keeps its own Id. Reference properties such as Polka end up pointing to the
            // same shelf object as the source.
            foreach (var pole in ClassInfo.PersistentProperties)
                if (!pole.IsKey)
                    pole.SetValue(this, pole.GetValue(zaladowany));
        }

        /// <summary>Deletes the stored part this object was loaded from, at once; this copy is never saved.</summary>
        public void Usun()
        {
            // The copy is deleted first so that no later commit saves it as a separate row.
            Session.Delete(this);
            // When nothing was loaded, or the object loaded itself, the method stops after the
            // first Delete, without committing here.
            if (zaladowany == null || zaladowany == this) return;
            // The source row is removed next, and the commit runs only when the session is a
            // UnitOfWork; on any other session type the commit step is skipped.
            Session.Delete(zaladowany);
            (Session as UnitOfWork)?.CommitChanges();
        }
    }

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
        /// Built in InitializeComponent without a session, so it uses XPO's default session. Otworz
        /// takes this collection's DataLayer to open its separate units of work.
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
            InitializeComponent();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reload queries the documents again, so changes committed from another unit of work,
            // or a deletion, appear in the grid.
            Dane.Reload();
        }

        /// <summary>Opens the document in BO_Czesci_Okno in a unit of work of its own; the list reloads after OK.</summary>
        private void Otworz(Func<DevExpress.Xpo.UnitOfWork, BO_Czesci> Dokument)
        {
            // A separate unit of work on the same data layer keeps the dialog's edits apart from
            // the list's session. Disposing it at the end drops anything the dialog did not
            // commit.
            using (var Sesja = new DevExpress.Xpo.UnitOfWork(Dane.Session.DataLayer))
            using (var Okno = new BO_Czesci_Okno { xModel = Dokument(Sesja) })
                if (Okno.xModel != null && Okno.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) Dane.Reload();
        }

        private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Otworz(Sesja => new BO_Czesci(Sesja));
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The focused row belongs to the list's session, so only its Id is passed on, and the
            // document is loaded again inside the new unit of work.
            if (WidokListy.GetFocusedRow() is BO_Czesci x) Otworz(Sesja => Sesja.GetObjectByKey<BO_Czesci>(x.Id));
        }

        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Returns when no BO_Czesci row is focused or the user answers anything but Yes.
            if (!(WidokListy.GetFocusedRow() is BO_Czesci x) || DevExpress.XtraEditors.XtraMessageBox.Show("Czy usunąć dokument " + x.Numer + "?", "Potwierdź", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;
            // With no lines left, the booking takes the document's parts out of the parts stock (those nothing was issued from).
            MagazynPojazdy_Czesci.Zaksieguj(x.Session, x.Id, BO_Czesci.TypDokumentu_BO, new BO_Czesci_Pozycja[0], null);
            // The delete runs on the list's own session, after the booking has used the document's
            // session and Id.
            x.Delete();
            Dane.Reload();
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking reuses the edit handler, which never reads its event arguments, so
            // passing null is harmless. The row that opens is the focused one.
            PrzyciskModyfikuj_ItemClick(sender, null);
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Printing and preview take the grid as currently shown, including its sorting and
            // filtering.
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each export item passes the grid to a shared helper in Allemex.Dodatki.Narzedzia, so
            // the form holds no export logic of its own.
            Allemex.Dodatki.Narzedzia.Eksportuj_XLS(Lista);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Dodatki.Narzedzia.Eksportuj_XLSX(Lista);
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Dodatki.Narzedzia.Eksportuj_PDF(Lista);
        }

        private void MenuEksportuj_DOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Dodatki.Narzedzia.Eksportuj_DOC(Lista);
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Dodatki.Narzedzia.Eksportuj_DOCX(Lista);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns the BarManager created with it in InitializeComponent,
            // so disposing the container also disposes the toolbar.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns bind to BO_Czesci properties by FieldName, so renaming a property silently
        /// empties its column. Each bar item has to be added both to PaskiNarzedzi.Items and to its
        /// bar or submenu. The click handlers are attached only after all items are in place.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem { Name = "PrzyciskOdswiez", Caption = "Odśwież" };
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem { Name = "PrzyciskDodaj", Caption = "Dodaj" };
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem { Name = "PrzyciskModyfikuj", Caption = "Modyfikuj" };
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem { Name = "PrzyciskUsun", Caption = "Usuń" };
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem { Name = "MenuDrukuj", Caption = "Drukuj" };
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem { Name = "MenuDrukuj_Drukuj", Caption = "Drukuj" };
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem { Name = "MenuDrukuj_PodgladWydruku", Caption = "Podgląd wydruku" };
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem { Name = "MenuEksportuj", Caption = "Eksportuj" };
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem { Name = "MenuEksportuj_XLS", Caption = "XLS" };
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem { Name = "MenuEksportuj_XLSX", Caption = "XLSX" };
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem { Name = "MenuEksportuj_PDF", Caption = "PDF" };
            this.MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem { Name = "MenuEksportuj_DOC", Caption = "DOC" };
            this.MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem { Name = "MenuEksportuj_DOCX", Caption = "DOCX" };
            this.Lista = new DevExpress.XtraGrid.GridControl { Name = "Lista", Dock = System.Windows.Forms.DockStyle.Fill };
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView { Name = "WidokListy" };
            this.Dane = new DevExpress.Xpo.XPCollection(typeof(BO_Czesci));
            this.SuspendLayout();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colNumer", FieldName = "Numer", Caption = "Numer", Visible = true };
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colDataWystawienia", FieldName = "DataWystawienia", Caption = "Data wystawienia", Visible = true };
            this.kolMagazyn = new DevExpress.XtraGrid.Columns.GridColumn { Name = "kolMagazyn", FieldName = "Magazyn", Caption = "Magazyn", Visible = true };
            this.kolOddzial = new DevExpress.XtraGrid.Columns.GridColumn { Name = "kolOddzial", FieldName = "Oddzial", Caption = "Oddział", Visible = true };
            this.colIloscCzesci = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colIloscCzesci", FieldName = "IloscCzesci", Caption = "Ilość części", Visible = true };
            this.colMasaCzesci = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colMasaCzesci", FieldName = "MasaCzesci", Caption = "Masa części", Visible = true };
            this.WidokListy.Columns.AddRange(new[] { this.colNumer, this.colDataWystawienia, this.kolMagazyn, this.kolOddzial, this.colIloscCzesci, this.colMasaCzesci });
            this.Lista.MainView = this.WidokListy;
            this.Lista.DataSource = this.Dane;
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.Items.Add(this.PrzyciskOdswiez);
            this.bar1.AddItem(this.PrzyciskOdswiez);
            this.PaskiNarzedzi.Items.Add(this.PrzyciskDodaj);
            this.bar1.AddItem(this.PrzyciskDodaj);
            this.PaskiNarzedzi.Items.Add(this.PrzyciskModyfikuj);
            this.bar1.AddItem(this.PrzyciskModyfikuj);
            this.PaskiNarzedzi.Items.Add(this.PrzyciskUsun);
            this.bar1.AddItem(this.PrzyciskUsun);
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj);
            this.bar1.AddItem(this.MenuDrukuj);
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_Drukuj);
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj);
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_PodgladWydruku);
            this.MenuDrukuj.AddItem(this.MenuDrukuj_PodgladWydruku);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj);
            this.bar1.AddItem(this.MenuEksportuj);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_XLS);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLS);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_XLSX);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLSX);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_PDF);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_PDF);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_DOC);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_DOC);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_DOCX);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_DOCX);
            this.Controls.Add(this.Lista);
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.PrzyciskDodaj.ItemClick += this.PrzyciskDodaj_ItemClick;
            this.PrzyciskModyfikuj.ItemClick += this.PrzyciskModyfikuj_ItemClick;
            this.PrzyciskUsun.ItemClick += this.PrzyciskUsun_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.MenuEksportuj_XLS.ItemClick += this.MenuEksportuj_XLS_ItemClick;
            this.MenuEksportuj_XLSX.ItemClick += this.MenuEksportuj_XLSX_ItemClick;
            this.MenuEksportuj_PDF.ItemClick += this.MenuEksportuj_PDF_ItemClick;
            this.MenuEksportuj_DOC.ItemClick += this.MenuEksportuj_DOC_ItemClick;
            this.MenuEksportuj_DOCX.ItemClick += this.MenuEksportuj_DOCX_ItemClick;
            this.WidokListy.DoubleClick += this.WidokListy_DoubleClick;
            this.Name = "BO_Czesci_Lista";
            this.Text = "Bilans otwarcia części";
            this.ResumeLayout(false);
        }
    }
}
