/*
 * Builds and saves one municipal waste transfer card (KPOK) from a dialog. On load the form opens
 * its own UnitOfWork and binds the contractor combos, the vehicle and waste-code grids, and the
 * branch and commune lists to it. The picker buttons open selection windows, and their results
 * come back by setting combo edit values or by focusing grid rows by Oid. The two contractor
 * combos' change handlers mirror the receiver and carrier into fields, and picking a receiver
 * reloads its places of business as addresses. OK builds the card in the same session, optionally
 * links its KEOK card, commits and closes; Cancel commits nothing.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Menu;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Repository;

using DevExpress.Data.Filtering;

using Allemex.Dodatki;

using System.Net.Http;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit;

using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraReports.UI;

using System.Security.Policy;
using Allemex.Kontrahenci.GUI;
using Allemex.Kontrahenci;
using DevExpress.Xpo;
using System.Security.AccessControl;
using Allemex.Odpady.GUI;
using Allemex.Odpady.Model;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms.VisualStyles;
using DevExpress.Xpo.DB;
using DevExpress.Utils.Drawing.Helpers;

using DevExpress.XtraTab;
using DevExpress.Utils;

using Allemex.Dodatki.Interfejs;
using DevExpress.XtraMap;

namespace Allemex.Odpady.GUI.Komunalne
{
    public class KPOK_Generator : dsXtraForm
    {

        /// <summary>
        /// Created in the Load handler and shared by every collection, lookup and the new card. It
        /// must exist before any combo handler or OK runs, and it is committed only in the OK
        /// handler.
        /// </summary>
        UnitOfWork Sesja;

        /// <summary>
        /// Kept in step with cmbKontrahent and cmbTransportujacy by their EditValueChanged
        /// handlers. Przycisk_OK_Click copies them onto the card, so they hold null whenever the
        /// combo holds no contractor.
        /// </summary>
        xKontrahent Przejmujacy;
        xKontrahent Transportujacy;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl KodyOdpadow_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView KodyOdpadow_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.Xpo.XPServerCollectionSource Dane_Kontrahenci;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNIP;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraRichEdit.RichEditControl Kontrahent_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.GridControl Pojazdy_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Pojazdy_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.CheckEdit NieruchomosciNiezamieszkane;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.CheckEdit Ustawienia_Zatwierdz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.CheckEdit Ustawienia_GenerujPotwierdzenie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraRichEdit.RichEditControl Transportujacy_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.MemoEdit InformacjeDodatkowe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.CheckEdit Ustawienia_KodEx;
        private DevExpress.XtraEditors.TextEdit Ustawienia_KodEx_Opis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.CheckEdit Ustawienia_KEOK_WiazAutomatycznie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Pojazdy_Lista;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton cmbKontrahent_Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.SimpleButton cmbTransportujacy_Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.SimpleButton Przycisk_KatalogOdpadow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.Xpo.XPCollection Dane_Pojazdy;
        private DevExpress.Xpo.XPCollection Dane_KatalogOdpadow;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTyp;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.DateEdit PlanowanaDataTransportu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.CalcEdit MasaOdpadow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKontrahent_Adres;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKontrahent;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa1;
        private DevExpress.XtraGrid.Columns.GridColumn colNIP1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestrowy_BDO;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbTransportujacy;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa2;
        private DevExpress.XtraGrid.Columns.GridColumn colNIP2;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestrowy_BDO1;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto2;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGmina;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.ComboBoxEdit ObszarGminy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

        /// <summary>
        /// The designer setup runs here, and it also hooks KPOK_Generator_Load, so no data is bound
        /// until the form is shown.
        /// </summary>
        public KPOK_Generator()
        {

            InitializeComponent();

        }

        /// <summary>
        /// The choices in a unit of work of the window's own: contractors, vehicles, the waste
        /// catalogue, branches, communes and the card's kind; the transport planned for today.
        /// </summary>
        private void KPOK_Generator_Load(object sender, EventArgs e)
        {
            Sesja = new UnitOfWork(XpoDefault.DataLayer);
            // Each combo gets its own XPCollection of all contractors in the session, shown by
            // name, so the two edit values never share a selection object.
            foreach (var lista in new[] { cmbKontrahent, cmbTransportujacy })
            {
                lista.Properties.DataSource = new XPCollection<xKontrahent>(Sesja);
                lista.Properties.DisplayMember = "Nazwa";
            }
            Dane_Pojazdy.Session = Sesja;
            Dane_Pojazdy.ObjectType = typeof(Allemex.Odpady.Model.Pojazd_Tabor);
            Pojazdy_Lista.DataSource = Dane_Pojazdy;
            Dane_KatalogOdpadow.Session = Sesja;
            Dane_KatalogOdpadow.ObjectType = typeof(xKodOdpadu);
            KodyOdpadow_Lista.DataSource = Dane_KatalogOdpadow;
            // The branch and commune combos are filled with objects, not text, because OK reads
            // SelectedItem back as DefinicjaOddzialu and Gmina.
            Combo.Wypelnij(cmbOddzial, DefinicjaOddzialu.GenerujListe(Sesja), o => false);
            Combo.Wypelnij(cmbGmina, Allemex.Dodatki.Slowniki.Gmina.GenerujListe(Sesja), g => false);
            // Each TypKPO value becomes an item with its name as text and the enum value as the
            // item value. The image index -1 gives it no image, and the value is what OK checks
            // with "is TypKPO".
            foreach (TypKPO typ in Enum.GetValues(typeof(TypKPO)))
                cmbTyp.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(typ.ToString(), typ, -1));
            // Przekazanie is both the starting kind and the fallback OK uses when the editor holds
            // no TypKPO.
            cmbTyp.EditValue = TypKPO.Przekazanie;
            // DateTime.Today has a zero time part, so a planned date left untouched carries no
            // clock time.
            PlanowanaDataTransportu.EditValue = DateTime.Today;
        }

        /// <summary>
        /// A municipal waste transfer card (KPOK) of the chosen kind, branch, receiver (and its
        /// place of business), carrier, commune, focused vehicle and waste code, planned date, mass
        /// and notes is stored; approved and confirmed now, and tied to its KEOK card, when those settings are ticked.
        /// </summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // A cleared date editor holds no DateTime, so the card falls back to today. Rok below
            // is taken from this planned date, not from the creation time.
            DateTime Data = PlanowanaDataTransportu.EditValue is DateTime d ? d : DateTime.Today;
            // Kod_Odpadu comes from the focused row of the code grid, so an empty grid gives null.
            // The vehicle number uses "?." and becomes null when no Pojazd_Tabor row is focused.
            // KodExRodzajOdpadu is null while Kod ex is unticked, even if text was typed, and the
            // address falls back to a key lookup when the selected item is not a place of
            // business.
            var Karta = new KPOK(Sesja)
            {
                Typ = cmbTyp.EditValue is TypKPO typ ? typ : TypKPO.Przekazanie,
                Oddzial = cmbOddzial.SelectedItem as DefinicjaOddzialu,
                NieruchomosciNiezamieszkane = NieruchomosciNiezamieszkane.Checked,
                Rok = Data.Year,
                Przejmujacy = Przejmujacy,
                Przejmujacy_Adres = cmbKontrahent_Adres.SelectedItem as xKontrahent_MiejsceDzialalnosci
                    ?? (cmbKontrahent_Adres.EditValue is int IdAdresu ? Sesja.GetObjectByKey<xKontrahent_MiejsceDzialalnosci>(IdAdresu) : null),
                Transportujacy = Transportujacy,
                Gmina = cmbGmina.SelectedItem as Allemex.Dodatki.Slowniki.Gmina,
                ObszarGminy = ObszarGminy.Text,
                KodEx = Ustawienia_KodEx.Checked,
                KodExRodzajOdpadu = Ustawienia_KodEx.Checked ? Ustawienia_KodEx_Opis.Text : null,
                Kod_Odpadu = KodyOdpadow_WidokListy.GetFocusedRow() as xKodOdpadu,
                NumerRejestracyjny = (Pojazdy_WidokListy.GetFocusedRow() as Allemex.Odpady.Model.Pojazd_Tabor)?.NumerRejestracyjny,
                DataUtworzenia = DateTime.Now,
                PlanowanaDataTransportu = Data,
                MasaOdpadow = MasaOdpadow.Value,
                Uwagi = InformacjeDodatkowe.Text,
            };
            // Each stamp reads DateTime.Now on its own, so the approval and confirmation times may
            // differ slightly from DataUtworzenia. An unticked box leaves its date unset.
            if (Ustawienia_Zatwierdz.Checked) Karta.DataZatwierdzenia = DateTime.Now;
            if (Ustawienia_GenerujPotwierdzenie.Checked) Karta.DataWygenerowaniaPotwierdzenia = DateTime.Now;
            // The municipal record card (KEOK) of the card's code and year, when one is kept.
            if (Ustawienia_KEOK_WiazAutomatycznie.Checked && Karta.Kod_Odpadu != null)
                Karta.KEOK = Sesja.FindObject<KEOK>(CriteriaOperator.Parse("KodOdpadu = ? And Rok = ?", Karta.Kod_Odpadu, Karta.Rok));
            // Saving and committing happen before the dialog result is set. If the commit throws,
            // the form stays open without DialogResult.OK.
            Karta.Save();
            Sesja.CommitChanges();
            DialogResult = DialogResult.OK;
            Close();
        }



        private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared or non-contractor edit value gives null, and the address combo is then
            // filled with an empty array. Otherwise only this contractor's places of business are
            // loaded, through a criteria query on Kontrahent in the same session.
            Przejmujacy = cmbKontrahent.EditValue as xKontrahent;
            // Its places of business are offered as the receiving address.
            Combo.Wypelnij(cmbKontrahent_Adres, Przejmujacy == null ? new xKontrahent_MiejsceDzialalnosci[0] : new XPCollection<xKontrahent_MiejsceDzialalnosci>(Sesja, new BinaryOperator("Kontrahent", Przejmujacy)).ToArray(), a => false);
        }

        private void cmbTransportujacy_EditValueChanged(object sender, EventArgs e)
        {
            // Only the field is updated; no address or other list depends on the carrier.
            Transportujacy = cmbTransportujacy.EditValue as xKontrahent;
        }

        private void cmbGmina_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Ustawienia_KodEx_CheckedChanged(object sender, EventArgs e)
        {
            // The description starts disabled in InitializeComponent and is enabled only while Kod
            // ex is ticked. OK ignores its text otherwise.
            Ustawienia_KodEx_Opis.Enabled = Ustawienia_KodEx.Checked;

        }

        private void Przycisk_Pojazdy_Lista_Click(object sender, EventArgs e)
        {

            // The vehicle list opens in selection mode, preselecting the row focused in this
            // form's grid. Owner keeps it tied to this window while it runs as a modal dialog.
            Allemex.Odpady.GUI.Komunalne.Pojazdy_Lista listaPojazdow = new Allemex.Odpady.GUI.Komunalne.Pojazdy_Lista();
            listaPojazdow.Pozwol_Wybierac = true;

            listaPojazdow.Wybrany_Element = Pojazdy_WidokListy.GetFocusedRow();
            listaPojazdow.Owner = this;

            if (listaPojazdow.ShowDialog() == DialogResult.OK)
            {    
                // Both returned vehicle kinds are mapped back by their Oid onto the focused row of
                // this form's grid. OK reads the registration number from that row.
                if (listaPojazdow.Wybrany_Element is Allemex.Odpady.Model.Pojazd_Tabor)
                    Pojazdy_WidokListy.FocusedRowHandle = Pojazdy_WidokListy.LocateByValue("Oid", (listaPojazdow.Wybrany_Element as Allemex.Odpady.Model.Pojazd_Tabor).Oid);
                else
                if(listaPojazdow.Wybrany_Element is Allemex.Odpady.Model.Pojazd_Waga)
                    Pojazdy_WidokListy.FocusedRowHandle = Pojazdy_WidokListy.LocateByValue("Oid", (listaPojazdow.Wybrany_Element as Allemex.Odpady.Model.Pojazd_Waga).Oid);
            }

           


        }

        private void cmbKontrahent_Wybierz_Click(object sender, EventArgs e)
        {

            // The contractor tree is opened in selection mode. It returns a company or one of its
            // places of business.
            Allemex.Kontrahenci.GUI.DrzewoKontrahentow drzewoKontrahentow = new Allemex.Kontrahenci.GUI.DrzewoKontrahentow();
            drzewoKontrahentow.Pozwol_Wybierac = true;

            if (drzewoKontrahentow.ShowDialog() == DialogResult.OK)
            {
                xKontrahent_MiejsceDzialalnosci wybrany = drzewoKontrahentow.Wybrany_Element as xKontrahent_MiejsceDzialalnosci;
                // A plain company is set directly. A place of business sets its company first,
                // which refills the address combo through cmbKontrahent_EditValueChanged, and only
                // then sets the address. Reversing the order would let the refill replace the
                // chosen address.
                if (drzewoKontrahentow.Wybrany_Element is xKontrahent kontrahent)
                    cmbKontrahent.EditValue = kontrahent;

                if (wybrany != null)
                {
                    cmbKontrahent.EditValue = wybrany.Kontrahent;
                    cmbKontrahent_Adres.EditValue = wybrany.KodMiejsceDzialalnosci;
                }


            };


        }

        private void cmbTransportujacy_Wybierz_Click(object sender, EventArgs e)
        {

            // The same contractor tree as for the receiving company. The company is the chosen
            // contractor or that of the chosen place of business.
            Allemex.Kontrahenci.GUI.DrzewoKontrahentow drzewoKontrahentow = new Allemex.Kontrahenci.GUI.DrzewoKontrahentow();
            drzewoKontrahentow.Pozwol_Wybierac = true;

            if (drzewoKontrahentow.ShowDialog() == DialogResult.OK)
            {
                object wybrany = drzewoKontrahentow.Wybrany_Element;
                // A place of business picked here counts only as its company; the carrier keeps no
                // address. An object of any other type makes "as" give null and clears the combo.
                cmbTransportujacy.EditValue = wybrany is xKontrahent_MiejsceDzialalnosci miejsce ? miejsce.Kontrahent : wybrany as xKontrahent;

            };


        }



        private void Przycisk_KatalogOdpadow_Click(object sender, EventArgs e)
        {
            // The waste catalogue window obtained for this session opens in selection mode. The
            // code picked there is focused in this form's code grid by its Oid, which is where OK
            // reads the card's code from.
            xKodyOdpadow lista = xKodyOdpadow.JedenObiekt(Sesja);
            lista.Pozwol_Wybor_Elementu = true;

            if (lista.ShowDialog() == DialogResult.OK)
            {
                KodyOdpadow_WidokListy.FocusedRowHandle = KodyOdpadow_WidokListy.LocateByValue("Oid", (lista.Wybrany_Element as xKodOdpadu).Oid);
            }

        }

        /// <summary>
        /// With disposing true, the designer's components container is disposed along with the
        /// form. On the finalizer path only the base runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, then wires the handlers, captions, grid columns and popup views.
        /// Each control is wrapped in a layout item labelled with its caption, or left unlabelled
        /// when the caption is empty. Anuluj carries DialogResult.Cancel and closes without saving,
        /// while OK has no dialog result of its own and relies on its click handler. The Load
        /// handler is hooked last, so the data is bound only once the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.KodyOdpadow_Lista = new DevExpress.XtraGrid.GridControl();
            this.KodyOdpadow_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dane_Kontrahenci = new DevExpress.Xpo.XPServerCollectionSource();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dsSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiasto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUlica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Kontrahent_Info = new DevExpress.XtraRichEdit.RichEditControl();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Pojazdy_Lista = new DevExpress.XtraGrid.GridControl();
            this.Pojazdy_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.NieruchomosciNiezamieszkane = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Ustawienia_Zatwierdz = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Ustawienia_GenerujPotwierdzenie = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Transportujacy_Info = new DevExpress.XtraRichEdit.RichEditControl();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.InformacjeDodatkowe = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Ustawienia_KodEx = new DevExpress.XtraEditors.CheckEdit();
            this.Ustawienia_KodEx_Opis = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Ustawienia_KEOK_WiazAutomatycznie = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Pojazdy_Lista = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.cmbKontrahent_Wybierz = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbTransportujacy_Wybierz = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_KatalogOdpadow = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Dane_Pojazdy = new DevExpress.Xpo.XPCollection();
            this.Dane_KatalogOdpadow = new DevExpress.Xpo.XPCollection();
            this.cmbTyp = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbOddzial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PlanowanaDataTransportu = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.MasaOdpadow = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbKontrahent_Adres = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbKontrahent = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNIP1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerRejestrowy_BDO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiasto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbTransportujacy = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNIP2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerRejestrowy_BDO1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiasto2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUlica1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbGmina = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ObszarGminy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();

            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            this.Ustawienia_KodEx.CheckedChanged += new System.EventHandler(this.Ustawienia_KodEx_CheckedChanged);
            this.Przycisk_Pojazdy_Lista.Click += new System.EventHandler(this.Przycisk_Pojazdy_Lista_Click);
            this.cmbKontrahent_Wybierz.Click += new System.EventHandler(this.cmbKontrahent_Wybierz_Click);
            this.cmbTransportujacy_Wybierz.Click += new System.EventHandler(this.cmbTransportujacy_Wybierz_Click);
            this.Przycisk_KatalogOdpadow.Click += new System.EventHandler(this.Przycisk_KatalogOdpadow_Click);
            this.cmbKontrahent.EditValueChanged += new System.EventHandler(this.cmbKontrahent_EditValueChanged);
            this.cmbTransportujacy.EditValueChanged += new System.EventHandler(this.cmbTransportujacy_EditValueChanged);
            this.cmbGmina.SelectedIndexChanged += new System.EventHandler(this.cmbGmina_SelectedIndexChanged);

            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmbKontrahent_Wybierz.Text = "Wybierz";
            this.cmbTransportujacy_Wybierz.Text = "Wybierz";
            this.Przycisk_Pojazdy_Lista.Text = "Lista pojazdów";
            this.Przycisk_KatalogOdpadow.Text = "Katalog odpadów";
            this.NieruchomosciNiezamieszkane.Properties.Caption = "Nieruchomości niezamieszkane";
            this.Ustawienia_KodEx.Properties.Caption = "Kod ex";
            this.Ustawienia_KEOK_WiazAutomatycznie.Properties.Caption = "Wiąż z KEOK automatycznie";
            this.Ustawienia_Zatwierdz.Properties.Caption = "Zatwierdź kartę";
            this.Ustawienia_GenerujPotwierdzenie.Properties.Caption = "Generuj potwierdzenie";
            this.Ustawienia_KodEx_Opis.Enabled = false;
            this.ObszarGminy.Properties.Items.AddRange(new[] { "miejski", "wiejski" });
            this.gridColumn1.FieldName = "Kod"; this.gridColumn1.Caption = "Kod odpadu"; this.gridColumn1.Visible = true;
            this.KodyOdpadow_WidokListy.Columns.Add(this.gridColumn1);
            this.KodyOdpadow_WidokListy.GridControl = this.KodyOdpadow_Lista;
            this.KodyOdpadow_Lista.MainView = this.KodyOdpadow_WidokListy;
            this.gridColumn2.FieldName = "NumerRejestracyjny"; this.gridColumn2.Caption = "Numer rejestracyjny"; this.gridColumn2.Visible = true;
            this.Pojazdy_WidokListy.Columns.Add(this.gridColumn2);
            this.Pojazdy_WidokListy.GridControl = this.Pojazdy_Lista;
            this.Pojazdy_Lista.MainView = this.Pojazdy_WidokListy;
            this.colNazwa1.FieldName = "Nazwa"; this.colNazwa1.Visible = true;
            this.gridView2.Columns.Add(this.colNazwa1);
            this.cmbKontrahent.Properties.PopupView = this.gridView2;
            this.colNazwa2.FieldName = "Nazwa"; this.colNazwa2.Visible = true;
            this.gridView3.Columns.Add(this.colNazwa2);
            this.cmbTransportujacy.Properties.PopupView = this.gridView3;
            foreach (var (opis, pole) in new (string, System.Windows.Forms.Control)[] { ("Rodzaj karty", this.cmbTyp), ("Oddział", this.cmbOddzial),
                ("Planowana data transportu", this.PlanowanaDataTransportu), ("Przejmujący", this.cmbKontrahent), ("", this.cmbKontrahent_Wybierz),
                ("Adres przejmującego", this.cmbKontrahent_Adres), ("", this.Kontrahent_Info), ("Transportujący", this.cmbTransportujacy), ("", this.cmbTransportujacy_Wybierz),
                ("", this.Transportujacy_Info), ("Pojazd", this.Pojazdy_Lista), ("", this.Przycisk_Pojazdy_Lista), ("Kod odpadu", this.KodyOdpadow_Lista),
                ("", this.Przycisk_KatalogOdpadow), ("Gmina", this.cmbGmina), ("Obszar gminy", this.ObszarGminy), ("Masa odpadów [Mg]", this.MasaOdpadow),
                ("", this.NieruchomosciNiezamieszkane), ("", this.Ustawienia_KodEx), ("Rodzaj odpadu (kod ex)", this.Ustawienia_KodEx_Opis),
                ("", this.Ustawienia_KEOK_WiazAutomatycznie), ("", this.Ustawienia_Zatwierdz), ("", this.Ustawienia_GenerujPotwierdzenie),
                ("Informacje dodatkowe", this.InformacjeDodatkowe), ("", this.Przycisk_OK), ("", this.Przycisk_Anuluj) })
                new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, pole) { Text = opis };
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(720, 860);
            this.Text = "Generator kart przekazania odpadów komunalnych (KPOK)";
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.layoutControl1);
            this.Name = "KPOK_Generator";
            this.Load += new System.EventHandler(this.KPOK_Generator_Load);
        }
    }
}
