/*
 * Edits one container-placement confirmation (PotwierdzenieWystawieniaKontenera) in a window whose
 * controls and layout are all built in code. The caller sets xModel and Sesja before showing it.
 * Load copies the model's fields into the editors and binds the confirmation's lines to the grid.
 * Picking a contractor, container or vehicle in a look-up loads that record from Sesja by key and
 * assigns it on the model at once, while the driver look-up only fills a text box. Lines are
 * created, edited and deleted in the same session through PWK_Pozycja_Okno, and OK saves through
 * ZapiszAn before closing.
 */
namespace Allemex.Odpady {
    using System;
    using System.ComponentModel; 
    using System.Windows.Forms;
    using System.Data.OleDb;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using DevExpress.XtraEditors;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using Newtonsoft.Json;

    public partial class PWKOkno : DevExpress.XtraEditors.XtraForm {
        
        /// <summary>
        /// Holds the bar manager and the popup menu, which are created with it, and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        private DevExpress.XtraEditors.SimpleButton PrzyciskWybierzKontener;
        
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        private DevExpress.XtraEditors.DateEdit DataWstawienia;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

        private DevExpress.XtraEditors.DateEdit DataOdbioru;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

        private DevExpress.XtraEditors.CalcEdit WagaBrutto;

        private DevExpress.XtraEditors.CalcEdit WagaTara;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;

        private DevExpress.XtraEditors.MemoEdit Notatka;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;

        private DevExpress.XtraEditors.TextEdit Pojazd_NumerRejestracyjny;

        private DevExpress.XtraEditors.TextEdit Kierowca;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;

        private DevExpress.XtraEditors.TextEdit Numer;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;

        private DevExpress.XtraEditors.CheckEdit Odebrano;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;

        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKierowce;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;

        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzSamochod;

        private DevExpress.XtraLayout.LayoutControlItem Link_WybierzSamochod_Kontener;

        private DevExpress.XtraEditors.DateEdit PrzewidywanaDataOdbioru;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;

        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;

        private DevExpress.XtraEditors.TextEdit Miasto;

        private DevExpress.XtraEditors.TextEdit KodPocztowy;

        private DevExpress.XtraEditors.TextEdit Ulica;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;

        private DevExpress.XtraEditors.TextEdit NumerLokalu;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        
        /// <summary>
        /// Data source of the contractor look-up. Dane_Kierowcy lists the same xKontrahent type for
        /// the driver look-up.
        /// </summary>
        private XPCollection Kontrahenci;

        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKontrahent;

        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;

        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta2;

        private DevExpress.XtraGrid.Columns.GridColumn colNazwa3;

        private DevExpress.XtraGrid.Columns.GridColumn colMiasto2;

        private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;

        private DevExpress.XtraGrid.Columns.GridColumn colUlica2;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

        private DevExpress.XtraEditors.HyperLinkEdit Link_DodajKontrahenta;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;

        private DevExpress.XtraEditors.HyperLinkEdit LinkWybierzKontrahenta;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        
        private DevExpress.XtraRichEdit.RichEditControl KontrahentInfo;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;

        private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;

        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;

        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKontener;

        private XPCollection Dane_Kontenery;

        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;

        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;

        private DevExpress.XtraGrid.Columns.GridColumn colPojemnosc;

        private DevExpress.XtraGrid.Columns.GridColumn colNumerEwidencyjny;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        private DevExpress.XtraEditors.TextEdit Kontener_Info;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;

        private DevExpress.XtraEditors.SimpleButton Przycisk_Dodaj;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;

        private DevExpress.XtraEditors.SimpleButton Przycisk_Modyfikuj;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;

        private DevExpress.XtraEditors.SimpleButton Przycisk_Usun;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;

        private DevExpress.XtraGrid.GridControl Lista;

        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;

        private XPCollection Dane_Pojazdy;

        private DevExpress.XtraEditors.TextEdit Pojazd_Nazwa;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;

        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;

        private XPCollection Dane_Kierowcy;

        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbPojazd;

        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;

        private DevExpress.XtraGrid.Columns.GridColumn colNumer;

        private DevExpress.XtraGrid.Columns.GridColumn colSamochod;

        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKierowca;

        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;

