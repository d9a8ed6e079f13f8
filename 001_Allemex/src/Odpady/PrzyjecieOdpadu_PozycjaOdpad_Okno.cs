/*
 * Modal dialog that collects one waste item. A waste code and its description are picked from a
 * dictionary window, and a product is chosen in a searchable lookup over Towar records filtered by
 * type; the dialog also holds quantity, unit, product name and a metal-scrap checkbox. The OK
 * button closes the dialog with OK only after both a waste code and a product are chosen. The
 * product-catalogue link can add products and then reload the lookup. Cancel and Esc close the
 * dialog with Cancel without running any validation.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.Xpo;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    public class PrzyjecieOdpadu_PozycjaOdpad_Okno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit KodOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CalcEdit Ilosc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.MemoEdit RodzajOdpadu;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.HyperLinkEdit Wybierz_KodOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.HyperLinkEdit cmbTowar_Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Jednostka;
        private DevExpress.XtraEditors.SearchLookUpEdit cmbTowar;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        /// <summary>
        /// Towar collection behind the cmbTowar lookup. Its session and filter are assigned in the
        /// constructor.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.TextEdit NazwaTowaru;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.CheckEdit ZlomMetali;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;

        public PrzyjecieOdpadu_PozycjaOdpad_Okno()
        {
            InitializeComponent();

            // Dane is only created inside InitializeComponent, so the session and filter can be
            // assigned only after that call.
            Dane.Session = Kasa.Polaczenie;
            // The lookup lists only Towar objects whose Typ is 1, 2 or -1. A product of any other
            // type cannot be chosen here.
            Dane.Filter = CriteriaOperator.Parse("Typ = 1 Or Typ = 2 Or Typ = -1");
        }

        public PrzyjecieOdpadu_PozycjaOdpad xModel { get; set; }

        public int DokumentId { get; set; }

        private void PrzyjecieOdpadu_PozycjaOdpad_Okno_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Convert.ToString turns a null EditValue into an empty string, so both a null and a blank
        /// code count as missing. The code is checked before the product. On a failed check a
        /// warning is shown and the dialog stays open.
        /// </summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(KodOdpadu.EditValue).Length == 0)
            {
                XtraMessageBox.Show("Nie wybrano kodu odpadu", "Okno modalne", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (cmbTowar.EditValue == null || cmbTowar.EditValue.ToString() == "")
            {
                XtraMessageBox.Show("Nie wybrano towaru zużytkowującego", "Okno modalne", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The form is disabled before the result is set, so clicks that arrive while it is
            // closing are not handled. The OK result is what the caller's ShowDialog returns.
            Enabled = false;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The dictionary window's Kod and Nazwa are copied into the code and description fields
        /// only when its mig field equals 1. For any other value both fields keep their previous
        /// text.
        /// </summary>
        private void Wybierz_KodOdpadu_OpenLink(object sender, OpenLinkEventArgs e)
        {
            var Okno = new PrzyjecieOdpadu_Odpad_SlownikOdpadow();
            Okno.ShowDialog();
            if (Okno.mig == 1)
            {
                KodOdpadu.Text = Okno.Kod;
                RodzajOdpadu.Text = Okno.Nazwa;
            }
        }

        /// <summary>
        /// The catalogue window is told it was opened from "Inwentaryzacja". Its Aktualizuj flag
        /// decides whether the lookup is reloaded.
        /// </summary>
        private void Wybierz_NazwaTowaru_OpenLink(object sender, OpenLinkEventArgs e)
        {
            var g = new Odpady.UI.Magazyn_Towary_Okno();
            g.WywolanaZ = "Inwentaryzacja";
            g.ShowDialog();
            // Dane is reloaded first so a product added in the catalogue window appears in the
            // lookup; Refresh then redraws the editor.
            if (g.Aktualizuj == true) { Dane.Reload(); cmbTowar.Refresh(); }
        }

        private void Nazwa_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Dane was constructed with the components container, so disposing the container releases
        /// it.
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
        /// Lays out two groups, "Odpad" for the waste code and "Towar" for the product details, and
        /// attaches the popup grid to cmbTowar. Anuluj carries DialogResult.Cancel and is the
        /// form's CancelButton, so both it and Esc close the dialog without a handler. OK has no
        /// DialogResult of its own, so it closes only through the validating Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ZlomMetali = new DevExpress.XtraEditors.CheckEdit();
            this.NazwaTowaru = new DevExpress.XtraEditors.TextEdit();
            this.cmbTowar = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmb_Jednostka = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbTowar_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Wybierz_KodOdpadu = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.RodzajOdpadu = new DevExpress.XtraEditors.MemoEdit();
            this.Ilosc = new DevExpress.XtraEditors.CalcEdit();
            this.KodOdpadu = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTowar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ZlomMetali);
            this.layoutControl1.Controls.Add(this.NazwaTowaru);
            this.layoutControl1.Controls.Add(this.cmbTowar);
            this.layoutControl1.Controls.Add(this.cmb_Jednostka);
            this.layoutControl1.Controls.Add(this.cmbTowar_Wybierz);
            this.layoutControl1.Controls.Add(this.Wybierz_KodOdpadu);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.RodzajOdpadu);
            this.layoutControl1.Controls.Add(this.Ilosc);
            this.layoutControl1.Controls.Add(this.KodOdpadu);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // ZlomMetali
            // 
            this.ZlomMetali.Name = "ZlomMetali";
            this.ZlomMetali.Properties.Caption = "Złom metali";
            this.ZlomMetali.StyleController = this.layoutControl1;
            // 
            // NazwaTowaru
            // 
            this.NazwaTowaru.Name = "NazwaTowaru";
            this.NazwaTowaru.StyleController = this.layoutControl1;
            this.NazwaTowaru.EditValueChanged += new System.EventHandler(this.Nazwa_EditValueChanged);
            // 
            // cmbTowar
            // 
            this.cmbTowar.Name = "cmbTowar";
            this.Dane.ObjectType = typeof(Towar);
            this.cmbTowar.Properties.DataSource = this.Dane;
            this.cmbTowar.Properties.PopupView = this.searchLookUpEdit1View;
            this.cmbTowar.StyleController = this.layoutControl1;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // cmb_Jednostka
            // 
            this.cmb_Jednostka.Name = "cmb_Jednostka";
            this.cmb_Jednostka.StyleController = this.layoutControl1;
            // 
            // cmbTowar_Wybierz
            // 
            this.cmbTowar_Wybierz.EditValue = "Wybierz towar";
            this.cmbTowar_Wybierz.Name = "cmbTowar_Wybierz";
            this.cmbTowar_Wybierz.StyleController = this.layoutControl1;
            this.cmbTowar_Wybierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Wybierz_NazwaTowaru_OpenLink);
            // 
            // Wybierz_KodOdpadu
            // 
            this.Wybierz_KodOdpadu.EditValue = "Wybierz kod odpadu";
            this.Wybierz_KodOdpadu.Name = "Wybierz_KodOdpadu";
            this.Wybierz_KodOdpadu.StyleController = this.layoutControl1;
            this.Wybierz_KodOdpadu.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Wybierz_KodOdpadu_OpenLink);
            // 
            // Przycisk_Anuluj
            // 
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.StyleController = this.layoutControl1;
            this.Przycisk_Anuluj.Text = "Anuluj";
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.StyleController = this.layoutControl1;
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // 
            // RodzajOdpadu
            // 
            this.RodzajOdpadu.Name = "RodzajOdpadu";
            this.RodzajOdpadu.StyleController = this.layoutControl1;
            // 
            // Ilosc
            // 
            this.Ilosc.Name = "Ilosc";
            this.Ilosc.StyleController = this.layoutControl1;
            // 
            // KodOdpadu
            // 
            this.KodOdpadu.Name = "KodOdpadu";
            this.KodOdpadu.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.emptySpaceItem1,
            this.layoutControlItem6,
            this.layoutControlItem7});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem8,
            this.layoutControlItem5,
            this.emptySpaceItem3});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Text = "Odpad";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem9,
            this.emptySpaceItem4,
            this.emptySpaceItem5});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Text = "Towar";
            // 
            // layout items
            // 
            this.layoutControlItem1.Control = this.KodOdpadu;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "Kod odpadu";
            this.layoutControlItem2.Control = this.cmbTowar;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "Towar";
            this.layoutControlItem3.Control = this.Ilosc;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "Ilość";
            this.layoutControlItem4.Control = this.cmb_Jednostka;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "Jednostka";
            this.layoutControlItem5.Control = this.RodzajOdpadu;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Text = "Rodzaj odpadu";
            this.layoutControlItem6.Control = this.Przycisk_OK;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem7.Control = this.Przycisk_Anuluj;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem8.Control = this.Wybierz_KodOdpadu;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem9.Control = this.ZlomMetali;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.TextVisible = false;
            this.layoutControlItem10.Control = this.cmbTowar_Wybierz;
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem11.Control = this.NazwaTowaru;
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Text = "Nazwa towaru";
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            // 
            // PrzyjecieOdpadu_PozycjaOdpad_Okno
            // 
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(520, 440);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrzyjecieOdpadu_PozycjaOdpad_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pozycja odpadu";
            this.Load += new System.EventHandler(this.PrzyjecieOdpadu_PozycjaOdpad_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTowar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
