/*
 * Defines the persistent XPO records for the parts-store layout and for vehicle yards.
 * MagazynCzesci_Polka forms a tree: each record points to its parent through Regal, lists its
 * children in Polki and belongs to a MagazynCzesci. MagazynPojazdow stores yards with a default
 * flag, and its static helpers keep one default in place. UtworzDomyslne creates a default yard in
 * its own UnitOfWork and commits it. GenerujListe and ZnajdzDomyslny call it and then query their
 * own session again, so the committed row shows up there. Popraw clears the flag on all but one
 * yard when several are marked.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using System.Data;
using Allemex.DemontazPojazdow;
using Allemex.Tools;
using DevExpress.XtraReports.UI;
using Allemex.Odpady;
using System.Net.Http.Headers;
using System.Net.Http;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady.DemontazPojazdow
{
    #region Magazyny części (definiowanie struktury magazynów)
    /// <summary>
    /// A node of the parts-store tree, such as a rack or a shelf, saved with optimistic locking so
    /// that two sessions cannot silently overwrite each other's edits.
    /// </summary>
    [OptimisticLocking(true)]
    public class MagazynCzesci_Polka : XPLiteObject
    {
        private int fId;
        private Allemex.DemontazPojazdow.MagazynCzesci fMagazyn;
        private MagazynCzesci_Polka fRegal;
        private bool fPolka;
        private string fUUID;
        private string fNazwa;
        private string fKodKreskowy;

        public MagazynCzesci_Polka(Session session) : base(session) { }
        public MagazynCzesci_Polka() { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Builds the display name by recursing up through Regal. A root returns its own name. A
        /// node whose parent has any number of children other than exactly one gets the parent's
        /// path and a "-" in front. For example, rack "A" with shelves "1" and "2" gives "A-1",
        /// while rack "B" holding only shelf "1" gives plain "1". Each level loads the parent's
        /// Polki collection to count it.
        /// </summary>
        public override string ToString()
        {
            if (fRegal == null)
                return fNazwa;
            else if (fRegal.Polki.Count != 1)
                return fRegal.ToString() + "-" + fNazwa;
            else
                return fNazwa;
        }

        /// <summary>
        /// Loads the label layout from the store directory, sets a fixed ReportId and puts the
        /// given UUID argument, not this record's UUID field, into the barcode. It then hands the
        /// report to ReportFactory with this record's session.
        /// </summary>
        public void Drukuj(bool Podglad, string UUID)
        {
            // The path is joined by plain concatenation, so MagazynDir must end with a directory
            // separator.
            string Raport = AppSettings.HistoryData.MagazynDir + @"Reports\MagazynCzesci_Etykieta.xml";
            xtraReport report = ReportFactory.LoadReport(Raport);
            report.ReportId = new Guid("ce8d0592-f530-5f60-b602-5220ccea61a7");
            report.xrBarCode1.Text = UUID;
            ReportFactory.ShowReport(report, Raport, this.Session);
        }

        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }
        [Association("MagazynCzesci-MagazynCzesci_Polka")]
        public Allemex.DemontazPojazdow.MagazynCzesci Magazyn { get { return fMagazyn; } set { SetPropertyValue("Magazyn", ref fMagazyn, value); } }
        /// <summary>
        /// Regal and Polki are the two ends of the same self-association: setting Regal on a child
        /// adds it to the parent's Polki.
        /// </summary>
        [Association("MagazynCzesci_Polka-MagazynCzesci_Polka"), DisplayName("Regał")]
        public MagazynCzesci_Polka Regal { get { return fRegal; } set { SetPropertyValue("Regal", ref fRegal, value); } }
        /// <summary>
        /// Aggregated makes the children part of their parent, so deleting a rack deletes its
        /// shelves too.
        /// </summary>
        [Association("MagazynCzesci_Polka-MagazynCzesci_Polka"), Aggregated]
        public XPCollection<MagazynCzesci_Polka> Polki
        {
            get
            {
                return GetCollection<MagazynCzesci_Polka>("Polki");
            }
        }
        [DisplayName("Półka")]
        public bool Polka { get { return fPolka; } set { SetPropertyValue("Polka", ref fPolka, value); } }
        [Size(100)]
        public string UUID { get { return fUUID; } set { SetPropertyValue("UUID", ref fUUID, value); } }
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue("Nazwa", ref fNazwa, value); } }
        [Size(255)]
        public string KodKreskowy { get { return fKodKreskowy; } set { SetPropertyValue("KodKreskowy", ref fKodKreskowy, value); } }

        private int fGlebokosc;
        private int fWysokosc;
        private int fSzerokosc;
        /// <summary>
        /// The shelf's identifier in the location picker: its key.
        /// </summary>
        [NonPersistent]
        public int Identyfikator => Id;
        /// <summary>
        /// The rack's size in places: segments deep, levels high and places wide, as the location
        /// picker lays them out.
        /// </summary>
        [DisplayName("Głębokość")]
        public int Glebokosc { get { return fGlebokosc; } set { SetPropertyValue("Glebokosc", ref fGlebokosc, value); } }
        [DisplayName("Wysokość")]
        public int Wysokosc { get { return fWysokosc; } set { SetPropertyValue("Wysokosc", ref fWysokosc, value); } }
        [DisplayName("Szerokość")]
        public int Szerokosc { get { return fSzerokosc; } set { SetPropertyValue("Szerokosc", ref fSzerokosc, value); } }

        private int fSegment;
        private int fKondygnacja;
        /// <summary>
        /// Where in the rack this record stands: its segment and its storey (1 = the lowest).
        /// </summary>
        public int Segment { get { return fSegment; } set { SetPropertyValue("Segment", ref fSegment, value); } }
        public int Kondygnacja { get { return fKondygnacja; } set { SetPropertyValue("Kondygnacja", ref fKondygnacja, value); } }
    }

    #region "Klasy pomocnicze"
    /// <summary>
    /// A plain holder of an id and a name, for lists that must not carry live XPO objects; ToString
    /// gives the TreeList its text.
    /// </summary>
    public class MagazynCzesci_ViewModel
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
        #region ToString() - wyświetlanie danych w elementach TreeList
        public override string ToString() { return Nazwa; }
        #endregion
    }
    #endregion
    #endregion

    #region Magazyny aut (pojazdów wtórnych)
    /// <summary>
    /// Vehicle yards, mapped to the table definicje_magazynow_pojazdow.
    /// </summary>
    [Persistent("definicje_magazynow_pojazdow")]
    [OptimisticLocking(true)]
    public class MagazynPojazdow : XPLiteObject
    {
        private int fId;
        private string fNazwa;
        private string fOpis;
        private string fIndeksKsiegowy;
        private Allemex.DemontazPojazdow.PrzyjeciePojazdu_Seria fSeriaNumeracji;
        private bool fDomyslny;

        public MagazynPojazdow() { }
        public MagazynPojazdow(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue("Nazwa", ref fNazwa, value); } }
        [Size(255)]
        public string Opis { get { return fOpis; } set { SetPropertyValue("Opis", ref fOpis, value); } }
        [Size(255)]
        public string IndeksKsiegowy { get { return fIndeksKsiegowy; } set { SetPropertyValue("IndeksKsiegowy", ref fIndeksKsiegowy, value); } }
        /// <summary>
        /// Stored in the IdSerii column as the key of the numbering series.
        /// </summary>
        [Persistent("IdSerii")]
        public Allemex.DemontazPojazdow.PrzyjeciePojazdu_Seria SeriaNumeracji { get { return fSeriaNumeracji; } set { SetPropertyValue("SeriaNumeracji", ref fSeriaNumeracji, value); } }
        public bool Domyslny { get { return fDomyslny; } set { SetPropertyValue("Domyslny", ref fDomyslny, value); } }
         
        /// <summary>
        /// Not stored; gives the text "(domyślny)" for the default yard and an empty string for any
        /// other, for display next to the name.
        /// </summary>
        [NonPersistent]
        public string Domyslny_Opis
        {
            get
            {
                return (Domyslny ? "(domyślny)" : "");
            }
        }

        public override string ToString()
        {
            return Nazwa;
        }

        /// <summary>
        /// Loads every yard and, if none is the default, creates one. Because UtworzDomyslne
        /// commits through a separate UnitOfWork, the collection is built again so that the new row
        /// is read into this session.
        /// </summary>
        public static XPCollection<MagazynPojazdow> GenerujListe(Session Sesja)
        {
            XPCollection<MagazynPojazdow> magazyny = new XPCollection<MagazynPojazdow>(Sesja);
            if (magazyny.Where(p => p.Domyslny == true).Count() == 0)
            {
                UtworzDomyslne();
                magazyny = new XPCollection<MagazynPojazdow>(Sesja);
            }
            return magazyny;
        }

        /// <summary>
        /// Casts each combo item to MagazynPojazdow, so an item of another type throws. Items are
        /// compared by reference, so only the very object from the list's session matches. When
        /// nothing matches, the selection stays as it was.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, MagazynPojazdow Magazyn)
        {
            for (int i = 0; i < Lista.Properties.Items.Count; i++)
                if (((MagazynPojazdow)(Lista.Properties.Items[i])) == Magazyn)
                {
                    Lista.SelectedIndex = i;
                    break;
                }
        }

        /// <summary>
        /// The same search, but it matches on Id, so it also finds a yard loaded in a different
        /// session.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, int Magazyn)
        {
            for (int i = 0; i < Lista.Properties.Items.Count; i++)
                if (((MagazynPojazdow)(Lista.Properties.Items[i])).Id == Magazyn)
                {
                    Lista.SelectedIndex = i;
                    break;
                }
        }

        /// <summary>
        /// Works in a fresh UnitOfWork on XpoDefault.DataLayer, independent of any caller's
        /// session. It runs only when no yard is the default. The new default yard is linked to the
        /// first series with Zakup false, or to a newly created default series when there is none.
        /// </summary>
        public static void UtworzDomyslne()
        {
            UnitOfWork Sesja = new UnitOfWork(XpoDefault.DataLayer);

            MagazynPojazdow magazyn;
            PrzyjeciePojazdu_Seria seria;

            XPCollection<MagazynPojazdow> magazyny = new XPCollection<MagazynPojazdow>(Sesja);
            if(magazyny.Where(p => p.Domyslny == true).Count() == 0)
            {
                XPCollection<PrzyjeciePojazdu_Seria> serie = new XPCollection<PrzyjeciePojazdu_Seria>(Sesja);
                // Counts only series with Zakup false; purchase series are never used for the
                // default yard.
                if(serie.Where(p => p.Zakup == false).Count() == 0)
                {
                    seria = new PrzyjeciePojazdu_Seria(Sesja);
                    seria.Nazwa = PrzyjeciePojazdu_Seria.NazwaDomyslne;
                    seria.Prefix = "(uzytkownik)R(rok)D(dzien)/";
                    seria.Liczba_Cyfr = 3;
                    seria.Opis = "Seria domyślna dla załadunków";
                    seria.Wewnetrzna = true;
                    seria.Zakup = false;
                    seria.DoPozyskania = false;
                    serie.Add(seria);
                }
                else
                    seria = serie.Where(p => p.Zakup == false).First();

                magazyn = new MagazynPojazdow(Sesja);
                magazyn.Nazwa = "Magazyn domyślny";
                magazyn.Domyslny = true;
                magazyn.SeriaNumeracji = seria;
                magazyny.Add(magazyn);
            }

            // Commits only when objects are pending, so a run that finds a default already there
            // touches nothing.
            if(Sesja.GetObjectsToSave().Count > 0 || Sesja.GetObjectsToDelete().Count > 0)
                Sesja.CommitChanges();
        }

        /// <summary>
        /// Makes the given yard the only default one: the flag is cleared on every other yard of its
        /// session, set on it, and the session's changes are saved.
        /// </summary>
        public static void UstawMagazynDomyslny(MagazynPojazdow Magazyn)
        {
            if (Magazyn == null) return;
            foreach (MagazynPojazdow magazyn in new XPCollection<MagazynPojazdow>(Magazyn.Session, CriteriaOperator.Parse("Domyslny = true")))
                if (magazyn != Magazyn)
                    magazyn.Domyslny = false;
            Magazyn.Domyslny = true;
            // A UnitOfWork commits everything pending. A plain Session instead saves every yard it
            // holds, which also persists the flags cleared above.
            if (Magazyn.Session is UnitOfWork uow)
                uow.CommitChanges();
            else
                Magazyn.Session.Save(new XPCollection<MagazynPojazdow>(Magazyn.Session));
        }

        public static bool CzyMoznaUsunac(Session Sesja, MagazynPojazdow Magazyn)
        {
            return true;
        }

        /// <summary>
        /// Returns the first yard marked as default, creating one and querying again when none
        /// exists. If several are marked, the one returned depends on load order; Popraw reduces
        /// them to one.
        /// </summary>
        public static MagazynPojazdow ZnajdzDomyslny(Session sesja)
        {
            XPCollection<MagazynPojazdow> magazyny = new XPCollection<MagazynPojazdow>(sesja, CriteriaOperator.Parse("Domyslny = true"));
            if (magazyny.Count == 0)
            {
                UtworzDomyslne();
                magazyny = new XPCollection<MagazynPojazdow>(sesja, CriteriaOperator.Parse("Domyslny = true"));
            }
            return magazyny.First();
        }

        /// <summary>
        /// Returns an empty string when no yard has this Id.
        /// </summary>
        public static string PobierzNazwe(Session sesja, int Id)
        {
            XPCollection<MagazynPojazdow> magazyny = new XPCollection<MagazynPojazdow>(sesja, CriteriaOperator.Parse("Id = ?", Id));
            if (magazyny.Count == 0)
                return "";
            else
                return magazyny.First().Nazwa;
        }

        /// <summary>
        /// Repairs a store with more than one default yard. The first one loaded keeps the flag,
        /// every other one is cleared, and the change is committed. With zero or one default yard
        /// it changes nothing.
        /// </summary>
        public static void Popraw()
        {
            using (UnitOfWork sesja = new UnitOfWork(XpoDefault.DataLayer))
            {
                XPCollection<MagazynPojazdow> magazyny = new XPCollection<MagazynPojazdow>(sesja, CriteriaOperator.Parse("Domyslny = true"));
                if(magazyny.Count > 1)
                {
                    foreach (MagazynPojazdow magazyn in magazyny.Where(p => p.Id != magazyny.First().Id))
                        magazyn.Domyslny = false;
                    sesja.CommitChanges();
                }
            }
        }
    }
    #endregion
}