        private DevExpress.XtraEditors.CalcEdit WagaNetto;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;

        private DevExpress.XtraEditors.CheckEdit GotowyDoOdebrania;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;

        private DevExpress.XtraEditors.DropDownButton Przycisk_Drukowanie;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;

        private DevExpress.XtraBars.PopupMenu MenuDrukuj;

        private DevExpress.XtraBars.BarManager barManager1;

        private DevExpress.XtraBars.BarDockControl barDockControlTop;

        private DevExpress.XtraBars.BarDockControl barDockControlBottom;

        private DevExpress.XtraBars.BarDockControl barDockControlLeft;

        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        /// <summary>
        /// The one item placed in MenuDrukuj; clicking it runs Drukowanie_Drukuj_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Drukuj;
        
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Podglad;
        
        public PWKOkno() {
            this.InitializeComponent();
        }

        /// <summary>
        /// The confirmation being edited; set it before showing the window. With a null model, Load
        /// fills only the number, the series and today's date, then stops. The look-up handlers and
        /// printing dereference it, and adding a line needs the list read from it.
        /// </summary>
        public PotwierdzenieWystawieniaKontenera xModel { get; set; }
        
        /// <summary>
        /// Unit of work that look-up records are fetched from by key and that new lines and
        /// contractors are created in. It should be the session xModel lives in, because XPO does
        /// not allow linking objects from different sessions.
        /// </summary>
        public DevExpress.Xpo.UnitOfWork Sesja { get; set; }
        
        /// <summary>The container picked in the containers' list.</summary>
        private void PrzyciskWybierzKontener_Click(object sender, System.EventArgs e) {
            // The list window is disposed by the using block. Only an OK with a chosen container
            // changes the look-up. Setting its EditValue runs cmbKontener_EditValueChanged, which
            // assigns the container on the model.
            using (ListaKontenerow_Okno Lista = new ListaKontenerow_Okno())
                if (Lista.ShowDialog(this) == System.Windows.Forms.DialogResult.OK && Lista.xModel != null)
                    cmbKontener.EditValue = Lista.xModel.Oid;
        }

        /// <summary>
        /// Saves with the same call as OK but leaves the window open, and returns whatever ZapiszAn
        /// returns.
        /// </summary>
        public bool ZapiszDokument() {
            return ZapiszAn("Doc");
        }
        
        /// <summary>
        /// The window closes only when ZapiszAn returns true; on false it stays open with the edits
        /// in place.
        /// </summary>
        private void PrzyciskOK_Click(object sender, System.EventArgs e) {
            if (ZapiszAn("Doc"))
                Close();
        }
        
        private void PWKOkno_Load(object sender, System.EventArgs e) {
            Allemex.Dodatki.Core.WczytajUstawieniaOkna(this);
            // The lines read once (Pozycje is rebuilt from the store on each read); lines added here join this list.
            PozycjeOkna = xModel?.Pozycje;
            // The grid is bound to the window's own list, so the line buttons below change what it
            // shows.
            Lista.DataSource = PozycjeOkna;
            Numer.Text = xModel?.Numer;
            SeriaPWK.Wybierz(cmbSeria, xModel?.Seria);
            if (xModel?.Seria != null) cmbSeria.EditValue = xModel.Seria.Seria;
            // A null model, or a DataWstawienia still at DateTime.MinValue, starts with today's
            // date; any other stored date is shown as it is.
            DataWstawienia.DateTime = xModel == null || xModel.DataWstawienia == System.DateTime.MinValue ? System.DateTime.Today : xModel.DataWstawienia;
            // Without a model nothing more can be shown, since every line below reads its fields.
            if (xModel == null) return;
            // the stored contractor and container in their look-ups (each shows its data as when picked)
            if (xModel.Kontrahent != null) cmbKontrahent.EditValue = xModel.Kontrahent.Oid;
            if (xModel.Kontener != null) cmbKontener.EditValue = xModel.Kontener.Oid;
            // the stored fields, each in its box (a date never set stays empty)
            PrzewidywanaDataOdbioru.EditValue = xModel.PrzewidywanaDataOdbioru == System.DateTime.MinValue ? null : (object)xModel.PrzewidywanaDataOdbioru;
            DataOdbioru.EditValue = xModel.DataOdbioru == System.DateTime.MinValue ? null : (object)xModel.DataOdbioru;
            Odebrano.Checked = xModel.Odebrany;
            GotowyDoOdebrania.Checked = xModel.GotowyDoOdebrania;
            Ulica.Text = xModel.Ulica;
            NumerLokalu.Text = xModel.NumerLokalu;
            KodPocztowy.Text = xModel.KodPocztowy;
            Miasto.Text = xModel.Miasto;
            // The vehicle and driver look-ups are not set here. Only the stored text is shown, so
            // cmbPojazd and cmbKierowca start empty.
            Pojazd_NumerRejestracyjny.Text = xModel.NumerRejestracyjny;
            Pojazd_Nazwa.Text = xModel.Pojazd_Nazwa;
            Kierowca.Text = xModel.DaneKierowcy;
            WagaBrutto.Value = xModel.WagaBrutto;
            WagaTara.Value = xModel.WagaTara;
            // WagaNetto is disabled in InitializeComponent, so the stored value is only shown. No
            // handler in this window recomputes it from brutto and tara.
            WagaNetto.Value = xModel.WagaNetto;
            Notatka.Text = xModel.Notatka;
        }

