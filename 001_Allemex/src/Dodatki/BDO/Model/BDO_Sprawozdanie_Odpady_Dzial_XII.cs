/*
 * Stores section XII of a waste report for one place of business through XPO, together with its
 * owned waste rows, a station and an approval flag. ToBDO turns the section into the register's
 * view model, using its identifier and the place's name, number and address. MPD is a
 * non-persistent alias for the place of business that passes through to the stored reference.
 */
using DevExpress.Xpo;
using Allemex.Dodatki.Model;

namespace Allemex.Dodatki.BDO.Model {
    /// <summary>
    /// Optimistic locking rejects a save when another session changed the row after it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_XII : XPLiteObject, IdsObiekt {
        int fId;
        string fUUID;
        BDO_Sprawozdanie_Odpady fSprawozdanie;
        BDO_Sprawozdanie_Odpady_MPD fMiejsceDzialalnosci;

        public BDO_Sprawozdanie_Odpady_Dzial_XII(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Dzial_XII() : base(Session.DefaultSession) { }

        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        /// <summary>
        /// The key is generated on the first save, so it is 0 on a new section.
        /// </summary>
        [Key(true)]
        public int Id {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        [Size(40)]
        [DisplayName("UUID")]
        public string UUID {
            get { return fUUID; }
            set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        }

        /// <summary>
        /// The report end of this association must use the same name for XPO to link the two.
        /// </summary>
        [DisplayName("Sprawozdanie")]
        [Association(@"BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_XII")]
        public BDO_Sprawozdanie_Odpady Sprawozdanie {
            get { return fSprawozdanie; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady>(nameof(Sprawozdanie), ref fSprawozdanie, value); }
        }

        [DisplayName("Miejsce działalności")]
        public BDO_Sprawozdanie_Odpady_MPD MiejsceDzialalnosci {
            get { return fMiejsceDzialalnosci; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_MPD>(nameof(MiejsceDzialalnosci), ref fMiejsceDzialalnosci, value); }
        }


        /// <summary>
        /// The waste rows are aggregated, so deleting the section also deletes them.
        /// </summary>
        [Association(@"BDO_Sprawozdanie_Odpady_Dzial_XII-BDO_Sprawozdanie_Odpady_Dzial_XII_Odpad"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XII_Odpad> Odpady {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XII_Odpad>(nameof(Odpady)); }
        }

        /// <summary>
        /// The place of business under the name the report's import gives it (MiejsceDzialalnosci).
        /// </summary>
        [NonPersistent]
        public BDO_Sprawozdanie_Odpady_MPD MPD {
            // The alias reads and writes MiejsceDzialalnosci directly, so there is one column and
            // one change name.
            get { return MiejsceDzialalnosci; }
            set { MiejsceDzialalnosci = value; }
        }

        BDO_StacjaDemontazu_Stacja fStacja;
        [DisplayName("Stacja")]
        public BDO_StacjaDemontazu_Stacja Stacja {
            get { return fStacja; }
            set { SetPropertyValue<BDO_StacjaDemontazu_Stacja>(nameof(Stacja), ref fStacja, value); }
        }

        /// <summary>
        /// The flag starts false on a new section.
        /// </summary>
        bool fZatwierdzony;
        /// <summary>
        /// Whether the section is approved for the next send to the register; a send clears it.
        /// </summary>
        [DisplayName("Zatwierdzony")]
        public bool Zatwierdzony {
            get { return fZatwierdzony; }
            set { SetPropertyValue<bool>(nameof(Zatwierdzony), ref fZatwierdzony, value); }
        }

        /// <summary>
        /// The section in the register's form: its identifier and its place of business.
        /// </summary>
        public Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe.SprawozdanieOdpadowe_Dzial_XII_MPD_Info ToBDO() {
            // The null-conditional reads leave the three eup fields null when no place of business
            // is set, while the identifier always comes from UUID. For example, a section with a
            // UUID and no MiejsceDzialalnosci gives an Info with only
            // woSection12T1CollectedWasteGeneralInformationId filled. The Odpady rows are not
            // copied into this object.
            return new Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe.SprawozdanieOdpadowe_Dzial_XII_MPD_Info {
                woSection12T1CollectedWasteGeneralInformationId = UUID,
                eupName = MiejsceDzialalnosci?.MPD_Nazwa,
                eupIdentificationNumber = MiejsceDzialalnosci?.MPD_NumerRejestrowy,
                eupFormattedAddress = MiejsceDzialalnosci?.MPD_Adres
            };
        }
    }
}
