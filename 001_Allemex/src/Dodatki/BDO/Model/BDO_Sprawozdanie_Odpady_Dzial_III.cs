/*
 * Holds one persisted Dzial_III record of a BDO_Sprawozdanie_Odpady in an XPO table: the
 * installation it refers to, its coordinates, independent yes/no flags for installation kind and
 * processing type, decimal decision amounts, and two owned child collections of processed and
 * produced entries. Every writable property stores its value through SetPropertyValue, so XPO sees
 * each change and saves it with the session. Read-only members derive from the stored ones:
 * Instalacje filters the two installation references, two aliases return the child collections
 * under other names, and ToBDO copies the UUID and installation name into the register's view
 * model.
 */
using DevExpress.Xpo;
using System.ComponentModel;
using Allemex.Dodatki.Model;
using Newtonsoft.Json;

namespace Allemex.Dodatki.BDO.Model
{
    #region BDO_Sprawozdanie_Odpady_Dzial_III
    /// <summary>
    /// With optimistic locking on, XPO keeps a lock column for each row and checks it on save, so
    /// saving a row that another session changed after this one loaded it fails with a locking
    /// exception instead of overwriting the other change.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_III : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        /// <summary>
        /// Backing field of InstalacjaKomunalna; it sits apart from its property, which further
        /// down reads and writes this same field.
        /// </summary>
        private bool fInstalacjaKomunalna;