        /// <summary>
        /// Null when the window has no model. Add and Remove change this collection directly, so
        /// the bound grid follows without rebinding.
        /// </summary>
        private XPCollection<PWK_Pozycja> PozycjeOkna;

        private void Drukowanie_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The only print action; it passes false to the model's Drukuj and makes no ZapiszAn
            // call first, so it works on the model as it is now.
            xModel.Drukuj(false);
        }
        
        /// <summary>The vehicle picked in the cars' dictionary (Samochody - słownik): its registration number and name go on the confirmation.</summary>
        private void Link_WybierzSamochod_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e) {
            using (var Wybor = new Allemex.Kontrahenci.Slownik_Samochod_Lista())
            {
                // Cancel, or closing without a selection, leaves both the model and the text boxes
                // untouched.
                if (Wybor.ShowDialog(this) != DialogResult.OK || Wybor.xModel == null) return;
                // The chained assignment writes the same string to the text box and to the model,
                // so the model holds it before OK is pressed.
                xModel.NumerRejestracyjny = Pojazd_NumerRejestracyjny.Text = Wybor.xModel.Numer;
                xModel.Pojazd_Nazwa = Pojazd_Nazwa.Text = Wybor.xModel.Nazwa;
            }
        }

        private void cmbKontrahent_EditValueChanged(object sender, System.EventArgs e) {
            // Value is compared with -9999. Anything above it is taken as a contractor key and
            // loaded from Sesja, exactly -9999 starts adding a new contractor, and anything below
            // is ignored.
            if (cmbKontrahent.Value > -9999)
            {
                // The record comes from Sesja and replaces the model's contractor at once, not on
                // OK.
                xModel.Kontrahent = (Allemex.Kontrahenci.xKontrahent)Sesja.GetObjectByKey(typeof(Allemex.Kontrahenci.xKontrahent), cmbKontrahent.Value);

                // The contractor's name and address are shown in its information box.
                KontrahentInfo.Text = xModel.Kontrahent.Nazwa + "\r\n\r\n" +
                                                 xModel.Kontrahent.Ulica + " " + xModel.Kontrahent.NumerDomu + " " + xModel.Kontrahent.NumerLokalu + ", " +
                                                 xModel.Kontrahent.KodPocztowy + " " + xModel.Kontrahent.Miasto;
            }
            else if (cmbKontrahent.Value == -9999)
            {
                // The add-contractor handler never reads its arguments, so it is called directly
                // with nulls.
                Link_DodajKontrahenta_OpenLink(null, null);
            }
        }
        
        private void Link_DodajKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e) {

            Start(this, () =>
            {
                // Created in Sesja, the window's unit of work, so the look-up handler can later
                // fetch it from the same session by its Oid.
                Allemex.Kontrahenci.xKontrahent Odbiorca = new Allemex.Kontrahenci.xKontrahent(Sesja);

                // Each default is found by its Symbol. FindObject returns null when no record
                // matches, which leaves that reference empty.
                Odbiorca.StatusAktywnosci = Odbiorca.Session.FindObject<POP_NS_McP_StatusAktywnosci>(new OperandProperty("Symbol") == "Aktywny");
                Odbiorca.FormaWlasnosci = Odbiorca.Session.FindObject<POP_NS_McP_FormaWlasnosci>(new OperandProperty("Symbol") == "1");
                Odbiorca.FormaWlasnosci = Odbiorca.Session.FindObject<POP_NS_McP_FormaWlasnosci>(new OperandProperty("Symbol") == "1");

                // JednostkaJST is set before Seria because the series lookup below filters on
                // Jednostka equal to it.
                Odbiorca.JednostkaJST = Allemex.Dodatki.Core.DaneProgramu.PPSN.Podmiot;

                Odbiorca.Seria = Odbiorca.Session.FindObject<POP_NS_McP_Seria>(new OperandProperty("Jednostka") == Odbiorca.JednostkaJST);

                Odbiorca.Sekcja = Odbiorca.Session.FindObject<McPC_JednostkaOrganizacyjna>(new BinaryOperator("Symbol", "3"));
                Odbiorca.Template = Allemex.Dodatki.Core.Program_Parametry.MK_Dowody_Template;
                Odbiorca.Miasto = "Przykladowo";
                Odbiorca.KodPocztowy = "00-001";

                // When this callback runs, the new contractor's key goes into the look-up. Its
                // EditValueChanged handler then assigns the contractor on the model and fills the
                // info box.
                Start(Odbiorca, () => { cmbKontrahent.EditValue = Odbiorca.Oid; });
                
            });
        }
        
        private void LinkWybierzKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e) {
            // The chosen contractor's key is put into the look-up, and
            // cmbKontrahent_EditValueChanged assigns it and fills the info box.
            Allemex.Kontrahenci.xKontrahent Odbiorca = SI.WybierzKontrahenta();
            cmbKontrahent.EditValue = Odbiorca.Oid;
        }
        
        private void cmbKontener_EditValueChanged(object sender, System.EventArgs e) {
            // Same rule as the contractor look-up: a value above -9999 is a container key, and
            // exactly -9999 runs the add-container handler.
            if (cmbKontener.Value > -9999)
            {
                xModel.Kontener = (Kontener)Sesja.GetObjectByKey(typeof(Kontener), cmbKontener.Value);
                
                // Example: a container 6 long, 2.5 wide and 1.5 high shows its size as
                // 6.00x2.50x1.50. The n2 format follows the current culture, so a Polish culture
                // writes 6,00x2,50x1,50.
                Kontener_Info.Text = xModel.Kontener.Nazwa + "\r\n\r\nWłaściciel: " + xModel.Kontener.Wlasciciel + "\r\n\r\n" +
                                     xModel.Kontener.Prop_Dlugosc.ToString("n2") + "x" + xModel.Kontener.Prop_Szerokosc.ToString("n2") + "x" + xModel.Kontener.Prop_Wysokosc.ToString("n2");
            }
            else if (cmbKontener.Value == -9999)
            {
                PrzyciskDodajKontener_Click(null, null);
            }
        }
        
        private void Przycisk_Dodaj_Click(object sender, System.EventArgs e) {
            // A new line of the confirmation in the window's session: kept when its window ends with OK.
            PWK_Pozycja pozycja = new PWK_Pozycja(Sesja) { Dokument = xModel };
            // Only an OK in the line window adds the line to the list. Otherwise it is deleted,
            // because it was already created in Sesja with Dokument set.
            if (EdytujPozycje(pozycja)) PozycjeOkna.Add(pozycja);
            else pozycja.Delete();
        }
        
        private void Przycisk_Modyfikuj_Click(object sender, System.EventArgs e) {
            // Does nothing without a focused line. The dialog edits the PWK_Pozycja object itself,
            // and its result is not used here.
            if (WidokListy.GetFocusedRow() is PWK_Pozycja pozycja) EdytujPozycje(pozycja);
        }
        
        private void Przycisk_Usun_Click(object sender, System.EventArgs e) {
            // Goes on only with a focused line and a Yes to the delete question.
            if (!(WidokListy.GetFocusedRow() is PWK_Pozycja pozycja)) return;
            if (Komunikaty.Pytanie(Komunikaty.Slownik_PytanieOUsuniecie) != DialogResult.Yes) return;
            // The object is deleted in the session first, then removed from the bound list so the
            // grid stops showing it.
            pozycja.Delete();
            PozycjeOkna.Remove(pozycja);
        }

        private bool EdytujPozycje(PWK_Pozycja pozycja) {
            // The dialog edits the given line in place and is disposed on return; the result is
            // true only when it closed with OK.
            using (PWK_Pozycja_Okno okno = new PWK_Pozycja_Okno { xModel = pozycja })
                return okno.ShowDialog(this) == DialogResult.OK;
        }

        private void cmbPojazd_EditValueChanged(object sender, System.EventArgs e) {
            // Same rule again: a value above -9999 is a vehicle key, and exactly -9999 runs the
            // add-vehicle handler.
            if (cmbPojazd.Value > -9999)
            {
                xModel.Pojazd = (Pojazd)Sesja.GetObjectByKey(typeof(Pojazd), cmbPojazd.Value);
                
                // Overwrites Pojazd_Nazwa, which the car-dictionary link also writes, with the
                // vehicle's name, a blank line and the full name of its make.
                Pojazd_Nazwa.Text = xModel.Pojazd.Nazwa + "\r\n\r\n" +
                                                 xModel.Pojazd.Marka.NazwaPelna;

            }
            else if (cmbPojazd.Value == -9999)
            {
                PrzyciskDodajPojazd_Click(null, null);
            }
        }
        
        private void Link_WybierzKierowce_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e) {
            // Drivers are contractor rows (see cmbKierowca): picked as the contractor link picks one.
            Allemex.Kontrahenci.xKontrahent Kierowca = SI.WybierzKontrahenta();
            if (Kierowca != null) cmbKierowca.EditValue = Kierowca.Oid;
        }
        
        private void cmbKierowca_EditValueChanged(object sender, System.EventArgs e) {
            // Unlike the other look-ups, this one has no -9999 branch and assigns nothing on
            // xModel directly.
            if (cmbKierowca.Value > -9999)
            {
                // Drivers are Kontrahent rows; the chosen one's name and address fill the driver's
                // data box (stored as DaneKierowcy on OK).
                Allemex.Kontrahenci.xKontrahent Kierowca = (Allemex.Kontrahenci.xKontrahent)Sesja.GetObjectByKey(typeof(Allemex.Kontrahenci.xKontrahent), cmbKierowca.Value);

                // The local Kierowca hides the text-box field of the same name, so "this." is
                // needed to reach the box.
                this.Kierowca.Text = Kierowca.Nazwa + "\r\n\r\n" +
                                                 Kierowca.Ulica + " " + Kierowca.NumerDomu + " " + Kierowca.NumerLokalu + ", " +
                                                 Kierowca.KodPocztowy + " " + Kierowca.Miasto;
            }
        }
        
        /// <summary>
        /// Disposing components also disposes the bar manager and popup menu created with it,
        /// before the form itself is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((components != null)) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds every control in code, in this order: the read-only grid of lines, whose columns
        /// are bound by property name; the four look-ups, each bound to its XPCollection with Oid
        /// as ValueMember so that EditValue is a record key; the links and buttons with their
        /// handlers; the print drop-down; and the layout with four tabs. Numer and WagaNetto are
        /// disabled. Anuluj only sets DialogResult.Cancel, so when the form is shown modally it
        /// closes without calling ZapiszAn. Load is wired last.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.Kontrahenci = new XPCollection(typeof(Allemex.Kontrahenci.xKontrahent));
            this.Dane_Kontenery = new XPCollection(typeof(Kontener));
            this.Dane_Pojazdy = new XPCollection(typeof(Pojazd));
            this.Dane_Kierowcy = new XPCollection(typeof(Allemex.Kontrahenci.xKontrahent));
            this.cmbKontrahent = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.cmbKontener = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.cmbPojazd = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.cmbKierowca = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.Pojazd_NumerRejestracyjny = new DevExpress.XtraEditors.TextEdit();
            this.Kontener_Info = new DevExpress.XtraEditors.TextEdit();
            this.Pojazd_Nazwa = new DevExpress.XtraEditors.TextEdit();
            this.Numer = new DevExpress.XtraEditors.TextEdit { Name = "Numer", Enabled = false };
            this.cmbSeria = new DevExpress.XtraEditors.ComboBoxEdit { Name = "cmbSeria" };
            this.KontrahentInfo = new DevExpress.XtraRichEdit.RichEditControl { Name = "KontrahentInfo", ReadOnly = true, Height = 60 };
            this.DataWstawienia = new DevExpress.XtraEditors.DateEdit { Name = "DataWstawienia" };
            this.LinkWybierzKontrahenta = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_DodajKontrahenta = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_WybierzSamochod = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_WybierzKierowce = new DevExpress.XtraEditors.HyperLinkEdit();
            this.PrzyciskWybierzKontener = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.PopupMenu(this.components);
            this.Przycisk_Drukowanie = new DevExpress.XtraEditors.DropDownButton();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();

            // the confirmation's lines
            this.gridColumn2.Caption = "Nazwa towaru";
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.FieldName = "NazwaTowaru";
            this.gridColumn3.Caption = "Kod odpadu";
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.FieldName = "KodOdpadu";
            this.gridColumn4.Caption = "Ilość";
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.FieldName = "Ilosc";
            this.gridColumn5.Caption = "Wartość netto";
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.FieldName = "WartoscNetto";
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5 });
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.GridControl = this.Lista;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";

            // the look-ups: each lists its records by key (Oid)
            this.cmbKontrahent.Name = "cmbKontrahent";
            this.cmbKontrahent.Properties.DataSource = this.Kontrahenci;
            this.cmbKontrahent.Properties.ValueMember = "Oid";
            this.cmbKontrahent.Properties.DisplayMember = "Nazwa";
            this.cmbKontrahent.EditValueChanged += new System.EventHandler(this.cmbKontrahent_EditValueChanged);
            this.cmbKontener.Name = "cmbKontener";
            this.cmbKontener.Properties.DataSource = this.Dane_Kontenery;
            this.cmbKontener.Properties.ValueMember = "Oid";
            this.cmbKontener.Properties.DisplayMember = "Nazwa";
            this.cmbKontener.EditValueChanged += new System.EventHandler(this.cmbKontener_EditValueChanged);
            this.cmbPojazd.Name = "cmbPojazd";
            this.cmbPojazd.Properties.DataSource = this.Dane_Pojazdy;
            this.cmbPojazd.Properties.ValueMember = "Oid";
            this.cmbPojazd.Properties.DisplayMember = "NrRejestracyjny";
            this.cmbPojazd.EditValueChanged += new System.EventHandler(this.cmbPojazd_EditValueChanged);
            this.cmbKierowca.Name = "cmbKierowca";
            this.cmbKierowca.Properties.DataSource = this.Dane_Kierowcy;
            this.cmbKierowca.Properties.ValueMember = "Oid";
            this.cmbKierowca.Properties.DisplayMember = "Nazwa";
            this.cmbKierowca.EditValueChanged += new System.EventHandler(this.cmbKierowca_EditValueChanged);
            this.Pojazd_NumerRejestracyjny.Name = "Pojazd_NumerRejestracyjny";
            this.Kontener_Info.Name = "Kontener_Info";
            this.Pojazd_Nazwa.Name = "Pojazd_Nazwa";
            this.LinkWybierzKontrahenta.Name = "LinkWybierzKontrahenta";
            this.LinkWybierzKontrahenta.Text = "Wybierz kontrahenta";
            this.LinkWybierzKontrahenta.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.LinkWybierzKontrahenta_OpenLink);
            this.Link_DodajKontrahenta.Name = "Link_DodajKontrahenta";
            this.Link_DodajKontrahenta.Text = "Dodaj kontrahenta";
            this.Link_DodajKontrahenta.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_DodajKontrahenta_OpenLink);
            this.Link_WybierzSamochod.Name = "Link_WybierzSamochod";
            this.Link_WybierzSamochod.Text = "Wybierz samochód";
            this.Link_WybierzSamochod.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzSamochod_OpenLink);
            this.Link_WybierzKierowce.Name = "Link_WybierzKierowce";
            this.Link_WybierzKierowce.Text = "Wybierz kierowcę";
            this.Link_WybierzKierowce.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKierowce_OpenLink);
            this.PrzyciskWybierzKontener.Name = "PrzyciskWybierzKontener";
            this.PrzyciskWybierzKontener.Text = "Wybierz kontener";
            this.PrzyciskWybierzKontener.Click += new System.EventHandler(this.PrzyciskWybierzKontener_Click);
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.Text = "Dodaj";
            this.Przycisk_Dodaj.Click += new System.EventHandler(this.Przycisk_Dodaj_Click);
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.Text = "Modyfikuj";
            this.Przycisk_Modyfikuj.Click += new System.EventHandler(this.Przycisk_Modyfikuj_Click);
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.Text = "Usuń";
            this.Przycisk_Usun.Click += new System.EventHandler(this.Przycisk_Usun_Click);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            // printing
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.MenuDrukuj_Drukuj });
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Drukowanie_Drukuj_ItemClick);
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj) });
            this.MenuDrukuj.Manager = this.barManager1;
            this.Przycisk_Drukowanie.Text = "Drukowanie";
            this.Przycisk_Drukowanie.DropDownControl = this.MenuDrukuj;

            // the fields each with its caption, in a layout as the KP/KW windows lay theirs out
            this.DataOdbioru = new DevExpress.XtraEditors.DateEdit { Name = "DataOdbioru" };
            this.PrzewidywanaDataOdbioru = new DevExpress.XtraEditors.DateEdit { Name = "PrzewidywanaDataOdbioru" };
            this.Odebrano = new DevExpress.XtraEditors.CheckEdit { Name = "Odebrano", Text = "Odebrano" };
            this.GotowyDoOdebrania = new DevExpress.XtraEditors.CheckEdit { Name = "GotowyDoOdebrania", Text = "Gotowy do odebrania" };
            this.Ulica = new DevExpress.XtraEditors.TextEdit { Name = "Ulica" };
            this.NumerLokalu = new DevExpress.XtraEditors.TextEdit { Name = "NumerLokalu" };
            this.KodPocztowy = new DevExpress.XtraEditors.TextEdit { Name = "KodPocztowy" };
            this.Miasto = new DevExpress.XtraEditors.TextEdit { Name = "Miasto" };
            this.Kierowca = new DevExpress.XtraEditors.TextEdit { Name = "Kierowca" };
            this.WagaBrutto = new DevExpress.XtraEditors.CalcEdit { Name = "WagaBrutto" };
            this.WagaTara = new DevExpress.XtraEditors.CalcEdit { Name = "WagaTara" };
            this.WagaNetto = new DevExpress.XtraEditors.CalcEdit { Name = "WagaNetto", Enabled = false };
            this.Notatka = new DevExpress.XtraEditors.MemoEdit { Name = "Notatka", Height = 80 };
            this.Lista.Height = 200;
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Name = "layoutControl1", Dock = System.Windows.Forms.DockStyle.Fill };
            this.layoutControlGroup1 = this.layoutControl1.Root;
            this.layoutControlGroup2 = this.layoutControlGroup1.AddGroup("Dokument");
            this.layoutControlItem25 = this.layoutControlGroup2.AddItem("Seria", this.cmbSeria);
            this.layoutControlItem14 = this.layoutControlGroup2.AddItem("Numer", this.Numer);
            this.layoutControlItem6 = this.layoutControlGroup2.AddItem("Data wstawienia", this.DataWstawienia);
            this.layoutControlItem18 = this.layoutControlGroup2.AddItem("Przewidywana data odbioru", this.PrzewidywanaDataOdbioru);
            this.layoutControlItem7 = this.layoutControlGroup2.AddItem("Data odbioru", this.DataOdbioru);
            this.layoutControlItem36 = this.layoutControlGroup2.AddItem("", this.GotowyDoOdebrania);
            this.layoutControlItem15 = this.layoutControlGroup2.AddItem("", this.Odebrano);
            this.layoutControlItem5 = this.layoutControlGroup2.AddItem("Kontrahent", this.cmbKontrahent);
            this.layoutControlItem24 = this.layoutControlGroup2.AddItem("", this.LinkWybierzKontrahenta);
            this.layoutControlItem13 = this.layoutControlGroup2.AddItem("", this.Link_DodajKontrahenta, this.layoutControlItem24, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlItem27 = this.layoutControlGroup2.AddItem("Dane kontrahenta", this.KontrahentInfo);
            this.tabbedControlGroup1 = this.layoutControlGroup1.AddTabbedGroup();
            this.layoutControlGroup6 = this.tabbedControlGroup1.AddTabPage("Pozycje");
            this.layoutControlItem31 = this.layoutControlGroup6.AddItem("", this.Lista);
            this.layoutControlItem28 = this.layoutControlGroup6.AddItem("", this.Przycisk_Dodaj);
            this.layoutControlItem29 = this.layoutControlGroup6.AddItem("", this.Przycisk_Modyfikuj);
            this.layoutControlItem30 = this.layoutControlGroup6.AddItem("", this.Przycisk_Usun);
            this.layoutControlGroup5 = this.tabbedControlGroup1.AddTabPage("Miejsce wstawienia");
            this.layoutControlItem20 = this.layoutControlGroup5.AddItem("Ulica", this.Ulica);
            this.layoutControlItem23 = this.layoutControlGroup5.AddItem("Numer lokalu", this.NumerLokalu);
            this.layoutControlItem21 = this.layoutControlGroup5.AddItem("Kod pocztowy", this.KodPocztowy);
            this.layoutControlItem22 = this.layoutControlGroup5.AddItem("Miasto", this.Miasto);
            this.layoutControlGroup4 = this.tabbedControlGroup1.AddTabPage("Kontener i transport");
            this.layoutControlItem4 = this.layoutControlGroup4.AddItem("Kontener", this.cmbKontener);
            this.layoutControlItem3 = this.layoutControlGroup4.AddItem("", this.PrzyciskWybierzKontener);
            this.layoutControlItem26 = this.layoutControlGroup4.AddItem("Dane kontenera", this.Kontener_Info);
            this.layoutControlItem34 = this.layoutControlGroup4.AddItem("Pojazd", this.cmbPojazd);
            this.Link_WybierzSamochod_Kontener = this.layoutControlGroup4.AddItem("", this.Link_WybierzSamochod);
            this.layoutControlItem11 = this.layoutControlGroup4.AddItem("Nr rejestracyjny", this.Pojazd_NumerRejestracyjny);
            this.layoutControlItem32 = this.layoutControlGroup4.AddItem("Nazwa pojazdu", this.Pojazd_Nazwa);
            this.layoutControlItem33 = this.layoutControlGroup4.AddItem("Kierowca", this.cmbKierowca);
            this.layoutControlItem17 = this.layoutControlGroup4.AddItem("", this.Link_WybierzKierowce);
            this.layoutControlItem12 = this.layoutControlGroup4.AddItem("Dane kierowcy", this.Kierowca);
            this.layoutControlGroup3 = this.tabbedControlGroup1.AddTabPage("Ważenie i uwagi");
            this.layoutControlItem9 = this.layoutControlGroup3.AddItem("Waga brutto", this.WagaBrutto);
            this.layoutControlItem8 = this.layoutControlGroup3.AddItem("Waga tara", this.WagaTara);
            this.layoutControlItem35 = this.layoutControlGroup3.AddItem("Waga netto", this.WagaNetto);
            this.layoutControlItem10 = this.layoutControlGroup3.AddItem("Notatka", this.Notatka);
            // Drukowanie, OK and Anuluj share the last row
            this.layoutControlItem37 = this.layoutControlGroup1.AddItem("", this.Przycisk_Drukowanie);
            this.layoutControlItem1 = this.layoutControlGroup1.AddItem("", this.PrzyciskOK, this.layoutControlItem37, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlItem2 = this.layoutControlGroup1.AddItem("", this.PrzyciskAnuluj, this.layoutControlItem1, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.Controls.Add(this.layoutControl1);
            this.ClientSize = new System.Drawing.Size(640, 700);
            this.Name = "PWKOkno";
            this.Text = "Potwierdzenie wystawienia kontenera";
            this.Load += new System.EventHandler(this.PWKOkno_Load);
        }
    }
}
