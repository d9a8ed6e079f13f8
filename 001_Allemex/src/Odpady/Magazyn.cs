using Allemex.Dodatki;
using Allemex.Odpady;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using StarDP8340;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Allemex.Odpady
{
    /// <summary>
    /// Warehouse definition. Towary and Sekcje are aggregated, so XPO deletes them together with
    /// the warehouse. They and MagazynDepozytowy are left out of XML serialization.
    /// </summary>
    [DevExpress.Xpo.OptimisticLocking(true)]
    [DevExpress.Xpo.Persistent("definicje_magazynow")]
    public class Magazyn : DevExpress.Xpo.XPLiteObject{
        private int fId;

        private string fNazwaMagazynu;

        private string fOpisMagazynu;

        private string fIndeksKsiegowy;

        private string fUUID;

        private bool fTowary_BlokujPrzyjecieZPozaListy;

        private Magazyn fMagazynDepozytowy;

        private bool fDomyslny;

        private bool fNieaktywny;

        [System.Xml.Serialization.XmlIgnore]
        [DevExpress.Xpo.Association("Magazyn-Magazyn_Towar"), DevExpress.Xpo.Aggregated]
        public XPCollection<Magazyn_Towar> Towary{
            get{
                return GetCollection<Magazyn_Towar>(nameof(Towary));
            }
        }

        [Aggregated, System.Xml.Serialization.XmlIgnore, Association("Magazyn-Magazyn_Sekcja")]
        public XPCollection<Magazyn_Sekcja> Sekcje{
            get{
                return GetCollection<Magazyn_Sekcja>(nameof(Sekcje));
            }
        }

        public Magazyn()
          : base(null){
        }

        public Magazyn(DevExpress.Xpo.Session session)
          : base(session){
        }

        /// <summary>The warehouse's UUID as a Guid (Guid.Empty without one); read by the processing window.</summary>
        [DevExpress.Xpo.NonPersistent]
        public System.Guid Oid => System.Guid.TryParse(UUID, out var g) ? g : System.Guid.Empty;

        public override void AfterConstruction(){
            base.AfterConstruction();
        }

        /// <summary>The VAT settings of the warehouse's documents: the rates known to its session.</summary>
        [DevExpress.Xpo.NonPersistent, System.Xml.Serialization.XmlIgnore]
        public Magazyn_VAT VAT{
            get{
                return new Magazyn_VAT(this.Session);
            }
        }

        [DevExpress.Xpo.Key(AutoGenerate = true)]
        public int Id{
            get{
                return this.fId;
            }
            set{
                this.SetPropertyValue<int>(nameof(Id), ref this.fId, value);
            }
        }

        [DevExpress.Xpo.Persistent("nazwa_magazynu"), DevExpress.Xpo.Size(255), DevExpress.Xpo.Custom("Caption", "Magazyn")]
        public string NazwaMagazynu{
            get{
                return this.fNazwaMagazynu;
            }
            set{
                this.SetPropertyValue<string>(nameof(NazwaMagazynu), ref this.fNazwaMagazynu, value);
            }
        }

        [DevExpress.Xpo.Persistent("opis_magazynu"), DevExpress.Xpo.Size(255), DevExpress.Xpo.Custom("Caption", "Opis magazynu")]
        public string OpisMagazynu{
            get{
                return this.fOpisMagazynu;
            }
            set{
                this.SetPropertyValue<string>(nameof(OpisMagazynu), ref this.fOpisMagazynu, value);
            }
        }

        [DevExpress.Xpo.Size(255)]
        [DevExpress.Xpo.DisplayName("Indeks księgowy")]
        public string IndeksKsiegowy{
            get{
                return this.fIndeksKsiegowy;
            }
            set{
                this.SetPropertyValue<string>(nameof(IndeksKsiegowy), ref this.fIndeksKsiegowy, value);
            }
        }

        [DevExpress.Xpo.Size(100)]
        public string UUID{
            get{
                return this.fUUID;
            }
            set{
                this.SetPropertyValue<string>(nameof(UUID), ref this.fUUID, value);
            }
        }

        [DevExpress.Xpo.DisplayName("Towary_BlokujPrzyjecieZPozaListy")]
        public bool Towary_BlokujPrzyjecieZPozaListy
        {
            get{
                return this.fTowary_BlokujPrzyjecieZPozaListy;
            }
            set{
                this.SetPropertyValue<bool>(nameof(Towary_BlokujPrzyjecieZPozaListy), ref this.fTowary_BlokujPrzyjecieZPozaListy, value);
            }
        }

        [DevExpress.Xpo.DisplayName("Magazyn depozytowy")]
        [XmlIgnore]
        public Magazyn MagazynDepozytowy{
            get{
                return this.fMagazynDepozytowy;
            }
            set{
                this.SetPropertyValue<Magazyn>(nameof(MagazynDepozytowy), ref this.fMagazynDepozytowy, value);
            }
        }

        Kontrahenci.DefinicjaOddzialu fOddzial;
        /// <summary>The company branch the warehouse belongs to.</summary>
        [DevExpress.Xpo.DisplayName("Oddział")]
        [XmlIgnore]
        public Kontrahenci.DefinicjaOddzialu Oddzial{
            get{
                return this.fOddzial;
            }
            set{
                this.SetPropertyValue<Kontrahenci.DefinicjaOddzialu>(nameof(Oddzial), ref this.fOddzial, value);
            }
        }

        MagazynTyp fTyp;
        /// <summary>What the warehouse is: an ordinary one, or that of a plant preparing equipment for reuse.</summary>
        public MagazynTyp Typ{
            get{
                return this.fTyp;
            }
            set{
                this.SetPropertyValue<MagazynTyp>(nameof(Typ), ref this.fTyp, value);
            }
        }

        /// <summary>The warehouse's form of activity as the balance documents keep it: the number of its kind (Typ).</summary>
        [NonPersistent]
        public int FormaDzialalnosci => (int)this.Typ;

        [DevExpress.Xpo.DisplayName("Domyślny")]
        public bool Domyslny{
            get{
                return this.fDomyslny;
            }
            set{
                this.SetPropertyValue<bool>(nameof(Domyslny), ref this.fDomyslny, value);
            }
        }

        public bool Nieaktywny
        {
            get{
                return this.fNieaktywny;
            }
            set{
                this.SetPropertyValue<bool>(nameof(Nieaktywny), ref this.fNieaktywny, value);
            }
        }

        private bool fSamoDzialanie;

        /// <summary>A self-service point (e.g. an EKO-PUNKT where holders leave their waste themselves).</summary>
        public bool SamoDzialanie { get => fSamoDzialanie; set => SetPropertyValue(nameof(SamoDzialanie), ref fSamoDzialanie, value); }

        private string fOznaczenie;

        /// <summary>The member of the warehouse's symbol (its designation), and a member's name for criteria.</summary>
        public const string NSymbol = nameof(Oznaczenie);
        public static string FieldName(string Pole) => Pole;

        /// <summary>The warehouse's key under the name the DW list reads it by.</summary>
        [NonPersistent]
        public long IdObiektu => Id;

        /// <summary>The designation the warehouse is known by on other parties' documents (the party code of an equipment issue to it).</summary>
        [DevExpress.Xpo.Size(100)]
        public string Oznaczenie{
            get{
                return this.fOznaczenie;
            }
            set{
                this.SetPropertyValue<string>(nameof(Oznaczenie), ref this.fOznaczenie, value);
            }
        }

        public override string ToString(){
            return NazwaMagazynu;
        }

        /// <summary>
        /// Creates "Magazyn główny" as the default only when no warehouse exists at all. The null
        /// criteria matches any row, inactive ones included. It uses its own UnitOfWork on the
        /// default data layer and commits it there.
        /// </summary>
        public static void UtworzDomyslne(){
            using (UnitOfWork xUnitOfWork = new UnitOfWork()){
                if (xUnitOfWork.FindObject(typeof(Magazyn), (CriteriaOperator)null) == null){
                    Magazyn magazyn = new Magazyn(xUnitOfWork);
                    magazyn.NazwaMagazynu = "Magazyn główny";
                    magazyn.Domyslny = true;
                    magazyn.Nieaktywny = false;
                    magazyn.Save();
                    xUnitOfWork.CommitChanges();
                }
            }
        }

        /// <summary>
        /// Returns 0 when no warehouse has exactly this name. If several share the name, the first
        /// one FindObject returns wins.
        /// </summary>
        public static int PobierzId(Session Sesja, string Nazwa){
            Magazyn magazyn = Sesja.FindObject<Magazyn>(new BinaryOperator(nameof(NazwaMagazynu), Nazwa));
            return magazyn != null ? magazyn.Id : 0;
        }

        /// <summary>
        /// Returns null when no record has this key.
        /// </summary>
        public static string PobierzNazwe(Session Sesja, int Id){
            Magazyn magazyn = Sesja.GetObjectByKey<Magazyn>(Id);
            return magazyn != null ? magazyn.NazwaMagazynu : null;
        }

        /// <summary>
        /// Returns null when none is flagged. Nothing here limits the flag to one warehouse, so if
        /// several have it, the first found is returned.
        /// </summary>
        public static Magazyn PobierzDomyslny(Session sesja){
            return sesja.FindObject<Magazyn>(new BinaryOperator(nameof(Domyslny), true));
        }

        public static void Wybierz(ComboBoxEdit Lista, Magazyn xMagazyn){
        }

        /// <summary>
        /// Nothing is selected when no warehouse is flagged as default.
        /// </summary>
        public static void WybierzDomyslny(ComboBoxEdit Lista){
            Session session=new Session();
            Magazyn xMagazyn = Magazyn.PobierzDomyslny((DevExpress.Xpo.Session) session);
            if (xMagazyn != null)
                Magazyn.Wybierz(Lista, xMagazyn);
        }

        /// <summary>
        /// Names are appended to whatever the list already holds, and inactive warehouses are
        /// included. An unknown or zero id selects the first item instead.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, int Magazyn){
            Session session = new Session();
            XPCollection<Magazyn> xpCollection = GenerujListe(session,true);
            foreach (Magazyn magazyn in xpCollection)
                Lista.Properties.Items.Add(magazyn.ToString());
            string Nazwa = PobierzNazwe(session, Magazyn);
            // If the list is still empty, the null name goes on to ListeWybierz.
            if (string.IsNullOrEmpty(Nazwa) && Lista.Properties.Items.Count > 0)
                Lista.SelectedIndex = 0;
            else
                CRUD.ListeWybierz(Lista,Nazwa);
        }

        /// <summary>
        /// With Wszystkie false only active warehouses are fetched; otherwise the null criteria
        /// fetches all of them. The result is sorted by name, ascending.
        /// </summary>
        /// <summary>
        /// The active warehouses of the program's session, by name.
        /// </summary>
        public static XPCollection<Magazyn> Wszystkie => GenerujListe(Allemex.Global.Sesja);

        public static Magazyn Znajdz(int Id) => Allemex.Global.Sesja.GetObjectByKey<Magazyn>(Id);

        public static XPCollection<Magazyn> GenerujListe(Session Sesja, bool Wszystkie = false){
            CriteriaOperator Kryteria=null;
            if (Wszystkie == false)
                Kryteria = new BinaryOperator(nameof(Nieaktywny), false);
            XPCollection<Magazyn> xpCollection = CRUD.XPCollection_FetchByCriteria<Magazyn>(Sesja, Kryteria);
            // The property name is a literal here, so renaming NazwaMagazynu needs this string
            // changed by hand.
            xpCollection.Sorting.Add(new SortProperty("NazwaMagazynu", DevExpress.Xpo.DB.SortingDirection.Ascending));
            return xpCollection;
        }

        /// <summary>
        /// Reads from the shared DaneCentrali.UOW session and includes inactive warehouses. Only
        /// Id, IndeksKsiegowy, Nieaktywny, NazwaMagazynu and OpisMagazynu are copied. Domyslny,
        /// UUID and MagazynDepozytowy are not carried over.
        /// </summary>
        public static List<Magazyn_ViewModel> GenerujListe(){
            Session session = Allemex.DaneWspolne.DaneCentrali.UOW;
            List<Magazyn_ViewModel> liscie=new List<Magazyn_ViewModel>();
            foreach(Magazyn obj in Magazyn.GenerujListe(session, true)){
                Magazyn_ViewModel m = new Magazyn_ViewModel();
                m.Id = obj.Id;
                m.IndeksKsiegowy = obj.IndeksKsiegowy;
                m.Nieaktywny = obj.Nieaktywny;
                m.NazwaMagazynu = obj.NazwaMagazynu;
                m.OpisMagazynu = obj.OpisMagazynu;
                liscie.Add(m);
            }
            return liscie;
        }

        /// <summary>
        /// The answer depends only on Emag.CzyJestEmagzwApp for this session, not on this
        /// warehouse's own data.
        /// </summary>
        public bool CzyMoznaUsunac(){
            return Emag.CzyJestEmagzwApp(this.Session);
        }

        /// <summary>
        /// The descriptions of the waste sources (ZrodloPochodzeniaOdpadu) of the warehouse's
        /// database, each at the index of its number; numbers without a source have none.
        /// </summary>
        [NonPersistent]
        public string[] zrodloPochodzOpisString
        {
            get
            {
                var zrodla = new XPCollection<ZrodloPochodzeniaOdpadu>(Session);
                var opisy = new string[zrodla.Count == 0 ? 1 : System.Linq.Enumerable.Max(zrodla, z => z.Id) + 1];
                foreach (ZrodloPochodzeniaOdpadu z in zrodla) opisy[z.Id] = z.ToString();
                return opisy;
            }
        }

        /// <summary>
        /// The factor that turns the warehouse's quantities into tonnes (Mg), 0.001 for a warehouse
        /// kept in kilograms.
        /// </summary>
        decimal fPrzelicznik = 0.001m;
        public decimal Przelicznik{
            get{
                return this.fPrzelicznik;
            }
            set{
                this.SetPropertyValue<decimal>(nameof(Przelicznik), ref this.fPrzelicznik, value);
            }
        }

        /// <summary>The warehouse's series symbol, written on the stock records and operations of its documents.</summary>
        [DevExpress.Xpo.Size(50)]
        public string Seria{
            get{
                return this.fSeria;
            }
            set{
                this.SetPropertyValue<string>(nameof(Seria), ref this.fSeria, value);
            }
        }
        private string fSeria;

        string fKod;
        /// <summary>The warehouse's short code, put into the numbers of its exported documents.</summary>
        [Size(20)]
        public string Kod{
            get{ return this.fKod; }
            set{ this.SetPropertyValue<string>(nameof(Kod), ref this.fKod, value); }
        }

        Kontrahenci.xKontrahent fKontrahent;
        /// <summary>The counterparty that stands for the warehouse itself in its documents.</summary>
        public Kontrahenci.xKontrahent Kontrahent{
            get{ return this.fKontrahent; }
            set{ this.SetPropertyValue<Kontrahenci.xKontrahent>(nameof(Kontrahent), ref this.fKontrahent, value); }
        }

        Allemex.Ustawienia.xPieczatka fFirma;
        /// <summary>The company (its stamp data) the warehouse belongs to.</summary>
        public Allemex.Ustawienia.xPieczatka Firma{
            get{ return this.fFirma; }
            set{ this.SetPropertyValue<Allemex.Ustawienia.xPieczatka>(nameof(Firma), ref this.fFirma, value); }
        }

        string fStrefa;
        /// <summary>The zone of the warehouse the goods lie in, shown in the reports of the documents taking them in.</summary>
        [Size(255)]
        public string Strefa{
            get{ return this.fStrefa; }
            set{ this.SetPropertyValue<string>(nameof(Strefa), ref this.fStrefa, value); }
        }

        /// <summary>
        /// The warehouse's containers (Kontener.Magazyn); each stands at a location of the catalogue
        /// (Kontener.LokalizacjaObj).
        /// </summary>
        [NonPersistent]
        public XPCollection<Kontener> Lokalizacje
        {
            get { return new XPCollection<Kontener>(Session, DevExpress.Data.Filtering.CriteriaOperator.Parse("Magazyn = ?", this)); }
        }
    }
}
