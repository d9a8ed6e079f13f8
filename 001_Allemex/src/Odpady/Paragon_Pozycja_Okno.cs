/*
 * A modal dialog that edits one receipt line (Paragon_Pozycja), which the caller sets as xModel
 * before showing it. Load copies the VAT rate, discount and discount type from the line's
 * operator, and the price, quantity and name from the line, into the editors, locking the discount
 * fields without the right permission. The goods come either from the search lookup or from the
 * warehouse and catalogue pickers on the Wybierz menu, which work on xModel directly. OK checks
 * that goods were chosen, writes the editors back into xModel, maps the rate code to a VAT percent
 * and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using Allemex.Dodatki;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Grid;
using Allemex.DemontazPojazdow;
using Allemex.Odpady.DemontazPojazdow;

namespace Allemex.Odpady
{
    /// <summary>
    /// Changing the lookup selection saves xModel at once, so changes can reach the session before
    /// OK or Anuluj is clicked.
    /// </summary>
    public class Paragon_Pozycja_Okno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Stawka;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CalcEdit Cena;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SpinEdit IloscSztuk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit SzukajCzesci;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaCzesci;
        private DevExpress.XtraGrid.Columns.GridColumn colMarka;
        private DevExpress.XtraGrid.Columns.GridColumn colModel;
        private DevExpress.XtraEditors.TextEdit NazwaCzesci;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.ComboBoxEdit TypRabatu;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CalcEdit Rabat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.HyperLinkEdit Link_PrzeliczCeny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraBars.PopupMenu MenuWybierz;
        private DevExpress.XtraBars.BarButtonItem Menu_MagazynCzesci;
        private DevExpress.XtraBars.BarButtonItem Menu_KatalogTowarow;

        public Paragon_Pozycja_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Has to be set before the form loads; Load reads it and its ParOperator without a null
        /// check.
        /// </summary>
        public Paragon_Pozycja xModel { get; set; }

        private void Paragon_Pozycja_Okno_Load(object sender, EventArgs e)
        {
            // The operator's rate overwrites whatever rate the line had, before the combo is
            // filled and set to it.
            xModel.StawkaVat = Program.Status_Operator.OpeStawka;

            cmb_Stawka.Properties.Items.AddRange(Allemex.Odpady.Paragon.ListaStawek);
            
            cmb_Stawka.SelectedItem = xModel.StawkaVat;


            // wczytanie rabatu i uprawnienia dla operatora
            Rabat.Value = xModel.ParOperator.Rabat;
            // The discount value and its type are read-only unless ParOperator has the full right
            // EKFPZM_Parag_Modyf_Rabat.
            Rabat.ReadOnly = (xModel.ParOperator.UprawnieniePelne((int)Operator.UprawnieniaTyp.EKFPZM_Parag_Modyf_Rabat) == false);

            // wczytanie przycisku
            TypRabatu.SelectedIndex = xModel.ParOperator.TypRabatu;
            TypRabatu.ReadOnly = (xModel.ParOperator.UprawnieniePelne((int)Operator.UprawnieniaTyp.EKFPZM_Parag_Modyf_Rabat) == false);


            Cena.Value = (decimal)xModel.Cena_PrzedRabatem;
            // SpinEdit and CalcEdit take decimal, so the model's values are cast on the way in and
            // converted back on OK.
            IloscSztuk.Value = (decimal)xModel.IloscSztuk;   // spinedit.value = decimal

            // The name goes into both the lookup and the read-only name box; if the lookup does
            // not keep the assigned Text, the name is set as its selected text instead.
            SzukajCzesci.Text = xModel.NazwaTowaru;
            NazwaCzesci.Text = xModel.NazwaTowaru;


            if (SzukajCzesci.Text != xModel.NazwaTowaru)
                SzukajCzesci.SelectedText = xModel.NazwaTowaru;


            this.Text = "Edytuj pozycję";
            this.SzukajCzesci.Focus();
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // A typed name is not enough: name and unit come from a row picked in Szukaj, or from
            // the part or goods a Wybierz picker (warehouse, catalogue) put on the line.
            if (SzukajCzesci.EditValue == null && string.IsNullOrEmpty(xModel.NazwaTowaru))
            {
                XtraMessageBox.Show("Należy wprowadzić nazwę towaru i wybrać go z listy.", "Uwaga");
                return;
            }

            // Lookup rows come from the Dane collection of Paragon_Pozycja, so the chosen row's
            // name and unit replace the line's own.
            if (SzukajCzesci.EditValue != null)
            {
                Paragon_Pozycja xPozycja = (Paragon_Pozycja)SzukajCzesci.GetSelectedDataRow();
                xModel.NazwaTowaru = xPozycja.NazwaTowaru;
                xModel.Jednostka = xPozycja.Jednostka;
            }

            // pobranie rabatu i przycisku typu
            xModel.Rabat = Convert.ToDecimal(Rabat.Value);
            xModel.TypRabatu = TypRabatu.SelectedIndex;


            // Sprawdzanie maksymalnego rabatu
            if (xModel.Rabat > Program.Status_Operator.OpeDopuszczalnyRabat && xModel.ParOperator.UprawnieniePelne((int)Operator.UprawnieniaTyp.EKFPZM_Parag_Modyf_Rabat))
                XtraMessageBox.Show("Wprowadzony rabat przewyższa rabat dopuszczalny dla tego operatora.", "Uwaga");


            // The selected item's value is taken as a rate code and mapped to a percent: code 1
            // gives StawkaVat 8, and codes 3 or above or below 0 give 0.
            xModel.TypStawki = Convert.ToInt16(cmb_Stawka.SelectedItem);

            switch (xModel.TypStawki)
            {
                case 0:
                    xModel.StawkaVat = 23;
                    break;
                case 1:
                    xModel.StawkaVat = 8;
                    break;
                case 2:
                    xModel.StawkaVat = 5;
                    break;
                case 3:
                    xModel.StawkaVat = 0;
                    break;
                default:
                    xModel.StawkaVat = 0;
                    break;
            }
            
            // Convert.ToUInt32 rounds a decimal to the nearest integer, ties to even (2.5 becomes
            // 2), and throws OverflowException on a value below -0.5.
            xModel.IloscSztuk = Convert.ToUInt32(IloscSztuk.Value);
            xModel.Cena_PrzedRabatem = Convert.ToDecimal(Cena.Value);
            // The gross price is set to the price before discount, so no discount is applied to
            // Cena here.
            xModel.Cena = xModel.Cena_PrzedRabatem;

            // Setting DialogResult closes the modal dialog, and the caller sees OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Fills the name and price from the chosen row, or clears both when the selection is
        /// removed, then recalculates the part with argument 1 and saves the line.
        /// </summary>
        private void SzukajCzesci_EditValueChanged(object sender, EventArgs e)
        {
            if (SzukajCzesci.EditValue != null)
            {
                NazwaCzesci.Text = ((Paragon_Pozycja)SzukajCzesci.GetSelectedDataRow()).NazwaTowaru;
                Cena.Value = ((Paragon_Pozycja)SzukajCzesci.GetSelectedDataRow()).Cena;
            }

            else
            {
                NazwaCzesci.Text = ""; Cena.Value = 0;
            }

            xModel.Czesc.PrzeliczNettoZLista(1);
            xModel.Save();
        }

        /// <summary>
        /// The recalculation runs only when the part's ParagonTyp is 1, 3 or 5, and passes the
        /// line's Type as an int.
        /// </summary>
        private void Link_PrzeliczCeny_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (xModel.Czesc.ParagonTyp == 1 || xModel.Czesc.ParagonTyp == 3 || xModel.Czesc.ParagonTyp == 5)
            {
                xModel.Czesc.PrzeliczNettoZLista((int)xModel.Type);
            }
        }

        /// <summary>
        /// The warehouse picker gets xModel itself; on OK the editors are refreshed from what it
        /// put on the line.
        /// </summary>
        private void Menu_MagazynCzesci_ItemClick(object sender, ItemClickEventArgs e)
        {
            Wspolne.Paragon_Pozycja_WybierzCzesci_MagazynCzesci xMagazyn = new Wspolne.Paragon_Pozycja_WybierzCzesci_MagazynCzesci(xModel);

            if (xMagazyn.ShowDialog() == DialogResult.OK) PokazWybrany();

            // The picker is disposed right after it closes. It works on xModel directly; the
            // editors then show what it put on the line.
            xMagazyn.Dispose();
        }

        /// <summary>
        /// Same flow as the warehouse picker, using the goods catalogue.
        /// </summary>
        private void Menu_KatalogTowarow_ItemClick(object sender, ItemClickEventArgs e)
        {
            Wspolne.Paragon_Pozycja_WybierzCzesci_KatalogTowarow xMagazyn = new Wspolne.Paragon_Pozycja_WybierzCzesci_KatalogTowarow(xModel);

            if (xMagazyn.ShowDialog() == DialogResult.OK) PokazWybrany();

            xMagazyn.Dispose();
        }

        /// <summary>Shows the part or goods a picker put on the line: its name and price.</summary>
        private void PokazWybrany()
        {
            NazwaCzesci.Text = xModel.NazwaTowaru;
            Cena.Value = (decimal)xModel.Cena_PrzedRabatem;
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
        /// The Wybierz drop-down opens MenuWybierz, Enter triggers Przycisk_OK and Esc triggers
        /// Przycisk_Anuluj, which returns DialogResult.Cancel without touching the model.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.cmb_Stawka = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Cena = new DevExpress.XtraEditors.CalcEdit();
            this.IloscSztuk = new DevExpress.XtraEditors.SpinEdit();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SzukajCzesci = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.dsSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwaCzesci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.NazwaCzesci = new DevExpress.XtraEditors.TextEdit();
            this.TypRabatu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Rabat = new DevExpress.XtraEditors.CalcEdit();
            this.Link_PrzeliczCeny = new DevExpress.XtraEditors.HyperLinkEdit();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuWybierz = new DevExpress.XtraBars.PopupMenu(this.components);
            this.Menu_MagazynCzesci = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_KatalogTowarow = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Stawka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IloscSztuk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SzukajCzesci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaCzesci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypRabatu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rabat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Link_PrzeliczCeny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuWybierz)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.SzukajCzesci);
            this.layoutControl1.Controls.Add(this.dropDownButton1);
            this.layoutControl1.Controls.Add(this.NazwaCzesci);
            this.layoutControl1.Controls.Add(this.Cena);
            this.layoutControl1.Controls.Add(this.IloscSztuk);
            this.layoutControl1.Controls.Add(this.cmb_Stawka);
            this.layoutControl1.Controls.Add(this.TypRabatu);
            this.layoutControl1.Controls.Add(this.Rabat);
            this.layoutControl1.Controls.Add(this.Link_PrzeliczCeny);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1,
                this.layoutControlItem12,
                this.layoutControlItem8,
                this.layoutControlItem3,
                this.layoutControlItem4,
                this.layoutControlItem2,
                this.layoutControlGroup2,
                this.emptySpaceItem1,
                this.emptySpaceItem2,
                this.layoutControlItem5,
                this.layoutControlItem6});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(420, 262);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.SzukajCzesci;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(320, 26);
            this.layoutControlItem1.Text = "Szukaj";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.dropDownButton1;
            this.layoutControlItem12.Location = new System.Drawing.Point(320, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.NazwaCzesci;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem8.Text = "Nazwa";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Cena;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem3.Text = "Cena";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.IloscSztuk;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem4.Text = "Ilość";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cmb_Stawka;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem2.Text = "Stawka VAT";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem9,
                this.layoutControlItem10,
                this.layoutControlItem11,
                this.emptySpaceItem3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 122);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(400, 93);
            this.layoutControlGroup2.Text = "Rabat";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.TypRabatu;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(188, 24);
            this.layoutControlItem9.Text = "Typ rabatu";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.Rabat;
            this.layoutControlItem10.Location = new System.Drawing.Point(188, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(188, 24);
            this.layoutControlItem10.Text = "Rabat";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.Link_PrzeliczCeny;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(120, 24);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(120, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(256, 24);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 215);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(400, 10);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 225);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(200, 26);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.Przycisk_OK;
            this.layoutControlItem5.Location = new System.Drawing.Point(200, 225);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.Przycisk_Anuluj;
            this.layoutControlItem6.Location = new System.Drawing.Point(300, 225);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(Allemex.Odpady.Paragon_Pozycja);
            // 
            // SzukajCzesci
            // 
            this.SzukajCzesci.Name = "SzukajCzesci";
            this.SzukajCzesci.Properties.DataSource = this.Dane;
            this.SzukajCzesci.Properties.DisplayMember = "NazwaTowaru";
            this.SzukajCzesci.Properties.PopupView = this.dsSearchLookUpEdit1View;
            this.SzukajCzesci.StyleController = this.layoutControl1;
            this.SzukajCzesci.EditValueChanged += new System.EventHandler(this.SzukajCzesci_EditValueChanged);
            // 
            // dsSearchLookUpEdit1View
            // 
            this.dsSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colNazwaCzesci,
                this.colMarka,
                this.colModel});
            this.dsSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dsSearchLookUpEdit1View.Name = "dsSearchLookUpEdit1View";
            this.dsSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dsSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colNazwaCzesci
            // 
            this.colNazwaCzesci.Caption = "Nazwa części";
            this.colNazwaCzesci.FieldName = "NazwaTowaru";
            this.colNazwaCzesci.Name = "colNazwaCzesci";
            this.colNazwaCzesci.Visible = true;
            this.colNazwaCzesci.VisibleIndex = 0;
            // 
            // colMarka
            // 
            this.colMarka.Caption = "Marka";
            this.colMarka.FieldName = "Marka";
            this.colMarka.Name = "colMarka";
            this.colMarka.Visible = true;
            this.colMarka.VisibleIndex = 1;
            // 
            // colModel
            // 
            this.colModel.Caption = "Model";
            this.colModel.FieldName = "Model";
            this.colModel.Name = "colModel";
            this.colModel.Visible = true;
            this.colModel.VisibleIndex = 2;
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.DropDownControl = this.MenuWybierz;
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.StyleController = this.layoutControl1;
            this.dropDownButton1.Text = "Wybierz";
            // 
            // NazwaCzesci
            // 
            this.NazwaCzesci.Name = "NazwaCzesci";
            this.NazwaCzesci.Properties.ReadOnly = true;
            this.NazwaCzesci.StyleController = this.layoutControl1;
            // 
            // Cena
            // 
            this.Cena.Name = "Cena";
            this.Cena.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Cena.StyleController = this.layoutControl1;
            // 
            // IloscSztuk
            // 
            this.IloscSztuk.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.IloscSztuk.Name = "IloscSztuk";
            this.IloscSztuk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IloscSztuk.StyleController = this.layoutControl1;
            // 
            // cmb_Stawka
            // 
            this.cmb_Stawka.Name = "cmb_Stawka";
            this.cmb_Stawka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Stawka.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_Stawka.StyleController = this.layoutControl1;
            // 
            // TypRabatu
            // 
            this.TypRabatu.Name = "TypRabatu";
            this.TypRabatu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TypRabatu.Properties.Items.AddRange(new object[] {
                "Procentowy",
                "Kwotowy"});
            this.TypRabatu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.TypRabatu.StyleController = this.layoutControl1;
            // 
            // Rabat
            // 
            this.Rabat.Name = "Rabat";
            this.Rabat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Rabat.StyleController = this.layoutControl1;
            // 
            // Link_PrzeliczCeny
            // 
            this.Link_PrzeliczCeny.EditValue = "Przelicz ceny";
            this.Link_PrzeliczCeny.Name = "Link_PrzeliczCeny";
            this.Link_PrzeliczCeny.StyleController = this.layoutControl1;
            this.Link_PrzeliczCeny.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_PrzeliczCeny_OpenLink);
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.StyleController = this.layoutControl1;
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // 
            // Przycisk_Anuluj
            // 
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.StyleController = this.layoutControl1;
            this.Przycisk_Anuluj.Text = "Anuluj";
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.Menu_MagazynCzesci,
                this.Menu_KatalogTowarow});
            this.PaskiNarzedzi.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // MenuWybierz
            // 
            this.MenuWybierz.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.Menu_MagazynCzesci),
                new DevExpress.XtraBars.LinkPersistInfo(this.Menu_KatalogTowarow)});
            this.MenuWybierz.Manager = this.PaskiNarzedzi;
            this.MenuWybierz.Name = "MenuWybierz";
            // 
            // Menu_MagazynCzesci
            // 
            this.Menu_MagazynCzesci.Caption = "Magazyn części";
            this.Menu_MagazynCzesci.Id = 0;
            this.Menu_MagazynCzesci.Name = "Menu_MagazynCzesci";
            this.Menu_MagazynCzesci.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_MagazynCzesci_ItemClick);
            // 
            // Menu_KatalogTowarow
            // 
            this.Menu_KatalogTowarow.Caption = "Katalog towarów";
            this.Menu_KatalogTowarow.Id = 1;
            this.Menu_KatalogTowarow.Name = "Menu_KatalogTowarow";
            this.Menu_KatalogTowarow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_KatalogTowarow_ItemClick);
            // 
            // Paragon_Pozycja_Okno
            // 
            this.AcceptButton = this.Przycisk_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(420, 262);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Paragon_Pozycja_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edytuj pozycję";
            this.Load += new System.EventHandler(this.Paragon_Pozycja_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Stawka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IloscSztuk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SzukajCzesci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaCzesci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypRabatu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rabat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Link_PrzeliczCeny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuWybierz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
