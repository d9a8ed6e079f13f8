/*
 * Stores one processing-plant row of section IX of a waste report as an XPO object. It belongs to
 * a BDO_Sprawozdanie_Odpady and points at one installation. Boolean settings sit beside six
 * aggregated child collections for equipment intake, reuse and hand-over of waste. An approval
 * flag, an equipment group and four decimal masses complete the row. Instalacje wraps the single
 * installation as a list, and ToBDO copies UUID and the installation name into the view-model type
 * for the register.
 */
#pragma warning disable 1591

namespace Allemex.Dodatki.BDO.Model {
	using Allemex.Dodatki;
	using Allemex.Dodatki.Model;
	using DevExpress.Xpo;
	using DevExpress.Data.Filtering;
	
	
	/// <summary>
	/// With optimistic locking, a save fails if another session changed the row after it was
	/// loaded.
	/// </summary>
	[OptimisticLocking(true)]
	public class BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt {
		public BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie(Session session) : base(session) { }
		public BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie() { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		int fId;
		[Key(true)]
		public int Id {
			get {
				return fId;
			}
			set {
				SetPropertyValue("Id", ref fId, value);
			}
		}
		string fUUID;
		[Size(40)]
		[DisplayName("UUID")]
		public string UUID {
			get {
				return fUUID;
			}
			set {
				SetPropertyValue("UUID", ref fUUID, value);
			}
		}
		BDO_Sprawozdanie_Odpady fSprawozdanie;
		[Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie")]
		[DisplayName("Sprawozdanie")]
		public BDO_Sprawozdanie_Odpady Sprawozdanie {
			get {
				return fSprawozdanie;
			}
			set {
				SetPropertyValue("Sprawozdanie", ref fSprawozdanie, value);
			}
		}
		/// <summary>
		/// This reference has no Association, so the installation has no back collection of these
		/// rows; it may be null, which Instalacje and ToBDO both allow for.
		/// </summary>
		BDO_Sprawozdanie_Odpady_MPD_Instalacja fInstalacja;
		[DisplayName("Instalacja")]
		public BDO_Sprawozdanie_Odpady_MPD_Instalacja Instalacja {
			get {
				return fInstalacja;
			}
			set {
				SetPropertyValue("Instalacja", ref fInstalacja, value);
			}
		}
		/// <summary>
		/// These settings flags are stored apart from the child collections; nothing here adds or
		/// removes rows when a flag changes.
		/// </summary>
		bool fUstawienia_PonowneUzycie_Sprzet;
		[DisplayName("Ustawienia_PonowneUzycie_Sprzet")]
		public bool Ustawienia_PonowneUzycie_Sprzet {
			get {
				return fUstawienia_PonowneUzycie_Sprzet;
			}
			set {
				SetPropertyValue("Ustawienia_PonowneUzycie_Sprzet", ref fUstawienia_PonowneUzycie_Sprzet, value);
			}
		}
		bool fUstawienia_Odpady_PrzekazaneDoRecyklingu;
		[DisplayName("Ustawienia_Odpady_PrzekazaneDoRecyklingu")]
		public bool Ustawienia_Odpady_PrzekazaneDoRecyklingu {
			get {
				return fUstawienia_Odpady_PrzekazaneDoRecyklingu;
			}
			set {
				SetPropertyValue("Ustawienia_Odpady_PrzekazaneDoRecyklingu", ref fUstawienia_Odpady_PrzekazaneDoRecyklingu, value);
			}
		}
		bool fUstawienia_Odpady_PrzekazaneDoOdzysku;
		[DisplayName("Ustawienia_Odpady_PrzekazaneDoOdzysku")]
		public bool Ustawienia_Odpady_PrzekazaneDoOdzysku {
			get {
				return fUstawienia_Odpady_PrzekazaneDoOdzysku;
			}
			set {
				SetPropertyValue("Ustawienia_Odpady_PrzekazaneDoOdzysku", ref fUstawienia_Odpady_PrzekazaneDoOdzysku, value);
			}
		}
		bool fUstawienia_Odpady_PrzekazaneDoUnieszkodliwiania;
		[DisplayName("Ustawienia_Odpady_PrzekazaneDoUnieszkodliwiania")]
		public bool Ustawienia_Odpady_PrzekazaneDoUnieszkodliwiania {
			get {
				return fUstawienia_Odpady_PrzekazaneDoUnieszkodliwiania;
			}
			set {
				SetPropertyValue("Ustawienia_Odpady_PrzekazaneDoUnieszkodliwiania", ref fUstawienia_Odpady_PrzekazaneDoUnieszkodliwiania, value);
			}
		}
		bool fUstawienia_Odpady_PrzygotowaneDoPonownegoUzycia;
		[DisplayName("Ustawienia_Odpady_PrzygotowaneDoPonownegoUzycia")]
		public bool Ustawienia_Odpady_PrzygotowaneDoPonownegoUzycia {
			get {
				return fUstawienia_Odpady_PrzygotowaneDoPonownegoUzycia;
			}
			set {
				SetPropertyValue("Ustawienia_Odpady_PrzygotowaneDoPonownegoUzycia", ref fUstawienia_Odpady_PrzygotowaneDoPonownegoUzycia, value);
			}
		}
		/// <summary>
		/// Aggregated makes XPO delete and save these child rows together with this row; the
		/// association name must match the reference property on the child class.
		/// </summary>
		[Aggregated]
		[Association("BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie-BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PrzyjecieSprzetu")]
		public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PrzyjecieSprzetu> PrzyjeciaSprzetu {
			get {
				// GetCollection loads the children lazily on first access, and the string must
				// equal the property name or XPO cannot resolve the association.
				return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PrzyjecieSprzetu>("PrzyjeciaSprzetu");
			}
		}
		[Aggregated]
		[Association("BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie-BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PonowneUzycie_Sprzet")]
		public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PonowneUzycie_Sprzet> PonowneUzycie_Sprzet {
			get {
				return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PonowneUzycie_Sprzet>("PonowneUzycie_Sprzet");
			}
		}
		[Aggregated]
		[Association("BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie-BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PrzekazanieRecykling")]
		public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PrzekazanieRecykling> PrzekazanieOdpadow_Recykling {
			get {
				return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PrzekazanieRecykling>("PrzekazanieOdpadow_Recykling");
			}
		}
		[Aggregated]
		[Association("BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie-BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PrzekazanieOdzysk")]
		public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PrzekazanieOdzysk> PrzekazanieOdpadow_Odzysk {
			get {
				return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PrzekazanieOdzysk>("PrzekazanieOdpadow_Odzysk");
			}
		}
		[Aggregated]
		[Association("BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie-BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PrzekazanieUnieszkodliwianie")]
		public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PrzekazanieUnieszkodliwianie> PrzekazanieOdpadow_Unieszkodliwianie {
			get {
				return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PrzekazanieUnieszkodliwianie>("PrzekazanieOdpadow_Unieszkodliwianie");
			}
		}
		[Aggregated]
		[Association("BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie-BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PonowneUzycie_Odpady")]
		public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PonowneUzycie_Odpady> PonowneUzycie_Odpady {
			get {
				return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PonowneUzycie_Odpady>("PonowneUzycie_Odpady");
			}
		}

		/// <summary>
		/// The plant's installation, as a list like the other sections give theirs.
		/// </summary>
		[NonPersistent]
		public System.Collections.Generic.IEnumerable<BDO_Sprawozdanie_Odpady_MPD_Instalacja> Instalacje {
			// The one-element array is built when the getter runs, so a sequence obtained earlier
			// keeps the installation that was set at that time; a null Instalacja yields an empty
			// sequence.
			get { return System.Linq.Enumerable.Where(new[] { Instalacja }, p => p != null); }
		}

		bool fZatwierdzony;
		/// <summary>
		/// Whether the plant is approved for the next send to the register; a send clears it.
		/// </summary>
		[DisplayName(@"Zatwierdzony")]
		public bool Zatwierdzony {
			get { return fZatwierdzony; }
			set { SetPropertyValue<bool>(nameof(Zatwierdzony), ref fZatwierdzony, value); }
		}
		/// <summary>
		/// The equipment group of the row and its masses [Mg]: taken in stock, received during the
		/// year, and handled as equipment and as waste (the report window's section IX).
		/// </summary>
		public BDO_Sprawozdanie_Odpady_GrupaSprzetu GrupaSprzetu { get => fGrupaSprzetu; set => SetPropertyValue(nameof(GrupaSprzetu), ref fGrupaSprzetu, value); }
		BDO_Sprawozdanie_Odpady_GrupaSprzetu fGrupaSprzetu;
		/// <summary>
		/// Zatowarzanie is the opening stock mass of the group.
		/// </summary>
		public decimal Zatowarzanie { get => fZatowarzanie; set => SetPropertyValue(nameof(Zatowarzanie), ref fZatowarzanie, value); }
		decimal fZatowarzanie;
		/// <summary>
		/// PrzyjeteWTrakcie is the mass received during the year.
		/// </summary>
		public decimal PrzyjeteWTrakcie { get => fPrzyjeteWTrakcie; set => SetPropertyValue(nameof(PrzyjeteWTrakcie), ref fPrzyjeteWTrakcie, value); }
		decimal fPrzyjeteWTrakcie;
		/// <summary>
		/// ObchodzilSie_SPRZET and ObchodzilSie_ODPADY split the handled mass into equipment and
		/// waste; nothing here checks them against the received totals.
		/// </summary>
		public decimal ObchodzilSie_SPRZET { get => fObchodzilSie_SPRZET; set => SetPropertyValue(nameof(ObchodzilSie_SPRZET), ref fObchodzilSie_SPRZET, value); }
		decimal fObchodzilSie_SPRZET;
		public decimal ObchodzilSie_ODPADY { get => fObchodzilSie_ODPADY; set => SetPropertyValue(nameof(ObchodzilSie_ODPADY), ref fObchodzilSie_ODPADY, value); }
		decimal fObchodzilSie_ODPADY;

		/// <summary>
		/// The plant in the register's form.
		/// </summary>
		public Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe.SprawozdanieOdpadowe_Dzial_IX_Instalacja ToBDO() {
			// Only the plant id and installation name are set; UUID is passed through even if
			// null, and installationName is null when no installation is linked. The masses and
			// child rows are not copied here.
			return new Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe.SprawozdanieOdpadowe_Dzial_IX_Instalacja { equipmentReprocessingPlantId = UUID, installationName = Instalacja?.Nazwa };
		}
	}
}
#pragma warning restore 1591