        private int fId;
        /// <summary>
        /// Key(true) makes the database assign the value on first save, so a new object reads 0
        /// here until it is committed.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set
            {
                SetPropertyValue("Id", ref fId, value);
            }
        }


        private string fUUID;
        /// <summary>
        /// The column holds at most 40 characters. ToBDO sends this value as the register's
        /// installation id, so it is the link between this row and the register's record.
        /// </summary>
        [DevExpress.Xpo.DisplayName(@"UUID"), Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set
            {
                SetPropertyValue("UUID", ref fUUID, value);
            }
        }


        private BDO_Sprawozdanie_Odpady fSprawozdanie;
        /// <summary>
        /// The association name must match the same string on the collection side in
        /// BDO_Sprawozdanie_Odpady; XPO uses it to pair this reference with that collection and
        /// keeps both ends in step.
        /// </summary>
        [DevExpress.Xpo.Association(@"BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_III")]
        [DevExpress.Xpo.DisplayName(@"Sprawozdanie")]
        public BDO_Sprawozdanie_Odpady Sprawozdanie
        {
            get { return fSprawozdanie; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady>("Sprawozdanie", ref fSprawozdanie, value); }
        }

        /// <summary>
        /// A plain reference with no association, stored as a foreign key column; its backing field
        /// is declared after the property. ToBDO reads its Nazwa, and a null here gives a null
        /// installation name there.
        /// </summary>
        [DevExpress.Xpo.DisplayName(@"Instalacja")]
        public BDO_Sprawozdanie_Odpady_MPD_Instalacja Instalacja
        {
            get { return fInstalacja; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_MPD_Instalacja>("Instalacja", ref fInstalacja, value); }
        }

        private BDO_Sprawozdanie_Odpady_MPD_Instalacja fInstalacja;

        /// <summary>
        /// Coordinates are kept as free text of up to 255 characters; nothing here parses or checks
        /// them as numbers, although the display name gives metres as the unit.
        /// </summary>
        private string fWspolrzedne_X;
        [Size(255), DevExpress.Xpo.DisplayName(@"Współrzędna geograficzna X [m]")]
        public string Wspolrzedne_X
        {
            get { return fWspolrzedne_X; }
            set
            {
                SetPropertyValue("Wspolrzedne_X", ref fWspolrzedne_X, value);
            }
        }

        private string fWspolrzedne_Y;
        [Size(255), DevExpress.Xpo.DisplayName(@"Współrzędna geograficzna Y [m]")]
        public string Wspolrzedne_Y
        {
            get { return fWspolrzedne_Y; }
            set
            {
                SetPropertyValue("Wspolrzedne_Y", ref fWspolrzedne_Y, value);
            }
        }

        [DevExpress.Xpo.DisplayName(@"Instalacja komunalna")]
        public bool InstalacjaKomunalna
        {
            get { return fInstalacjaKomunalna; }
            set
            {
                SetPropertyValue("InstalacjaKomunalna", ref fInstalacjaKomunalna, value);
               
            }
        }

        /// <summary>
        /// Each RodzajInstalacji flag below is stored on its own; no setter clears the others, so
        /// any number of them can be true at once, including none.
        /// </summary>
        private bool fRodzajInstalacji_Kompostowanie;
        [DevExpress.Xpo.DisplayName(@"RodzajInstalacji_Kompostowanie")]
        public bool RodzajInstalacji_Kompostowanie
        {
            get { return fRodzajInstalacji_Kompostowanie; }
            set
            {
                SetPropertyValue("RodzajInstalacji_Kompostowanie", ref fRodzajInstalacji_Kompostowanie, value);
               
            }
        }

        private bool fRodzajInstalacji_FermentacjaOdpadow;
        [DevExpress.Xpo.DisplayName(@"RodzajInstalacji_FermentacjaOdpadow")]
        public bool RodzajInstalacji_FermentacjaOdpadow
        {
            get { return fRodzajInstalacji_FermentacjaOdpadow; }
            set
            {
                SetPropertyValue("RodzajInstalacji_FermentacjaOdpadow", ref fRodzajInstalacji_FermentacjaOdpadow, value);
               

            }
        }

        private bool fRodzajInstalacji_MBP;
        [DevExpress.Xpo.DisplayName(@"RodzajInstalacji_MBP")]
        public bool RodzajInstalacji_MBP
        {
            get { return fRodzajInstalacji_MBP; }
            set
            {
                SetPropertyValue("RodzajInstalacji_MBP", ref fRodzajInstalacji_MBP, value);
               

            }
        }

        private bool fRodzajInstalacji_MPO;
        [DevExpress.Xpo.DisplayName(@"RodzajInstalacji_MPO")]
        public bool RodzajInstalacji_MPO
        {
            get { return fRodzajInstalacji_MPO; }
            set
            {
                SetPropertyValue("RodzajInstalacji_MPO", ref fRodzajInstalacji_MPO, value);
               

            }
        }

        private bool fRodzajInstalacji_SDP;
        [DevExpress.Xpo.DisplayName(@"RodzajInstalacji_SDP")]
        public bool RodzajInstalacji_SDP
        {
            get { return fRodzajInstalacji_SDP; }
            set
            {
                SetPropertyValue("RodzajInstalacji_SDP", ref fRodzajInstalacji_SDP, value);
               

            }
        }

        private bool fRodzajInstalacji_PrzetwarzanieSprzetu;
        [DevExpress.Xpo.DisplayName(@"RodzajInstalacji_PrzetwarzanieSprzetu")]
        public bool RodzajInstalacji_PrzetwarzanieSprzetu
        {
            get { return fRodzajInstalacji_PrzetwarzanieSprzetu; }
            set
            {
                SetPropertyValue("RodzajInstalacji_PrzetwarzanieSprzetu", ref fRodzajInstalacji_PrzetwarzanieSprzetu, value);
               

            }
        }

        private bool fRodzajInstalacji_PrzetwarzanieBaterii;
        [DevExpress.Xpo.DisplayName(@"RodzajInstalacji_PrzetwarzanieBaterii")]
        public bool RodzajInstalacji_PrzetwarzanieBaterii
        {
            get { return fRodzajInstalacji_PrzetwarzanieBaterii; }
            set
            {
                SetPropertyValue("RodzajInstalacji_PrzetwarzanieBaterii", ref fRodzajInstalacji_PrzetwarzanieBaterii, value);
               

            }
        }

        private bool fRodzajInstalacji_Inna;
        [DevExpress.Xpo.DisplayName(@"RodzajInstalacji_Inna")]
        public bool RodzajInstalacji_Inna
        {
            get { return fRodzajInstalacji_Inna; }
            set
            {
                SetPropertyValue("RodzajInstalacji_Inna", ref fRodzajInstalacji_Inna, value);
               

            }
        }

        /// <summary>
        /// Free-text companion to RodzajInstalacji_Inna, up to 255 characters; it is stored
        /// whatever that flag holds, and nothing here clears it when the flag is turned off.
        /// </summary>
        private string fRodzajInstalacji_Inna_Opis;
        [Size(255), DevExpress.Xpo.DisplayName(@"RodzajInstalacji_Inna_Opis")]
        public string RodzajInstalacji_Inna_Opis
        {
            get { return fRodzajInstalacji_Inna_Opis; }
            set
            {
                SetPropertyValue("RodzajInstalacji_Inna_Opis", ref fRodzajInstalacji_Inna_Opis, value);
               

            }
        }

        /// <summary>
        /// The TypPrzetwarzania flags, like the RodzajInstalacji ones, are independent columns that
        /// can all be true together.
        /// </summary>
        private bool fTypPrzetwarzania_Biologiczne;
        [DevExpress.Xpo.DisplayName(@"TypPrzetwarzania_Biologiczne")]
        public bool TypPrzetwarzania_Biologiczne
        {
            get { return fTypPrzetwarzania_Biologiczne; }
            set
            {
                SetPropertyValue("TypPrzetwarzania_Biologiczne", ref fTypPrzetwarzania_Biologiczne, value);
               
            }
        }

        private bool fTypPrzetwarzania_FizykoChemiczne;
        [DevExpress.Xpo.DisplayName(@"TypPrzetwarzania_FizykoChemiczne")]
        public bool TypPrzetwarzania_FizykoChemiczne
        {
            get { return fTypPrzetwarzania_FizykoChemiczne; }
            set
            {
                SetPropertyValue("TypPrzetwarzania_FizykoChemiczne", ref fTypPrzetwarzania_FizykoChemiczne, value);
               

            }
        }

        private bool fTypPrzetwarzania_Mechaniczne;
        [DevExpress.Xpo.DisplayName(@"TypPrzetwarzania_Mechaniczne")]
        public bool TypPrzetwarzania_Mechaniczne
        {
            get { return fTypPrzetwarzania_Mechaniczne; }
            set
            {
                SetPropertyValue("TypPrzetwarzania_Mechaniczne", ref fTypPrzetwarzania_Mechaniczne, value);
               

            }
        }

        private bool fTypPrzetwarzania_Chemiczne;
        [DevExpress.Xpo.DisplayName(@"TypPrzetwarzania_Chemiczne")]
        public bool TypPrzetwarzania_Chemiczne
        {
            get { return fTypPrzetwarzania_Chemiczne; }
            set
            {
                SetPropertyValue("TypPrzetwarzania_Chemiczne", ref fTypPrzetwarzania_Chemiczne, value);
               

            }
        }

        private bool fTypPrzetwarzania_Inne;
        [DevExpress.Xpo.DisplayName(@"TypPrzetwarzania_Inne")]
        public bool TypPrzetwarzania_Inne
        {
            get { return fTypPrzetwarzania_Inne; }
            set
            {
                SetPropertyValue("TypPrzetwarzania_Inne", ref fTypPrzetwarzania_Inne, value);
               

            }
        }

        /// <summary>
        /// Companion text for TypPrzetwarzania_Inne, stored whether or not that flag is set, at
        /// most 255 characters.
        /// </summary>
        private string fTypPrzetwarzania_Inne_Opis;
        [Size(255), DevExpress.Xpo.DisplayName(@"TypPrzetwarzania_Inne_Opis")]
        public string TypPrzetwarzania_Inne_Opis
        {
            get { return fTypPrzetwarzania_Inne_Opis; }
            set
            {
                SetPropertyValue("TypPrzetwarzania_Inne_Opis", ref fTypPrzetwarzania_Inne_Opis, value);
               

            }
        }

        /// <summary>
        /// The decimal amounts start at 0 on a new object. No setter checks that the mechanical and
        /// biological parts add up to the total or stay within it, so each value is stored exactly
        /// as given.
        /// </summary>
        private decimal fDecyzja_IloscDopuszczona;
        [DevExpress.Xpo.DisplayName(@"Decyzja_IloscDopuszczona")]
        public decimal Decyzja_IloscDopuszczona
        {
            get { return fDecyzja_IloscDopuszczona; }
            set
            {
                SetPropertyValue("Decyzja_IloscDopuszczona", ref fDecyzja_IloscDopuszczona, value);
               

            }
        }

        private decimal fDecyzja_IloscDopuszczona_CzescMechaniczna;
        [DevExpress.Xpo.DisplayName(@"Decyzja_IloscDopuszczona_CzescMechaniczna")]
        public decimal Decyzja_IloscDopuszczona_CzescMechaniczna
        {
            get { return fDecyzja_IloscDopuszczona_CzescMechaniczna; }
            set
            {
                SetPropertyValue("Decyzja_IloscDopuszczona_CzescMechaniczna", ref fDecyzja_IloscDopuszczona_CzescMechaniczna, value);
              

            }
        }

        private decimal fDecyzja_IloscDopuszczona_CzescBiologiczna;
        [DevExpress.Xpo.DisplayName(@"Decyzja_IloscDopuszczona_CzescBiologiczna")]
        public decimal Decyzja_IloscDopuszczona_CzescBiologiczna
        {
            get { return fDecyzja_IloscDopuszczona_CzescBiologiczna; }
            set
            {

                SetPropertyValue("Decyzja_IloscDopuszczona_CzescBiologiczna", ref fDecyzja_IloscDopuszczona_CzescBiologiczna, value);
               


            }
        }

        private decimal fDecyzja_MocProjektowana;
        [DevExpress.Xpo.DisplayName(@"Decyzja_MocProjektowana")]
        public decimal Decyzja_MocProjektowana
        {
            get { return fDecyzja_MocProjektowana; }
            set
            {
                SetPropertyValue("Decyzja_MocProjektowana", ref fDecyzja_MocProjektowana, value);
               

            }
        }

        private decimal fDecyzja_MocProjektowana_CzescMechaniczna;
        [DevExpress.Xpo.DisplayName(@"Decyzja_MocProjektowana_CzescMechaniczna")]
        public decimal Decyzja_MocProjektowana_CzescMechaniczna
        {
            get { return fDecyzja_MocProjektowana_CzescMechaniczna; }
            set
            {

                SetPropertyValue("Decyzja_MocProjektowana_CzescMechaniczna", ref fDecyzja_MocProjektowana_CzescMechaniczna, value);
               


            }
        }

        private decimal fDecyzja_MocProjektowana_CzescBiologiczna;
        [DevExpress.Xpo.DisplayName(@"Decyzja_MocProjektowana_CzescBiologiczna")]
        public decimal Decyzja_MocProjektowana_CzescBiologiczna
        {
            get { return fDecyzja_MocProjektowana_CzescBiologiczna; }
            set
            {

                SetPropertyValue("Decyzja_MocProjektowana_CzescBiologiczna", ref fDecyzja_MocProjektowana_CzescBiologiczna, value);
               
            }
        }

        /// <summary>
        /// Like the other decimal amounts, this one starts at 0 and is stored without any range
        /// check.
        /// </summary>
        private decimal fDecyzja_IloscSiarczanowChlorkow;
        [DevExpress.Xpo.DisplayName(@"Decyzja_IloscSiarczanowChlorkow")]
        public decimal Decyzja_IloscSiarczanowChlorkow
        {
            get { return fDecyzja_IloscSiarczanowChlorkow; }
            set
            {
                SetPropertyValue("Decyzja_IloscSiarczanowChlorkow", ref fDecyzja_IloscSiarczanowChlorkow, value);
               

            }
        }
        /// <summary>
        /// Aggregated makes the child rows part of this object, so deleting it also deletes them.
        /// GetCollection loads the rows lazily on first access and then returns the same collection
        /// object each time for this instance.
        /// </summary>
        [Aggregated, Association(@"BDO_Sprawozdanie_Odpady_Dzial_III-BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane")]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane> Przetworzone
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane>("Przetworzone"); }
        }

        /// <summary>
        /// Owned the same way as Przetworzone: its child rows go when this object is deleted, and
        /// repeated reads return one collection instance.
        /// </summary>
        [Aggregated, Association(@"BDO_Sprawozdanie_Odpady_Dzial_III-BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone")]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone> Wytworzone
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone>("Wytworzone"); }
        }

        /// <summary>
        /// The constructor XPO uses both for new objects and for rows it loads; the session passed
        /// in owns this object and saves it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BDO_Sprawozdanie_Odpady_Dzial_III(Session session)
        : base(session)
        {
        }
        /// <summary>
        /// Without a session argument XPO puts the object in its default session, so code that
        /// mixes objects from different sessions should use the other constructor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BDO_Sprawozdanie_Odpady_Dzial_III() : base()
        {
        }

        /// <summary>
        /// XPO calls this only for objects newly created in code, not for rows loaded from the
        /// database; defaults for new records would go after the base call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void AfterConstruction()
        {
            base.AfterConstruction();

           
        }

        /// <summary>
        /// A plain reference with no association, so the BDO_Sprawozdanie_Odpady_Instalacja it
        /// points to has no collection listing this row.
        /// </summary>
        private BDO_Sprawozdanie_Odpady_Instalacja fPrzetwarzane;
        /// <summary>
        /// Instalacja, w której odpady przetworzono (import z BDO)
        /// </summary>
        [DevExpress.Xpo.DisplayName(@"Przetwarzane")]
        public BDO_Sprawozdanie_Odpady_Instalacja Przetwarzane
        {
            get { return fPrzetwarzane; }
            set { SetPropertyValue(nameof(Przetwarzane), ref fPrzetwarzane, value); }
        }

        /// <summary>
        /// Stored as a separate foreign key from Przetwarzane; nothing here stops both from
        /// pointing to the same installation.
        /// </summary>
        private BDO_Sprawozdanie_Odpady_Instalacja fWytwarzane;
        /// <summary>
        /// Instalacja, w której odpady wytworzono (import z BDO)
        /// </summary>
        [DevExpress.Xpo.DisplayName(@"Wytwarzane")]
        public BDO_Sprawozdanie_Odpady_Instalacja Wytwarzane
        {
            get { return fWytwarzane; }
            set { SetPropertyValue(nameof(Wytwarzane), ref fWytwarzane, value); }
        }

        /// <summary>
        /// The installations of the section that are set: the processing one, then the producing one.
        /// </summary>
        [NonPersistent]
        public System.Collections.Generic.IEnumerable<BDO_Sprawozdanie_Odpady_Instalacja> Instalacje
        {
            // A new two-item array is built on every read, and Where runs only when the result is
            // enumerated, so the result reflects the references as they are at that time. With
            // Przetwarzane null and Wytwarzane set, it yields one item; with both null, it yields
            // nothing.
            get { return System.Linq.Enumerable.Where(new[] { Przetwarzane, Wytwarzane }, p => p != null); }
        }

        /// <summary>
        /// The processed and produced waste under the names the report's import gives them.
        /// </summary>
        [NonPersistent]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane> Przetwarzane_GospodarkaOdpadami => Przetworzone;

        /// <summary>
        /// Returns the very collection Wytworzone returns, so items added or removed through this
        /// name change the same owned child rows.
        /// </summary>
        [NonPersistent]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone> Przetwarzane_Wytworzone => Wytworzone;

        /// <summary>
        /// Stored like any other column. A new object starts as false, and nothing in this class
        /// sets it to true by itself.
        /// </summary>
        private bool fZatwierdzony;
        /// <summary>
        /// Whether the section is approved for the next send to the register; a send clears it.
        /// </summary>
        [DevExpress.Xpo.DisplayName(@"Zatwierdzony")]
        public bool Zatwierdzony
        {
            get { return fZatwierdzony; }
            set { SetPropertyValue(nameof(Zatwierdzony), ref fZatwierdzony, value); }
        }

        /// <summary>
        /// The section in the register's form.
        /// </summary>
        public Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe.SprawozdanieOdpadowe_Dzial_III_Instalacja ToBDO()
        {
            // Builds a new view-model object from just two values: UUID becomes
            // woSection3T1InstallationId, and installationName comes from the Instalacja
            // reference, not from Przetwarzane or Wytwarzane. When Instalacja is null, the
            // null-conditional read gives a null name instead of throwing.
            return new Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe.SprawozdanieOdpadowe_Dzial_III_Instalacja
            {
                woSection3T1InstallationId = UUID,
                installationName = Instalacja?.Nazwa
            };
        }
    }
    #endregion
}
