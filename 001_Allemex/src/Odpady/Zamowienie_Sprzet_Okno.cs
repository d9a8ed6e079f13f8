/*
 * Modal window for one order equipment line, bound to the Zamowienie_Sprzet held in xModel. On
 * load it fills the unit and VAT rate lists from the database and offers Zamowienie_Sprzet records
 * as a product picker. Choosing a record copies its values into the editors. Price, quantity and
 * VAT rate changes recompute the net, VAT and gross boxes. OK requires a group number or name and
 * writes only the group and kind fields back to xModel; the other editors are not copied into it
 * here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using Allemex.Dodatki;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Odpady
{
    public class Zamowienie_Sprzet_Okno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.Xpo.XPCollection Dane_Towary;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbTowar;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton cmbTowar_Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit NazwaTowaru;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit KodOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.MemoEdit RodzajOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.CalcEdit CenaNetto;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CalcEdit IloscTowaru;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.ComboBoxEdit cmbJednostka;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStawkaVAT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.CalcEdit WartoscNetto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.CalcEdit WartoscVAT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.CalcEdit WartoscBrutto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        public DevExpress.XtraEditors.ComboBoxEdit ZrodloPochodzenia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.TextEdit NumerGrupy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.TextEdit NazwaGrupy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.TextEdit NumerRodzaju;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.TextEdit NazwaRodzaju;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;

        public Zamowienie_Sprzet_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before the form loads. When it is null, Load fills nothing and OK just
        /// closes without setting DialogResult.
        /// </summary>
        public Zamowienie_Sprzet xModel { get; set; }

        private void Zamowienie_Sprzet_Okno_Load(object sender, EventArgs e)
        {

            if (xModel != null)
                try
                {
                    Allemex.Dodatki.OknoMenu.Ikonka(this.Icon, "SPRZET");

                    // Same collection the designer already binds to the picker.
                    cmbTowar.Properties.DataSource = Dane_Towary;
                    cmbJednostka.Properties.Items.Clear();
                    // Every unit except the one named "Przedmiot" is offered, and the list is
                    // rebuilt on each load.
                    foreach (DefinicjaJednostki fJednostka in new XPCollection(Session.DefaultSession, typeof(DefinicjaJednostki), new DevExpress.Data.Filtering.BinaryOperator("Nazwa", "Przedmiot", DevExpress.Data.Filtering.BinaryOperatorType.NotEqual)))
                        cmbJednostka.Properties.Items.Add(fJednostka.Nazwa);

                    cmbStawkaVAT.Properties.Items.Clear();
                    foreach (StawkaVAT fStawkaVAT in new XPCollection(Session.DefaultSession, typeof(StawkaVAT)))
                        cmbStawkaVAT.Properties.Items.Add(fStawkaVAT.Nazwa);

                    // Runs the picker handler once so the editors reflect the current choice; with
                    // nothing picked, this clears them.
                    cmbTowar_Wybierz_Click(sender, e);
                }
                catch (System.Exception excep)
                {
                    // Load failures are reported with the stack trace and leave the window open,
                    // partly filled.
                    Modul_Odpady.Komunikat_OK_Problem(excep.Message + '\n' + excep.StackTrace);
                }
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            if (xModel == null) { Close(); return; }
            // Saving is blocked only when both group fields are blank; either one alone is enough,
            // and the kind fields may stay empty.
            if (NumerGrupy.Text.Trim() == "" && NazwaGrupy.Text.Trim() == "")
            {
                // ErrorText marks both editors, and the early return keeps the window open.
                NumerGrupy.ErrorText = "Pole nie może być puste!";
                NazwaGrupy.ErrorText = "Pole nie może być puste!";
                return;
            }
            else
            {
                // Values are trimmed before they are stored.
                xModel.NumerGrupy = NumerGrupy.Text.Trim();
                xModel.NazwaGrupy = NazwaGrupy.Text.Trim();
                xModel.NumerRodzaju = NumerRodzaju.Text.Trim();
                xModel.NazwaRodzaju = NazwaRodzaju.Text.Trim();
            }
            // DialogResult is set before Close so the caller sees OK; Anuluj gets Cancel from its
            // designer setting.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmbTowar_Wybierz_Click(object sender, EventArgs e)
        {
            // The button just re-runs the selection handler, refilling the editors from the picked
            // row.
            cmbTowar_EditValueChanged(sender, e);
        }

        private void cmbTowar_EditValueChanged(object sender, EventArgs e)
        {
            Zamowienie_Sprzet fModel = null;
            // Takes the row focused in the popup grid view, not a lookup by the Id held in
            // EditValue.
            if (cmbTowar.EditValue != null)
                fModel = (Zamowienie_Sprzet)cmbTowar.Properties.View.GetRow(cmbTowar.Properties.View.FocusedRowHandle);
            if (fModel != null)
            {
                KodOdpadu.Text = fModel.KodOdpadu;
                NazwaTowaru.Text = fModel.NazwaTowaru;
                RodzajOdpadu.Text = fModel.RodzajOdpadu;
                // The unit is always set to "SZT" rather than taken from the picked row.
                cmbJednostka.EditValue = "SZT";
                // Changing CenaNetto, and later IloscTowaru, raises CenaNetto_EditValueChanged. A
                // changed VAT name may also raise the rate handler. As a result, the amount boxes
                // can end up recomputed from price and quantity instead of holding the copied
                // stored amounts.
                CenaNetto.EditValue = fModel.CenaNetto;
                WartoscNetto.EditValue = fModel.WartoscNetto;
                WartoscVAT.EditValue = fModel.WartoscVAT;
                WartoscBrutto.EditValue = fModel.WartoscBrutto;
                cmbStawkaVAT.EditValue = fModel.StawkaVAT_Nazwa;
                IloscTowaru.EditValue = fModel.Ilosc;
                NazwaGrupy.Text = fModel.NazwaGrupy;
                NumerGrupy.Text = fModel.NumerGrupy;
                NazwaRodzaju.Text = fModel.NazwaRodzaju;
                NumerRodzaju.Text = fModel.NumerRodzaju;
            }
            else
            {
                // Clearing EditValue raises this handler again when it was not already null, and
                // that second pass also lands here. The group and kind fields are left as they
                // were.
                cmbTowar.EditValue = null;
                // Errors while clearing the editors are ignored.
                try
                {
                    KodOdpadu.Text="";
                    NazwaTowaru.Text = "";
                    RodzajOdpadu.Text = "";
                    cmbJednostka.SelectedIndex = -1;
                    CenaNetto.EditValue = null;
                    WartoscNetto.EditValue = null;
                    WartoscVAT.EditValue = null;
                    WartoscBrutto.EditValue = null;
                    cmbStawkaVAT.SelectedIndex = -1;
                    IloscTowaru.EditValue = null;
                }
                catch
                {
                }
            }
        }

        private void CenaNetto_EditValueChanged(object sender, EventArgs e)
        {
            // Net is price times quantity rounded to 2 places, e.g. 12.50 × 3 = 37.50. VAT starts
            // as the net and is scaled by the matching rate. With Wartosc 23, Math.Round(37.50 ×
            // 23, 2) / 100 = 8.625, because the division comes after the rounding. Gross is
            // rounded half to even, so 37.50 + 8.625 gives 46.12.
            this.WartoscNetto.EditValue = decimal.Round(decimal.Multiply(this.CenaNetto.Value, this.IloscTowaru.Value), 2);
            this.WartoscVAT.EditValue = this.WartoscNetto.EditValue;
            // The rates are reloaded from the database on every change. If no rate name equals the
            // combo text, WartoscVAT keeps the net value copied above.
            foreach (StawkaVAT fStawkaVAT in new XPCollection(Session.DefaultSession, typeof(StawkaVAT)))
                if (this.cmbStawkaVAT.Text == fStawkaVAT.Nazwa)
                {
                    this.WartoscVAT.EditValue= Math.Round(decimal.Multiply((decimal)this.WartoscVAT.EditValue, fStawkaVAT.Wartosc), 2) / 100;
                }
            this.WartoscBrutto.EditValue = decimal.Round(decimal.Add(this.WartoscNetto.Value, this.WartoscVAT.Value), 2);
        }

        private void cmbStawkaVAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Handles a rate change only: the net box is taken as it is, and VAT and gross are
            // recomputed as in CenaNetto_EditValueChanged.
            this.WartoscVAT.EditValue = this.WartoscNetto.EditValue;
            foreach (StawkaVAT fStawkaVAT in new XPCollection(Session.DefaultSession, typeof(StawkaVAT)))
                if (this.cmbStawkaVAT.Text == fStawkaVAT.Nazwa)
                {
                    this.WartoscVAT.EditValue = Math.Round(decimal.Multiply((decimal)this.WartoscVAT.EditValue, fStawkaVAT.Wartosc), 2) / 100;
                }
            this.WartoscBrutto.EditValue = decimal.Round(decimal.Add(this.WartoscNetto.Value, this.WartoscVAT.Value), 2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both CenaNetto and IloscTowaru call CenaNetto_EditValueChanged. Przycisk_OK is the Enter
        /// button and Przycisk_Anuluj closes with Cancel. The picker shows Dane_Towary rows by
        /// NazwaTowaru, with Id as the value.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.cmbTowar = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.dsSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKodTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dane_Towary = new DevExpress.Xpo.XPCollection();
            this.cmbTowar_Wybierz = new DevExpress.XtraEditors.SimpleButton();
            this.NazwaTowaru = new DevExpress.XtraEditors.TextEdit();
            this.KodOdpadu = new DevExpress.XtraEditors.TextEdit();
            this.RodzajOdpadu = new DevExpress.XtraEditors.MemoEdit();
            this.CenaNetto = new DevExpress.XtraEditors.CalcEdit();
            this.IloscTowaru = new DevExpress.XtraEditors.CalcEdit();
            this.cmbJednostka = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbStawkaVAT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.WartoscNetto = new DevExpress.XtraEditors.CalcEdit();
            this.WartoscVAT = new DevExpress.XtraEditors.CalcEdit();
            this.WartoscBrutto = new DevExpress.XtraEditors.CalcEdit();
            this.ZrodloPochodzenia = new DevExpress.XtraEditors.ComboBoxEdit();
            this.NumerGrupy = new DevExpress.XtraEditors.TextEdit();
            this.NazwaGrupy = new DevExpress.XtraEditors.TextEdit();
            this.NumerRodzaju = new DevExpress.XtraEditors.TextEdit();
            this.NazwaRodzaju = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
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
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTowar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane_Towary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaTowaru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KodOdpadu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajOdpadu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaNetto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IloscTowaru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJednostka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStawkaVAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscNetto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscVAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscBrutto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZrodloPochodzenia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerGrupy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaGrupy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerRodzaju.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaRodzaju.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Controls.Add(this.cmbTowar);
            this.layoutControl1.Controls.Add(this.cmbTowar_Wybierz);
            this.layoutControl1.Controls.Add(this.NazwaTowaru);
            this.layoutControl1.Controls.Add(this.KodOdpadu);
            this.layoutControl1.Controls.Add(this.RodzajOdpadu);
            this.layoutControl1.Controls.Add(this.CenaNetto);
            this.layoutControl1.Controls.Add(this.IloscTowaru);
            this.layoutControl1.Controls.Add(this.cmbJednostka);
            this.layoutControl1.Controls.Add(this.cmbStawkaVAT);
            this.layoutControl1.Controls.Add(this.WartoscNetto);
            this.layoutControl1.Controls.Add(this.WartoscVAT);
            this.layoutControl1.Controls.Add(this.WartoscBrutto);
            this.layoutControl1.Controls.Add(this.ZrodloPochodzenia);
            this.layoutControl1.Controls.Add(this.NumerGrupy);
            this.layoutControl1.Controls.Add(this.NazwaGrupy);
            this.layoutControl1.Controls.Add(this.NumerRodzaju);
            this.layoutControl1.Controls.Add(this.NazwaRodzaju);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(560, 399);
            this.layoutControl1.TabIndex = 0;
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // 
            // Przycisk_Anuluj
            // 
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            // 
            // Dane_Towary
            // 
            this.Dane_Towary.ObjectType = typeof(Zamowienie_Sprzet);
            // 
            // cmbTowar
            // 
            this.cmbTowar.Name = "cmbTowar";
            this.cmbTowar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTowar.Properties.DataSource = this.Dane_Towary;
            this.cmbTowar.Properties.DisplayMember = "NazwaTowaru";
            this.cmbTowar.Properties.ValueMember = "Id";
            this.cmbTowar.Properties.PopupView = this.dsSearchLookUpEdit1View;
            this.cmbTowar.EditValueChanged += new System.EventHandler(this.cmbTowar_EditValueChanged);
            // 
            // dsSearchLookUpEdit1View
            // 
            this.dsSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKodTowaru,
            this.colNazwaTowaru,
            this.colKodOdpadu,
            this.colCenaNetto});
            this.dsSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dsSearchLookUpEdit1View.Name = "dsSearchLookUpEdit1View";
            this.dsSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dsSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colKodTowaru
            // 
            this.colKodTowaru.Caption = "Kod towaru";
            this.colKodTowaru.FieldName = "KodTowaru";
            this.colKodTowaru.Name = "colKodTowaru";
            this.colKodTowaru.Visible = true;
            this.colKodTowaru.VisibleIndex = 0;
            // 
            // colNazwaTowaru
            // 
            this.colNazwaTowaru.Caption = "Nazwa towaru";
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Name = "colNazwaTowaru";
            this.colNazwaTowaru.Visible = true;
            this.colNazwaTowaru.VisibleIndex = 1;
            // 
            // colKodOdpadu
            // 
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Name = "colKodOdpadu";
            this.colKodOdpadu.Visible = true;
            this.colKodOdpadu.VisibleIndex = 2;
            // 
            // colCenaNetto
            // 
            this.colCenaNetto.Caption = "Cena netto";
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.Name = "colCenaNetto";
            this.colCenaNetto.Visible = true;
            this.colCenaNetto.VisibleIndex = 3;
            // 
            // cmbTowar_Wybierz
            // 
            this.cmbTowar_Wybierz.Name = "cmbTowar_Wybierz";
            this.cmbTowar_Wybierz.Text = "Wybierz";
            this.cmbTowar_Wybierz.Click += new System.EventHandler(this.cmbTowar_Wybierz_Click);
            // 
            // NazwaTowaru
            // 
            this.NazwaTowaru.Name = "NazwaTowaru";
            // 
            // KodOdpadu
            // 
            this.KodOdpadu.Name = "KodOdpadu";
            // 
            // RodzajOdpadu
            // 
            this.RodzajOdpadu.Name = "RodzajOdpadu";
            // 
            // CenaNetto
            // 
            this.CenaNetto.Name = "CenaNetto";
            this.CenaNetto.EditValueChanged += new System.EventHandler(this.CenaNetto_EditValueChanged);
            // 
            // IloscTowaru
            // 
            this.IloscTowaru.Name = "IloscTowaru";
            this.IloscTowaru.EditValueChanged += new System.EventHandler(this.CenaNetto_EditValueChanged);
            // 
            // cmbJednostka
            // 
            this.cmbJednostka.Name = "cmbJednostka";
            // 
            // cmbStawkaVAT
            // 
            this.cmbStawkaVAT.Name = "cmbStawkaVAT";
            this.cmbStawkaVAT.SelectedIndexChanged += new System.EventHandler(this.cmbStawkaVAT_SelectedIndexChanged);
            // 
            // WartoscNetto
            // 
            this.WartoscNetto.Name = "WartoscNetto";
            // 
            // WartoscVAT
            // 
            this.WartoscVAT.Name = "WartoscVAT";
            // 
            // WartoscBrutto
            // 
            this.WartoscBrutto.Name = "WartoscBrutto";
            // 
            // ZrodloPochodzenia
            // 
            this.ZrodloPochodzenia.Name = "ZrodloPochodzenia";
            // 
            // NumerGrupy
            // 
            this.NumerGrupy.Name = "NumerGrupy";
            // 
            // NazwaGrupy
            // 
            this.NazwaGrupy.Name = "NazwaGrupy";
            // 
            // NumerRodzaju
            // 
            this.NumerRodzaju.Name = "NumerRodzaju";
            // 
            // NazwaRodzaju
            // 
            this.NazwaRodzaju.Name = "NazwaRodzaju";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(560, 399);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.emptySpaceItem4,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.emptySpaceItem5});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(540, 343);
            this.layoutControlGroup2.Text = "Towar";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cmbTowar;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(430, 26);
            this.layoutControlItem3.Text = "Towar";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cmbTowar_Wybierz;
            this.layoutControlItem4.Location = new System.Drawing.Point(430, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(86, 26);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.NazwaTowaru;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(516, 24);
            this.layoutControlItem5.Text = "Nazwa towaru";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.KodOdpadu;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem6.Text = "Kod odpadu";
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(258, 50);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(258, 24);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.RodzajOdpadu;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(516, 60);
            this.layoutControlItem7.Text = "Rodzaj odpadu";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.CenaNetto;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 134);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem8.Text = "Cena netto";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.IloscTowaru;
            this.layoutControlItem9.Location = new System.Drawing.Point(258, 134);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem9.Text = "Ilość";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.cmbJednostka;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 158);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem10.Text = "Jednostka";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.cmbStawkaVAT;
            this.layoutControlItem11.Location = new System.Drawing.Point(258, 158);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem11.Text = "Stawka VAT";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.WartoscNetto;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(172, 24);
            this.layoutControlItem12.Text = "Wartość netto";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.WartoscVAT;
            this.layoutControlItem13.Location = new System.Drawing.Point(172, 182);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(172, 24);
            this.layoutControlItem13.Text = "Wartość VAT";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.WartoscBrutto;
            this.layoutControlItem14.Location = new System.Drawing.Point(344, 182);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(172, 24);
            this.layoutControlItem14.Text = "Wartość brutto";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.ZrodloPochodzenia;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 206);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(516, 24);
            this.layoutControlItem15.Text = "Źródło pochodzenia";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.NumerGrupy;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 230);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem16.Text = "Numer grupy";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.NazwaGrupy;
            this.layoutControlItem17.Location = new System.Drawing.Point(258, 230);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem17.Text = "Nazwa grupy";
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.NumerRodzaju;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 254);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem18.Text = "Numer rodzaju";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.NazwaRodzaju;
            this.layoutControlItem19.Location = new System.Drawing.Point(258, 254);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem19.Text = "Nazwa rodzaju";
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 278);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(516, 20);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 343);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(340, 26);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Przycisk_OK;
            this.layoutControlItem1.Location = new System.Drawing.Point(340, 343);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.Przycisk_Anuluj;
            this.layoutControlItem2.Location = new System.Drawing.Point(440, 343);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 369);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(540, 10);
            // 
            // Zamowienie_Sprzet_Okno
            // 
            this.AcceptButton = this.Przycisk_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(560, 399);
            this.Controls.Add(this.layoutControl1);
            this.Name = "Zamowienie_Sprzet_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sprzęt";
            this.Load += new System.EventHandler(this.Zamowienie_Sprzet_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTowar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane_Towary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaTowaru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KodOdpadu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajOdpadu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaNetto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IloscTowaru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJednostka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStawkaVAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscNetto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscVAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscBrutto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZrodloPochodzenia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerGrupy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaGrupy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerRodzaju.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaRodzaju.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
