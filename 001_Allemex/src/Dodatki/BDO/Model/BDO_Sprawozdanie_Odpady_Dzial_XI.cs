/*
 * Stores section XI of a waste report for one place of business through XPO: the owning report,
 * the municipality, the station, three yes/no settings and two owned lists of produced waste, one
 * for waste made in installations and one for waste made outside them. Both lists are aggregated,
 * so their rows go with the section when it is deleted. Three non-persistent properties give the
 * import other names for the place of business and the two lists, and they pass straight through
 * to the stored members.
 */
using DevExpress.Xpo;
using Allemex.Dodatki.Model;

namespace Allemex.Dodatki.BDO.Model {
    /// <summary>
    /// Optimistic locking makes a save fail when another session changed this section after it was
    /// loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_XI : XPLiteObject, IdsObiekt {
        int fId;
        BDO_Sprawozdanie_Odpady fSprawozdanie;
        string fUUID;
        BDO_Sprawozdanie_Odpady_MPD fMiejsceDzialalnosci;
        BDO_Gmina fGmina;
        bool fWykonywanieUslug;
        bool fUstawienia_Wytwarzanie_Instalacje;
        bool fUstawienia_Wytwarzanie_PozaInstalacjami;

        /// <summary>
        /// XPO builds the section in the given session through this constructor, and the
        /// parameterless form below uses the default session.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_XI(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Dzial_XI() : base(Session.DefaultSession) { }

        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        /// <summary>
        /// The key is generated on the first save, so a new section reads Id 0 until then.
        /// </summary>
        [Key(true)]
        public int Id {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        /// <summary>
        /// This reference pairs, through the association name, with the report's collection of
        /// section XI rows.
        /// </summary>
        [Association(@"BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_XI")]
        [DisplayName("Sprawozdanie")]
        public BDO_Sprawozdanie_Odpady Sprawozdanie {
            get { return fSprawozdanie; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady>(nameof(Sprawozdanie), ref fSprawozdanie, value); }
        }

        [DisplayName("UUID")]
        [Size(40)]
        public string UUID {
            get { return fUUID; }
            set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        }

        /// <summary>
        /// This is a plain reference with no association, so the place of business has no
        /// collection of these sections.
        /// </summary>
        [DisplayName("Miejsce działalności")]
        public BDO_Sprawozdanie_Odpady_MPD MiejsceDzialalnosci {
            get { return fMiejsceDzialalnosci; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_MPD>(nameof(MiejsceDzialalnosci), ref fMiejsceDzialalnosci, value); }
        }

        [DisplayName("Gmina")]
        public BDO_Gmina Gmina {
            get { return fGmina; }
            set { SetPropertyValue<BDO_Gmina>(nameof(Gmina), ref fGmina, value); }
        }

        [DisplayName("Wykonywanie usług")]
        public bool WykonywanieUslug {
            get { return fWykonywanieUslug; }
            set { SetPropertyValue<bool>(nameof(WykonywanieUslug), ref fWykonywanieUslug, value); }
        }

        /// <summary>
        /// These flags are stored apart from the two lists, and nothing here empties a list when
        /// its flag is false.
        /// </summary>
        [DisplayName("Wytwarzanie w instalacjach")]
        public bool Ustawienia_Wytwarzanie_Instalacje {
            get { return fUstawienia_Wytwarzanie_Instalacje; }
            set { SetPropertyValue<bool>(nameof(Ustawienia_Wytwarzanie_Instalacje), ref fUstawienia_Wytwarzanie_Instalacje, value); }
        }

        [DisplayName("Wytwarzanie poza instalacjami")]
        public bool Ustawienia_Wytwarzanie_PozaInstalacjami {
            get { return fUstawienia_Wytwarzanie_PozaInstalacjami; }
            set { SetPropertyValue<bool>(nameof(Ustawienia_Wytwarzanie_PozaInstalacjami), ref fUstawienia_Wytwarzanie_PozaInstalacjami, value); }
        }

        /// <summary>
        /// Aggregated means that deleting the section also deletes its installation rows;
        /// GetCollection loads them on first access.
        /// </summary>
        [Association(@"BDO_Sprawozdanie_Odpady_Dzial_XI-BDO_Sprawozdanie_Odpady_Dzial_XI_Instalacja"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XI_Instalacja> Wytworzone_Instalacja {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XI_Instalacja>(nameof(Wytworzone_Instalacja)); }
        }

        [Association(@"BDO_Sprawozdanie_Odpady_Dzial_XI-BDO_Sprawozdanie_Odpady_Dzial_XI_PozaInstalacjami"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XI_PozaInstalacjami> Wytworzone_PozaInstalacjami {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XI_PozaInstalacjami>(nameof(Wytworzone_PozaInstalacjami)); }
        }

        /// <summary>
        /// The place of business and the produced waste under the names the report's import gives them
        /// (MiejsceDzialalnosci, Wytworzone_Instalacja, Wytworzone_PozaInstalacjami).
        /// </summary>
        [NonPersistent]
        public BDO_Sprawozdanie_Odpady_MPD MPD {
            // Setting MPD goes through the MiejsceDzialalnosci setter, so the change is recorded
            // under that name and no extra column exists.
            get { return MiejsceDzialalnosci; }
            set { MiejsceDzialalnosci = value; }
        }

        /// <summary>
        /// This returns the same collection object as Wytworzone_Instalacja, so adding through
        /// either name adds to the one association.
        /// </summary>
        [NonPersistent]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XI_Instalacja> WytworzonyWInstalacjach => Wytworzone_Instalacja;

        /// <summary>
        /// This works the same way for Wytworzone_PozaInstalacjami.
        /// </summary>
        [NonPersistent]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XI_PozaInstalacjami> WytworzonyPozaInstalacjami => Wytworzone_PozaInstalacjami;

        /// <summary>
        /// The station is a plain reference with no association.
        /// </summary>
        BDO_StacjaDemontazu_Stacja fStacja;
        [DisplayName("Stacja")]
        public BDO_StacjaDemontazu_Stacja Stacja {
            get { return fStacja; }
            set { SetPropertyValue<BDO_StacjaDemontazu_Stacja>(nameof(Stacja), ref fStacja, value); }
        }
    }
}
