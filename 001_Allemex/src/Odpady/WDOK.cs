/*
 * Two XPO numbering-series tables: PZT_SeriaNumeracji, split by a PZT_SeriaRodzaj kind, and
 * PZT_SeriaNumeracjiWydan, which has no kind. Static helpers build filtered collections, select a
 * series in a ComboBoxEdit, find the default series and add fixed-Id seed rows to
 * UnitOfWorkFactory.ServiceConfig.Session. GenerujNumer numbers a PZT document in a set order. It
 * waits for the lock on dbKonfiguracja_Id 1, builds Seria + KolejnyNumer + "/" + year, and
 * increments the counter. It then saves the series and the document, commits the document's
 * session, and unlocks. Typ is an int code that ToString and Typ_Opis turn into a pattern label,
 * but GenerujNumer does not use it.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// A numbering series of one kind. KolejnyNumer is the next number to issue and Seria is the
    /// text prefix put before it.
    /// </summary>
    [OptimisticLocking(true)]
    public class PZT_SeriaNumeracji : XPLiteObject
    {
        #region Pola

        int fId;
        string fNazwa;
        string fSeria;
        /// <summary>
        /// Pattern code: 0 to 3 have their own labels and any other value shows as "MMGGGG".
        /// </summary>
        int fTyp;
        int fKolejnyNumer;
        bool fDomyslna;
        PZT_SeriaRodzaj fRodzaj;
        #endregion

        #region Tworzenie obiektu, oraz na jego podstawie

        public PZT_SeriaNumeracji(Session session)
            : base(session)
        {

        }

        public PZT_SeriaNumeracji() : base()
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public override string ToString()
        {        
            // For example, Nazwa "Rozchody wewnętrzne" with Typ 1 gives "Rozchody wewnętrzne
            // (RR)", and Typ 5 gives "(MMGGGG)".
            return string.Concat(Nazwa, " (", (Typ == 0 ? "MM" : Typ == 1 ? "RR" : Typ == 2 ? "RRRR" : Typ == 3 ? "MMRR" : "MMGGGG"), ")");
        }
        #endregion

        #region Funkcje Staczjne
         public static XPCollection<PZT_SeriaNumeracji> GenenerujListe(Session Sesja)
         {
             XPCollection<PZT_SeriaNumeracji> xList = new XPCollection<PZT_SeriaNumeracji>(Sesja);
             xList.Criteria=DevExpress.Data.Filtering.CriteriaOperator.Parse("TABIN");
             return xList;
         }

         /// <summary>
         /// Same as the overload above, with an equality test on Rodzaj added, so only series of
         /// that kind are listed.
         /// </summary>
         public static XPCollection<PZT_SeriaNumeracji> GenenerujListe(Session Sesja, PZT_SeriaRodzaj Rodzaj)
         {
             XPCollection<PZT_SeriaNumeracji> xList = new XPCollection<PZT_SeriaNumeracji>(Sesja);
             xList.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("TABIN and [Rodzaj]=?", Rodzaj);
             return xList;
         }

         /// <summary>
         /// Items are matched by Id, not by reference, so a series loaded in another session still
         /// finds its item. Every item must cast to PZT_SeriaNumeracji. The first match is
         /// selected, and with no match the selection stays as it was.
         /// </summary>
         public static void Wybierz(ComboBoxEdit Lista, PZT_SeriaNumeracji xModel)
         {
             for (int i = 0; i < Lista.Properties.Items.Count; i++)
                 if (((PZT_SeriaNumeracji)Lista.Properties.Items[i]).Id == xModel.Id)
                 {
                     Lista.SelectedIndex = i;
                     break;
                 }
         }

         /// <summary>
         /// Returns the first series flagged Domyslna, or null when there is none. If several are
         /// flagged, the one returned depends on the collection's order.
         /// </summary>
         public static PZT_SeriaNumeracji PobierzDomyslna(Session sesja)
         {
             XPCollection<PZT_SeriaNumeracji> Lista = new XPCollection<PZT_SeriaNumeracji>(sesja);
             Lista.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("Domyslna=?", true);
             if (Lista.Count > 0)
                 return Lista[0];
             return null;
         }

         public static PZT_SeriaNumeracji PobierzDomyslna(Session sesja, PZT_SeriaRodzaj Rodzaj)
         {
             XPCollection<PZT_SeriaNumeracji> Lista = new XPCollection<PZT_SeriaNumeracji>(sesja);
             Lista.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("Domyslna=? and [Rodzaj]=?", true, Rodzaj);
             if (Lista.Count > 0)
                 return Lista[0];
             return null;
         }

         /// <summary>
         /// Loads all series of the kind and ORs together an equality test on each of their Seria
         /// texts. It then returns the first series matching any of them, so the result can be of
         /// another kind that shares a prefix. For example, WZ and WPZ are both seeded with "".
         /// With no series of the kind, lists[0] throws.
         /// </summary>
         public static PZT_SeriaNumeracji PobierzSerie(Session Sesja, PZT_SeriaRodzaj Rodzaj)
         {
             XPCollection<PZT_SeriaNumeracji> lists = new XPCollection<PZT_SeriaNumeracji>(Sesja);
             lists.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("[Rodzaj]=?", Rodzaj);
             CriteriaOperator opt = CriteriaOperator.Parse("[Seria]= ?", lists[0].Seria);
             for (int i = 1; i < lists.Count; i++)
                 opt = CriteriaOperator.Or(opt, CriteriaOperator.Parse("[Seria]= ?", lists[i].Seria));
             XPCollection<PZT_SeriaNumeracji> retList = new XPCollection<PZT_SeriaNumeracji>(Sesja);
             retList.Criteria = opt;
             return retList[0];
         }

        /// <summary>
        /// xDokument.Seria must be set. Committing xDokument.Session also commits any other pending
        /// changes in that session.
        /// </summary>
        public static void GenerujNumer(PZT xDokument)
         {
             dbKonfiguracja_Id xKonfId = new dbKonfiguracja_Id(xDokument.Session);
             xKonfId.Id=1;
             // The wait argument grows with each failed attempt: 10000, then 20000, then 30000.
             // The loop has no limit, so it waits until the lock frees.
             var a = 1;
             while (!xKonfId.WaitForUnlock(10000 * a))
                 a++;
             try
             {
                 // Reads the counter row by Id in the document's own session, so its increment is
                 // saved and committed together with the document.
                 PZT_SeriaNumeracji xSeria = xDokument.Session.FindObject<PZT_SeriaNumeracji>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Id=?", xDokument.Seria.Id));
                 // For example, Seria "P" with KolejnyNumer 7 gives "P7/" followed by the current
                 // four-digit year. The number is not zero-padded.
                 xDokument.Numer = string.Concat(xDokument.Seria.Seria, xSeria.KolejnyNumer.ToString(), "/", DateTime.Now.Year.ToString());
                 // The counter moves on only after its value has been used, so the next call gives
                 // 8.
                 xSeria.KolejnyNumer++;

                 xSeria.Save();
                 xDokument.Save();

                 // The commit comes before the unlock in the finally block, so the next waiter
                 // reads the already incremented counter.
                 xDokument.Session.CommitTransaction();
                 xKonfId.Reload();
             }
             finally
             {
                 // A failed save or commit still gives the lock back.
                 xKonfId.Unlock();
             }
        }
		
		/// <summary>
		/// Adds the seed series 100 to 105 when they are missing. Each check assigns a new Criteria
		/// to the one collection and reads Count again. Existing rows are left untouched, so
		/// running this again is harmless.
		/// </summary>
		public static void UtworzDomyslne()
         {
             XPCollection<PZT_SeriaNumeracji> xList = new XPCollection<PZT_SeriaNumeracji>(UnitOfWorkFactory.ServiceConfig.Session);
             xList.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("Id in ('100')");
             // A new series 100 starts at KolejnyNumer 0, so its first issued number ends in 0
             // before the slash. Series 101 and 102 start at 1.
             if (xList.Count == 0)
             {
                 PZT_SeriaNumeracji xModel = new PZT_SeriaNumeracji(UnitOfWorkFactory.ServiceConfig.Session);
                 xModel.Id = 100;
                 xModel.KolejnyNumer = 0;
                 xModel.Nazwa = "Wydania zewnętrzne";
                 xModel.Rodzaj = PZT_SeriaRodzaj.WZ;
                 xModel.Seria = "";
                 xModel.Typ = 0;
                 xModel.Domyslna = false;
                 xModel.Save();
             }
             
             // Both rows are added only when neither 101 nor 102 exists. If just one of them
             // exists, neither is created.
             xList.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("Id in ('101','102')");
             if (xList.Count == 0)
             {
                 PZT_SeriaNumeracji xModel = new PZT_SeriaNumeracji(UnitOfWorkFactory.ServiceConfig.Session);
                 xModel.Id = 101;
                 xModel.KolejnyNumer = 1;
                 xModel.Nazwa = "Przyjęcia wewnętrzne";
                 xModel.Rodzaj = PZT_SeriaRodzaj.PWEW;
                 xModel.Seria = "P";
                 xModel.Typ = 1;
                 xModel.Domyslna = false;
                 xModel.Save();

                 xModel = new PZT_SeriaNumeracji(UnitOfWorkFactory.ServiceConfig.Session);
                 xModel.Id = 102;
                 xModel.KolejnyNumer = 1;
                 xModel.Nazwa = "Rozchody wewnętrzne";
                 xModel.Rodzaj = PZT_SeriaRodzaj.RWEW;
                 xModel.Seria = "R";
                 xModel.Typ = 1;
                 xModel.Domyslna = false;
                 xModel.Save();
             }

             xList.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("Id in ('103')");
             if (xList.Count == 0)
             {
                 PZT_SeriaNumeracji xModel = new PZT_SeriaNumeracji(UnitOfWorkFactory.ServiceConfig.Session);
                 xModel.Id = 103;
                 xModel.KolejnyNumer = 0;
                 xModel.Nazwa = "Wydania na projekty";
                 xModel.Rodzaj = PZT_SeriaRodzaj.WPROJ;
                 xModel.Seria = "PR";
                 xModel.Typ = 2;
                 xModel.Domyslna = false;
                 xModel.Save();
             }

             // 104 has the same empty Seria as 100. Its numbers differ from those of 100 only
             // through its own counter.
             xList.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("Id in ('104')");
             if (xList.Count == 0)
             {
                 PZT_SeriaNumeracji xModel = new PZT_SeriaNumeracji(UnitOfWorkFactory.ServiceConfig.Session);
                 xModel.Id = 104;
                 xModel.KolejnyNumer = 0;
                 xModel.Nazwa = "Przyjęcia zewnętrzne";
                 xModel.Rodzaj = PZT_SeriaRodzaj.WPZ;
                 xModel.Seria = "";
                 xModel.Typ = 0;
                 xModel.Domyslna = false;
                 xModel.Save();
             }

             // 105 is the only seed series with a Typ outside 0 to 3.
             xList.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("Id in ('105')");
             if (xList.Count == 0)
             {
                 PZT_SeriaNumeracji xModel = new PZT_SeriaNumeracji(UnitOfWorkFactory.ServiceConfig.Session);
                 xModel.Id = 105;
                 xModel.KolejnyNumer = 0;
                 xModel.Nazwa = "Przyjęcia produkcyjne";
                 xModel.Rodzaj = PZT_SeriaRodzaj.PW;
                 xModel.Seria = "PP";
                 xModel.Typ = 5; //"MMGGGG"
                 xModel.Domyslna = false;                 
                 xModel.Save();
             }             
         }
        #endregion
        
        #region Wlasciwosci

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>("Seria", ref fSeria, value); }
        }

        public int Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<int>("Typ", ref fTyp, value); }
        }

        /// <summary>
        /// Computed from Typ on each read and never stored.
        /// </summary>
        [NonPersistent]
        public string Typ_Opis
        {
            get
            {
                return (Typ == 0 ? "MM" : Typ == 1 ? "RR" : Typ == 2 ? "RRRR" : Typ == 3 ? "MM" : "MMGGGG");
            }
        }

        /// <summary>
        /// GenerujNumer reads this value and then increments it. Any other direct write changes the
        /// next number issued.
        /// </summary>
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue<int>("KolejnyNumer", ref fKolejnyNumer, value); }
        }
        
        public bool Domyslna
        {
            get { return fDomyslna; }
            set { SetPropertyValue<bool>("Domyslna", ref fDomyslna, value); }
        }

        /// <summary>
        /// The kind that the Rodzaj overloads and PobierzSerie filter on.
        /// </summary>
        public PZT_SeriaRodzaj Rodzaj
        {
            get { return fRodzaj; }
            set { SetPropertyValue<PZT_SeriaRodzaj>("Rodzaj", ref fRodzaj, value); }
        }
        #endregion
    }

    /// <summary>
    /// A numbering series for issue documents with the same fields as PZT_SeriaNumeracji but no
    /// Rodzaj. Its Typ codes map to different labels, shown in the comments below.
    /// </summary>
    [OptimisticLocking(true)]
    public class PZT_SeriaNumeracjiWydan : XPLiteObject
    {
        #region Pola

        int fId;
        string fNazwa;
        string fSeria;
        int fTyp;
        int fKolejnyNumer;
        bool fDomyslna;

        #endregion

        #region Tworzenie obiektu, oraz na jego podstawie

        public PZT_SeriaNumeracjiWydan(Session session)
            : base(session)
        {

        }

        public PZT_SeriaNumeracjiWydan() : base()
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// For example, Nazwa "Wydania wewnętrzne" with Typ 2 gives "Wydania wewnętrzne (RRNUM)".
        /// Typ 4 or above gives "(MMGGGG)".
        /// </summary>
        public override string ToString()
        {
            //{0 => '{ROK}/{NUM}',1 = > '{Y}-{NUM}', 2 = > '{Y}{NUM}', 3 = > '{ROK}-{NUM}'
            return string.Concat(Nazwa, " (", (Typ == 0 ? "RRRR/NUM" : Typ == 1 ? "RR-NUM" : Typ == 2 ? "RRNUM" : Typ == 3 ? "RRRR-NUM" : "MMGGGG"), ")");
        }
        #endregion

        #region Wlasciwosci

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>("Seria", ref fSeria, value); }
        }

        public int Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<int>("Typ", ref fTyp, value); }
        }

        [NonPersistent]
        public string Typ_Opis
        {
            get
            {
                //{0 => '{ROK}/{NUM}',1 = > '{Y}-{NUM}', 2 = > '{Y}{NUM}', 3 = > '{ROK}-{NUM}'
                return (Typ == 0 ? "RRRR/NUM" : Typ == 1 ? "RR-NUM" : Typ == 2 ? "RRNUM" : Typ == 3 ? "RRRR-NUM" : "MMGGGG");
            }
        }

        /// <summary>
        /// Next number for GenerujNumer below. Seed rows start it at 1.
        /// </summary>
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue<int>("KolejnyNumer", ref fKolejnyNumer, value); }
        }

        public bool Domyslna
        {
            get { return fDomyslna; }
            set { SetPropertyValue<bool>("Domyslna", ref fDomyslna, value); }
        }
        #endregion

        #region Funkcje

        /// <summary>
        /// Unlike PZT_SeriaNumeracji there is no Rodzaj overload, so this lists every series the
        /// criterion admits.
        /// </summary>
        public static XPCollection<PZT_SeriaNumeracjiWydan> GenenerujListe(Session Sesja)
        {
            XPCollection<PZT_SeriaNumeracjiWydan> xList = new XPCollection<PZT_SeriaNumeracjiWydan>(Sesja);
            xList.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("TABIN");
            return xList;
        }

        /// <summary>
        /// Unlike the PZT_SeriaNumeracji version, the loop does not stop at a match, so if several
        /// items share the Id, the last one stays selected. foreach casts each item, so every item
        /// must be a PZT_SeriaNumeracjiWydan.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, PZT_SeriaNumeracjiWydan xModel)
        {
            foreach (PZT_SeriaNumeracjiWydan p in Lista.Properties.Items)
                if (p.Id == xModel.Id)
                {
                    Lista.SelectedItem = p;
                }
        }

        /// <summary>
        /// First series flagged Domyslna, or null. The seed rows below are all unflagged, so on
        /// fresh data this returns null until a user sets a default.
        /// </summary>
        public static PZT_SeriaNumeracjiWydan PobierzDomyslna(Session sesja)
        {
            XPCollection<PZT_SeriaNumeracjiWydan> Lista = new XPCollection<PZT_SeriaNumeracjiWydan>(sesja);
            Lista.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("Domyslna=?", true );
            if (Lista.Count > 0)
                return Lista[0];
            return null;
        }

        /// <summary>
        /// Same lock, wait and commit order as PZT_SeriaNumeracji.GenerujNumer, but it reads
        /// xDokument.SeriaWydan, which must be set.
        /// </summary>
        public static void GenerujNumer(PZT xDokument)
        {
            // The lock row is the same dbKonfiguracja_Id 1 that PZT_SeriaNumeracji.GenerujNumer
            // uses, so the two kinds of numbering wait for each other.
            dbKonfiguracja_Id xKonfId = new dbKonfiguracja_Id(xDokument.Session);
            xKonfId.Id=1;
            var a = 1;
            while (!xKonfId.WaitForUnlock(10000*a))
            a++;
            try
            {
                PZT_SeriaNumeracjiWydan xSeria = xDokument.Session.FindObject<PZT_SeriaNumeracjiWydan>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Id=?", xDokument.SeriaWydan.Id));
                // Typ is not applied here. Seria "W" with counter 1 gives "W1/" followed by the
                // current year, even though Typ 2 is labelled RRNUM.
                xDokument.Numer = string.Concat(xDokument.SeriaWydan.Seria, xSeria.KolejnyNumer.ToString(), "/", DateTime.Now.Year.ToString());
                xSeria.KolejnyNumer++;
            
                xSeria.Save();
                xDokument.Save();

                xDokument.Session.CommitTransaction();
                // Reload runs after the commit, and the finally block then releases the lock even
                // if a save or commit fails.
                xKonfId.Reload();
            }
            finally
            {
                xKonfId.Unlock();
            }
        }

        /// <summary>
        /// Seeds series 1, 2 and 3 only when none of those Ids exists. If any one is present,
        /// nothing is added.
        /// </summary>
        public static void UtworzDomyslne()
        {
            XPCollection<PZT_SeriaNumeracjiWydan> xList = new XPCollection<PZT_SeriaNumeracjiWydan>(UnitOfWorkFactory.ServiceConfig.Session);
            xList.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("Id in ('1','2','3')");
            if (xList.Count == 0)
            {
                PZT_SeriaNumeracjiWydan xModel = new PZT_SeriaNumeracjiWydan(UnitOfWorkFactory.ServiceConfig.Session);
                xModel.Id = 1;
                xModel.Nazwa = "Wydania wewnętrzne";
                xModel.Seria = "W";
                xModel.Typ = 2; //RRNUM
                xModel.Domyslna = false;
                xModel.KolejnyNumer = 1;                
                xModel.Save();

                xModel = new PZT_SeriaNumeracjiWydan(UnitOfWorkFactory.ServiceConfig.Session);
                xModel.Id = 2;
                xModel.Nazwa = "Wydania na projekty";
                xModel.Seria = "PR";
                xModel.Typ = 2; //RRNUM
                xModel.Domyslna = false;
                xModel.KolejnyNumer = 1;                
                xModel.Save();

                xModel = new PZT_SeriaNumeracjiWydan(UnitOfWorkFactory.ServiceConfig.Session);
                xModel.Id = 3;
                xModel.Nazwa = "Wydania produkcyjne";
                xModel.Seria = "PP";
                // Typ 4 has no label of its own and shows as "MMGGGG".
                xModel.Typ = 4;
                xModel.Domyslna = false;
                xModel.KolejnyNumer = 1;                
                xModel.Save();
            }
        }
        #endregion
    }
}
