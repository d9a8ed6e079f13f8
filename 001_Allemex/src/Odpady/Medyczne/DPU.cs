/*
 * Holds the medical waste document (DPU) and the form that lists it. DPU stores its number,
 * series, month and parties through XPO, and owns its containers through an association. From
 * those containers it builds a numbered list of distinct addresses as DPU_Miejsce rows, and it can
 * hand itself to a print object. DPU_Lista shows the documents in a read-only grid bound to an
 * XPCollection. Adding or changing a document happens in a DPU_Zapis dialog that gets its own new
 * UnitOfWork.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Allemex.Kontrahenci;
using Allemex.Dodatki.Slowniki;
using Allemex.Odpady;
using Allemex.Narzedzia;
using Allemex.Ustawienia;
using Allemex.Odpady.Medyczne;

namespace Allemex.Odpady.Medyczne {

	/// <summary>
	/// With optimistic locking, XPO keeps a lock field on each row and rejects a save made from
	/// stale data if another session changed the row first.
	/// </summary>
	[OptimisticLocking(true)]
	public class DPU : XPLiteObject {

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<DPU_Miejsce> fMiejsca;

		int fId;
		Slownik_WIOS fWIOS;
		DPU_SeriaNumeracji fSeria;
		string fNumer;
		DateTime fDataWystawienia;
		int fMiesiac;
		string fMiesiac_Nazwa;
		DateTime fMiesiacPelny;
		Allemex.Ustawienia.Stamp fFirma;
		Allemex.Kontrahenci.xKontrahent fWytworca;
		Allemex.Kontrahenci.xKontrahent fZbierajacy;
		Allemex.Kontrahenci.xKontrahent fSpalarnia;

		/// <summary>
		/// XPO uses this constructor to load and create objects in a given session.
		/// </summary>
		public DPU(Session session) : base(session) { }

		public DPU() : base() { }

		public override void AfterConstruction() {
			base.AfterConstruction();
		}

		/// <summary>
		/// Looks up the Kontrahent_ViewModel whose key equals Spalarnia.Id in this object's
		/// session. It gives null when no Spalarnia is set or when there is no session.
		/// </summary>
		[NonPersistent, Delayed]
		public Allemex.Kontrahenci.Kontrahent_ViewModel Wydruk_Spalarnia => Spalarnia == null ? null : Session?.GetObjectByKey<Kontrahent_ViewModel>(Spalarnia.Id);
        #region Metody

		public void Eksportuj() {
		}

		/// <summary>
		/// Always sets EksportowanyWydruk, even when nothing is printed. The print object gets the
		/// session through an "as" cast, so it gets null when the session is not a UnitOfWork.
		/// </summary>
		public void Drukuj(bool Podglad, out DPU_Medyczne_Wydruk EksportowanyWydruk, bool Eksportuj) {
			DPU_Medyczne_Wydruk PK = new DPU_Medyczne_Wydruk();
			PK.XpoSession = (Session as UnitOfWork);
			PK.Podglad = Podglad;
			PK.Owner = this;
			EksportowanyWydruk = PK;
			// When Eksportuj is true, the caller receives the prepared print object and decides
			// what to do with it.
			if (!Eksportuj)
				PK.Drukuj();
		}
		#endregion
		#region Kolekcje
		[DevExpress.Xpo.Delayed, NonPersistent()]
		public List<DPU_Miejsce> Miejsca {
			get {
				if (fMiejsca == null) {
					fMiejsca = new List<DPU_Miejsce>();
					// Each container's seven address parts form an anonymous type. Distinct
					// compares those by value, so containers sharing all seven parts give a single
					// place. Lp is the count before adding plus one, and order follows first
					// appearance. For containers at addresses A, B, A, the result is A with Lp 1
					// and B with Lp 2.
					foreach (var g in (from p in Pojemniki select new { Miejsce_Wojewodztwo = p.Wojewodztwo, Miejsce_Gmina = p.Gmina, Miejsce_Miejscowosc = p.Miejscowosc, Miejsce_Ulica = p.Ulica, Miejsce_NrDomu = p.NrDomu, Miejsce_NrLokalu = p.NrLokalu, Miejsce_KodPocztowy = p.KodPocztowy }).Distinct())
						fMiejsca.Add(new DPU_Miejsce() { Lp = fMiejsca.Count + 1, Wojewodztwo = g.Miejsce_Wojewodztwo, Gmina = g.Miejsce_Gmina, Miejscowosc = g.Miejsce_Miejscowosc, Ulica = g.Miejsce_Ulica, NrDomu = g.Miejsce_NrDomu, NrLokalu = g.Miejsce_NrLokalu, KodPocztowy = g.Miejsce_KodPocztowy });
				}
				return fMiejsca;
			}
			set => fMiejsca = value;
		}
		#endregion
		#region Paczkowanie


		/// <summary>Gives the document's containers their ordinal numbers (Lp) 1, 2, ... in their order.</summary>
		public void NumerujPojemniki() {
			// Pre-increment starts numbering at 1. Three containers get 1, 2, 3 in collection
			// order. The new numbers stay in the session until it is committed.
			int Lp = 0;
			foreach (DPU_Pojemnik Pojemnik in Pojemniki)
				Pojemnik.Lp = ++Lp;
		}


		public void GenerujAdresy() {
		}
		#endregion

		/// <summary>
		/// Key(true) makes XPO generate the integer key when the row is first saved.
		/// </summary>
		[DevExpress.Xpo.Key(true)]
		public int Id {
			get => fId;
			set => SetPropertyValue<int>(nameof(Id), ref fId, value);
		}

		[DevExpress.Xpo.DisplayName("WIOŚ")]
		public Allemex.Dodatki.Slowniki.Slownik_WIOS WIOS {
			get => fWIOS;
			set => SetPropertyValue<Allemex.Dodatki.Slowniki.Slownik_WIOS>(nameof(WIOS), ref fWIOS, value);
		}

		public DPU_SeriaNumeracji Seria {
			get => fSeria;
			set => SetPropertyValue<DPU_SeriaNumeracji>(nameof(Seria), ref fSeria, value);
		}

		/// <summary>
		/// Size(255) sets the database column length for the string.
		/// </summary>
		[DevExpress.Xpo.Size(255)]
		public string Numer {
			get => fNumer;
			set => SetPropertyValue<string>(nameof(Numer), ref fNumer, value);
		}

		public DateTime DataWystawienia {
			get => fDataWystawienia;
			set => SetPropertyValue<DateTime>(nameof(DataWystawienia), ref fDataWystawienia, value);
		}

		public int Miesiac {
			get => fMiesiac;
			set => SetPropertyValue<int>(nameof(Miesiac), ref fMiesiac, value);
		}

		[DevExpress.Xpo.Size(255)]
		public string Miesiac_Nazwa {
			get => fMiesiac_Nazwa;
			set => SetPropertyValue<string>(nameof(Miesiac_Nazwa), ref fMiesiac_Nazwa, value);
		}

		public DateTime MiesiacPelny {
			get => fMiesiacPelny;
			set => SetPropertyValue<DateTime>(nameof(MiesiacPelny), ref fMiesiacPelny, value);
		}

		public Allemex.Ustawienia.Stamp Firma {
			get => fFirma;
			set => SetPropertyValue<Allemex.Ustawienia.Stamp>(nameof(Firma), ref fFirma, value);
		}

		public Allemex.Kontrahenci.xKontrahent Wytworca {
			get => fWytworca;
			set => SetPropertyValue<Allemex.Kontrahenci.xKontrahent>(nameof(Wytworca), ref fWytworca, value);
		}

		public Allemex.Kontrahenci.xKontrahent Zbierajacy {
			get => fZbierajacy;
			set => SetPropertyValue<Allemex.Kontrahenci.xKontrahent>(nameof(Zbierajacy), ref fZbierajacy, value);
		}

		public Allemex.Kontrahenci.xKontrahent Spalarnia {
			get => fSpalarnia;
			set => SetPropertyValue<Allemex.Kontrahenci.xKontrahent>(nameof(Spalarnia), ref fSpalarnia, value);
		}

		/// <summary>
		/// The other side of "DPU-DPU_Pojemnik" lives in DPU_Pojemnik. GetCollection loads the
		/// containers when they are first read and keeps them in sync with that reference.
		/// </summary>
		[DevExpress.Xpo.Association("DPU-DPU_Pojemnik")]
		public XPCollection<DPU_Pojemnik> Pojemniki => GetCollection<DPU_Pojemnik>(nameof(Pojemniki));

		EDokumenty fTypDokumentu;
		DPU_Symbol fGrupa;
		DPU_Symbol fDokumentSymbol;
		DPU_Symbol fRodzajDokumentu;
		DPU fDokumentNadrzedny;

		/// <summary>The kind of document its counter is kept for.</summary>
		public EDokumenty TypDokumentu {
			get => fTypDokumentu;
			set => SetPropertyValue<EDokumenty>(nameof(TypDokumentu), ref fTypDokumentu, value);
		}

		/// <summary>The group, symbol and kind the document's number shows.</summary>
		public DPU_Symbol Grupa {
			get => fGrupa;
			set => SetPropertyValue<DPU_Symbol>(nameof(Grupa), ref fGrupa, value);
		}

		public DPU_Symbol DokumentSymbol {
			get => fDokumentSymbol;
			set => SetPropertyValue<DPU_Symbol>(nameof(DokumentSymbol), ref fDokumentSymbol, value);
		}

		public DPU_Symbol RodzajDokumentu {
			get => fRodzajDokumentu;
			set => SetPropertyValue<DPU_Symbol>(nameof(RodzajDokumentu), ref fRodzajDokumentu, value);
		}

		/// <summary>The document this one is linked to; its linked documents are those that name it.</summary>
		public DPU DokumentNadrzedny {
			get => fDokumentNadrzedny;
			set => SetPropertyValue<DPU>(nameof(DokumentNadrzedny), ref fDokumentNadrzedny, value);
		}

		/// <summary>
		/// Builds a new query on every read for the DPU objects whose DokumentNadrzedny is this
		/// one, so the result is never cached between reads.
		/// </summary>
		[NonPersistent]
		public XPCollection<DPU> DokumentyPowiazane => new XPCollection<DPU>(Session, new BinaryOperator(nameof(DokumentNadrzedny), this));

		/// <summary>The documents numbered by the same counter as this one: those of its series.</summary>
		public CriteriaOperator GetKryteriumWspolnotyNumeratora() => new BinaryOperator(nameof(Seria), Seria);
	}

}

namespace Allemex.Odpady.Medyczne {
	/// <summary>
	/// Lists DPU documents. The grid cannot be edited directly, so changes go through the DPU_Zapis
	/// dialog.
	/// </summary>
	public class DPU_Lista : XtraForm {
		private IContainer components;
		private BarManager PaskiNarzedzi;
		private Bar bar1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
		private GridControl Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
		/// <summary>
		/// The grid's data source. No session is assigned in InitializeComponent, so it uses XPO's
		/// default session.
		/// </summary>
		private XPCollection Dane;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colMiesiac_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colWytworca;
        private DevExpress.XtraGrid.Columns.GridColumn colZbierajacy;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;

		public DPU_Lista() {
			InitializeComponent();
		}

		#region Kliknięcia na przyciski
		private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			// Reload drops the loaded objects and reads them again from the store, so changes
			// saved in other units of work show up here.
			Dane.Reload();
			Lista.Refresh();
			Lista.PerformLayout();
		}

        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The dialog opens only when the user answers Yes.
            if (MessageBoxes.Zapytanie("Odpady Medyczne", "Numer: ") != DialogResult.Yes)
                return;
            var Formularz = new DPU_Zapis();
            // A separate UnitOfWork keeps the dialog's edits apart from Dane's session. Afterwards
            // the grid is only repainted, and fresh rows come from Odswiez.
            Formularz.XpoSession = new UnitOfWork();
            Formularz.Dodaj();
            Formularz.ShowDialog();
            Lista.Refresh();
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Stops when the list is empty or no data row has focus, so Modyfikuj never receives
            // null from an empty grid.
            if (Dane.Count == 0 || WidokListy.GetFocusedRow() == null)
                return;
            if (MessageBoxes.Zapytanie("Spraw..", "modyfikować wybraną pozycję ?") != DialogResult.Yes)
                return;
            var Formularz = new DPU_Zapis();
            Formularz.XpoSession = new UnitOfWork();
            // The "as" cast gives null if the focused row is not a DPU.
            Formularz.Modyfikuj(WidokListy.GetFocusedRow() as DPU);
            Formularz.ShowDialog();
            Lista.Refresh();
        }
		#endregion

		#region Eksport
		#endregion
		#region Double Clicks
        private void WidokListy_DoubleClick(object sender, EventArgs e) {
            // Passes nulls because the handler reads neither the sender nor the arguments.
            Przycisk_Modyfikuj_ItemClick(null, null);
        }
		#endregion
		#region Override
		/// <summary>
		/// Disposes the designer container, which owns the bar manager created with it.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing)
				if (components != null)
					components.Dispose();

			base.Dispose(disposing);
		}
		#endregion
		#region Kod generowany przez Projektanta formularzy Windows
        /// <summary>
        /// Designer layout. Zbierajacy has VisibleIndex 3 and Wytworca has 4, so the "Odbierający"
        /// column appears before "Wytwórca".
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraBars.BarButtonItem MenuEksportuj_ExportAs_XLS_BarButtonItem;
            DevExpress.XtraBars.BarButtonItem MenuEksportuj_ExportAs_RTF_BarButtonItem;
            DevExpress.XtraBars.BarButtonItem MenuEksportuj_ExportAs_PDF_BarButtonItem;
            DevExpress.XtraBars.BarButtonItem MenuDrukuj_ItemEksportAs_Podglad_BarButtonItem;
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Allemex.Odpady.Medyczne.DPU_Lista));
            this.Dane = new DevExpress.Xpo.XPCollection();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiesiac_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWytworca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZbierajacy = new DevExpress.XtraGrid.Columns.GridColumn();
            MenuEksportuj_ExportAs_XLS_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj_ExportAs_RTF_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj_ExportAs_PDF_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            MenuDrukuj_ItemEksportAs_Podglad_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(Allemex.Odpady.Medyczne.DPU);
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Images = MyResources.grid_images;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.Przycisk_Odswiez,
            this.Przycisk_Dodaj,
            this.Przycisk_Modyfikuj,
            this.Przycisk_Usun,
            this.MenuEksportuj,
            this.MenuDrukuj,
            MenuEksportuj_ExportAs_XLS_BarButtonItem,
            MenuEksportuj_ExportAs_RTF_BarButtonItem,
            MenuEksportuj_ExportAs_PDF_BarButtonItem,
            MenuDrukuj_ItemEksportAs_Podglad_BarButtonItem});
            this.PaskiNarzedzi.MaxItemId = 9;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
            new DevExpress.XtraBars.LinkPersistInfo(true, this.Przycisk_Dodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Modyfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.Text = "Tools";
            // 
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Glyph = ((System.Drawing.Image)(resources.GetObject("Przycisk_Odswiez.Glyph")));
            this.Przycisk_Odswiez.Id = 0;
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // Przycisk_Dodaj
            // 
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Dodaj.Glyph = ((System.Drawing.Image)(resources.GetObject("Przycisk_Dodaj.Glyph")));
            this.Przycisk_Dodaj.Id = 1;
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            // 
            // Przycisk_Modyfikuj
            // 
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Modyfikuj.Glyph = ((System.Drawing.Image)(resources.GetObject("Przycisk_Modyfikuj.Glyph")));
            this.Przycisk_Modyfikuj.Id = 2;
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
            // 
            // Przycisk_Usun
            // 
            this.Przycisk_Usun.Caption = "Usuń";
            this.Przycisk_Usun.Glyph = ((System.Drawing.Image)(resources.GetObject("Przycisk_Usun.Glyph")));
            this.Przycisk_Usun.Id = 3;
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Wydruki";
            this.MenuEksportuj.Id = 4;
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj_ExportAs_XLS_BarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj_ExportAs_RTF_BarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj_ExportAs_PDF_BarButtonItem)});
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 5;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(MenuDrukuj_ItemEksportAs_Podglad_BarButtonItem)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuEksportuj_ExportAs_XLS_BarButtonItem
            // 
            MenuEksportuj_ExportAs_XLS_BarButtonItem.Caption = "Eksportuj jako XLS";
            MenuEksportuj_ExportAs_XLS_BarButtonItem.Id = 6;
            MenuEksportuj_ExportAs_XLS_BarButtonItem.Name = "MenuEksportuj_ExportAs_XLS_BarButtonItem";
            // 
            // MenuEksportuj_ExportAs_RTF_BarButtonItem
            // 
            MenuEksportuj_ExportAs_RTF_BarButtonItem.Caption = "Eksportuj jako RTF";
            MenuEksportuj_ExportAs_RTF_BarButtonItem.Id = 7;
            MenuEksportuj_ExportAs_RTF_BarButtonItem.Name = "MenuEksportuj_ExportAs_RTF_BarButtonItem";
            // 
            // MenuEksportuj_ExportAs_PDF_BarButtonItem
            // 
            MenuEksportuj_ExportAs_PDF_BarButtonItem.Caption = "Eksportuj jako PDF";
            MenuEksportuj_ExportAs_PDF_BarButtonItem.Id = 8;
            MenuEksportuj_ExportAs_PDF_BarButtonItem.Name = "MenuEksportuj_ExportAs_PDF_BarButtonItem";
            // 
            // MenuDrukuj_ItemEksportAs_Podglad_BarButtonItem
            // 
            MenuDrukuj_ItemEksportAs_Podglad_BarButtonItem.Caption = "Eksportuj jako Podgląd";
            MenuDrukuj_ItemEksportAs_Podglad_BarButtonItem.Id = 9;
            MenuDrukuj_ItemEksportAs_Podglad_BarButtonItem.Name = "MenuDrukuj_ItemEksportAs_Podglad_BarButtonItem";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(790, 33);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 363);
            this.barDockControlBottom.Size = new System.Drawing.Size(790, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 33);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 330);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(790, 33);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 330);
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.EmbeddedNavigator.Name = "";
            this.Lista.ExportMode = DevExpress.Export.ExportType.DataAware;
            this.Lista.Location = new System.Drawing.Point(0, 33);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(790, 330);
            this.Lista.TabIndex = 8;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.WidokListy.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(190)))));
            this.WidokListy.Appearance.FocusedRow.BorderColor = System.Drawing.SystemColors.Highlight;
            this.WidokListy.Appearance.FocusedRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.WidokListy.Appearance.FocusedRow.Options.UseBackColor = true;
            this.WidokListy.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.WidokListy.Appearance.FocusedRow.Options.UseForeColor = true;
            this.WidokListy.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gainsboro;
            this.WidokListy.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.Gainsboro;
            this.WidokListy.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.Silver;
            this.WidokListy.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.WidokListy.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.WidokListy.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.WidokListy.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.WidokListy.Appearance.HorzLine.BackColor = System.Drawing.Color.Gray;
            this.WidokListy.Appearance.HorzLine.Options.UseBackColor = true;
            this.WidokListy.Appearance.VertLine.BackColor = System.Drawing.Color.Gray;
            this.WidokListy.Appearance.VertLine.Options.UseBackColor = true;
            this.WidokListy.ColumnPanelRowHeight = 30;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumer,
            this.colDataWystawienia,
            this.colMiesiac_Nazwa,
            this.colWytworca,
            this.colZbierajacy});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsCustomization.AllowGroup = false;
            this.WidokListy.OptionsView.ColumnAutoWidth = false;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            this.WidokListy.OptionsView.ShowIndicator = false;
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            // 
            // colNumer
            // 
            this.colNumer.AppearanceHeader.Options.UseTextOptions = true;
            this.colNumer.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colNumer.Caption = " Numer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.OptionsColumn.FixedWidth = true;
            this.colNumer.OptionsColumn.ReadOnly = true;
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            this.colNumer.Width = 120;
            // 
            // colDataWystawienia
            // 
            this.colDataWystawienia.AppearanceHeader.Options.UseTextOptions = true;
            this.colDataWystawienia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colDataWystawienia.Caption = "Data wystawienia";
            this.colDataWystawienia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataWystawienia.DisplayFormat.FormatString = "d";
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataWystawienia.GroupFormat.FormatString = "d";
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.OptionsColumn.FixedWidth = true;
            this.colDataWystawienia.OptionsColumn.ReadOnly = true;
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 1;
            this.colDataWystawienia.Width = 120;
            // 
            // colMiesiac_Nazwa
            // 
            this.colMiesiac_Nazwa.AppearanceHeader.Options.UseTextOptions = true;
            this.colMiesiac_Nazwa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colMiesiac_Nazwa.Caption = " Miesiąc";
            this.colMiesiac_Nazwa.FieldName = "Miesiac_Nazwa";
            this.colMiesiac_Nazwa.Name = "colMiesiac_Nazwa";
            this.colMiesiac_Nazwa.OptionsColumn.FixedWidth = true;
            this.colMiesiac_Nazwa.OptionsColumn.ReadOnly = true;
            this.colMiesiac_Nazwa.Visible = true;
            this.colMiesiac_Nazwa.VisibleIndex = 2;
            this.colMiesiac_Nazwa.Width = 269;
            // 
            // colWytworca
            // 
            this.colWytworca.AppearanceHeader.Options.UseTextOptions = true;
            this.colWytworca.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colWytworca.Caption = "Wytwórca";
            this.colWytworca.FieldName = "Wytworca";
            this.colWytworca.Name = "colWytworca";
            this.colWytworca.OptionsColumn.FixedWidth = true;
            this.colWytworca.OptionsColumn.ReadOnly = true;
            this.colWytworca.Visible = true;
            this.colWytworca.VisibleIndex = 4;
            this.colWytworca.Width = 360;
            // 
            // colZbierajacy
            // 
            this.colZbierajacy.AppearanceHeader.Options.UseTextOptions = true;
            this.colZbierajacy.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colZbierajacy.Caption = "Odbierający";
            this.colZbierajacy.FieldName = "Zbierajacy";
            this.colZbierajacy.Name = "colZbierajacy";
            this.colZbierajacy.OptionsColumn.FixedWidth = true;
            this.colZbierajacy.OptionsColumn.ReadOnly = true;
            this.colZbierajacy.Visible = true;
            this.colZbierajacy.VisibleIndex = 3;
            this.colZbierajacy.Width = 360;
            // 
            // DPU_Lista
            // 
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(790, 363);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DPU_Lista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Odpady Medyczne";
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion

        /// <summary>
        /// Builds a description of the selection from the form's Text. With no rows it uses Zero.
        /// When a data row has focus, it uses Ktory with that row handle. Otherwise, for example
        /// with negative handles such as group rows, it uses Ile with the row count. The uint cast
        /// only happens on non-negative handles.
        /// </summary>
        private string OpisZaznaczenia()
        {
            return Przeliczenia.ModyfikujTekst(Text, 
                Dane.Count == 0 
                    ? Nazwy.Liczby.Zero 
                    : WidokListy.FocusedRowHandle >= 0 
                        ? Nazwy.Liczby.Ktory((uint) WidokListy.FocusedRowHandle) 
                        : Nazwy.Liczby.Ile(Nazwy.Mianowniki.Dopelniacz, (uint) Dane.Count), Przeliczenia.Styl.NieprzesadzanieLiter, 
                Nazwy.SlownePizma.DuszosLower)
                + " " + Przeliczenia.ModyfikujTekst((Dane.Count == 1 
                    ? Nazwy.Slowa.Wpis 
                    : Nazwy.Slowa.Wpisy),
                    WidokListy.FocusedRowHandle < 0 
                        ? Dane.Count == 1
                            ? Nazwy.Odmiany.P1 
                            : Nazwy.Odmiany.N5 
                        : Nazwy.Odmiany.N1,
                    Przeliczenia.Styl.NieprzesadzanieLiter, 
                    Nazwy.SlownePizma.DuszosLower);
        }
    }
}
namespace Allemex.Odpady.Medyczne {

	/// <summary>
	/// One distinct address taken from a document's containers, with its 1-based position in the
	/// Miejsca list.
	/// </summary>
	public class DPU_Miejsce {
		#region Properties


		public int Lp { get; set; }

		public string Wojewodztwo { get; set; }

		public string Gmina { get; set; }

		public string Miejscowosc { get; set; }

		public string Ulica { get; set; }

		public string NrDomu { get; set; }

		public string NrLokalu { get; set; }

		public string KodPocztowy { get; set; }
		#endregion
	}
}
