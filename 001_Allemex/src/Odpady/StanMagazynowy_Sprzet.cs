/*
 * Shows the equipment stock of a warehouse on a chosen day as a grid of totals, and can pass the
 * same totals to a print preview. When the form is shown, it puts the default warehouse in the
 * combo and builds the totals, and Odśwież rebuilds them. Each equipment row read is resolved to
 * its waste, category and group, given a sign as an intake or an issue, and added into the Stan
 * with the same waste name, code, group number, category number and net price. The resulting Dane
 * list feeds both the grid and the preview.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo;

namespace Allemex.Odpady {
    public class StanMagazynowy_Sprzet : XtraForm {


        /// <summary>
        /// Rebuilt from scratch on every refresh; the preview takes this list as it stands at that
        /// moment.
        /// </summary>
        List<Stan> Dane;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazyn;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOdswiez;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.DateEdit DataStanu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PodgladWydruku;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

        public StanMagazynowy_Sprzet() {
            InitializeComponent();
        }

        /// <summary>
        /// One grid row: the total for one key made of name, code, group number, category number
        /// and price. The group and category names come from the first equipment row with that key.
        /// </summary>
        private class Stan {
            public string Nazwa { get; set; }
            public string KodOdpadu { get; set; }
            public string NumerGrupy { get; set; }
            public string NazwaGrupy { get; set; }
            /// <summary>
            /// Joins number and name with a space: number 3 and name X give "3 X".
            /// </summary>
            public string Grupa { get { return NumerGrupy + " " + NazwaGrupy; } }
            public string NumerRodzaju { get; set; }
            public string NazwaRodzaju { get; set; }
            public string Rodzaj { get { return NumerRodzaju + " " + NazwaRodzaju; } }
            public decimal DostepnaIlosc { get; set; }
            public decimal CenaNetto { get; set; }
            /// <summary>
            /// Computed on every read rather than stored: 2.5 available at a net price of 40 gives
            /// 100.
            /// </summary>
            public decimal WartoscNetto { get { return DostepnaIlosc * CenaNetto; } }

        }
        /// <summary>
        /// Scans the whole list and returns the last row that matches all five key parts, or null.
        /// A row is only added when nothing matches, so at most one row can match.
        /// </summary>
        private Stan ZnajdzStan(string Nazwa, string KodOdpadu, string NumerGrupy, string NumerRodzaju, decimal CenaNetto) {
            Stan znalezione = null;
            Dane.ForEach(p => {
                if (p.Nazwa == Nazwa && p.KodOdpadu == KodOdpadu && p.NumerGrupy == NumerGrupy && p.NumerRodzaju == NumerRodzaju &&
                p.CenaNetto == CenaNetto) {
                    znalezione = p;
                }
            });
            return znalezione;



        }


        private void PrzyciskOdswiez_Click(object sender, System.EventArgs e) {
            using (WaitDialogForm dialog = new WaitDialogForm("Trwa wczytywanie. Prosimy czekać.", Language.Tekst("Postęp"))) {

                // A new list on each refresh, so totals from an earlier warehouse or date do not
                // carry over.
                Dane = new List<Stan>();

                var Magazyn = OdpadyHelper.GetMagazynId(cmbMagazyn.Text);
                // The date bound is midnight at the start of the day after the chosen one, so rows
                // created at any time on the chosen day still count. Only rows with status 0 are
                // read, ordered by document number.
                var tabela_sprzetu = new XPCollection<MagazynHandlowy_Sprzet>(
                    CriteriaOperator.Parse("MagazynHandlowy <> ? AND MagazynHandlowy <> 0 AND DataUtworzenia < ? AND MagazynHandlowy_Status = 0", Magazyn, DataStanu.DateTime.Date.AddDays(1)),
                    new SortProperty("MagazynHandlowy_Numer", DevExpress.Xpo.DB.SortingDirection.Ascending));
                foreach (MagazynHandlowy_Sprzet sprzet in tabela_sprzetu) {
                    MagazynHandlowy kpo = sprzet.MagazynHandlowy;

                    // The waste, its category and the category's group are looked up in turn, each
                    // by an id held in the object found before it.
                    Odpad odpad = tabela_sprzetu.Session.FindObject<Odpad>(CriteriaOperator.Parse("OdpadyId = ?", sprzet.Odpad));
                    WielkaListaKategoriiOdpadow rodzaj = tabela_sprzetu.Session.FindObject<WielkaListaKategoriiOdpadow>(CriteriaOperator.Parse("WielkaListaKategoriiOdpadowId = ?", odpad.Kategorie));
                    WielkaListaKategoriiOdpadowGrupy grupa = tabela_sprzetu.Session.FindObject<WielkaListaKategoriiOdpadowGrupy>(CriteriaOperator.Parse("WielkaListaKategoriiOdpadowGruId = ?", rodzaj.WielkaListaKategoriiOdpadowGru));

                    string KodOdpadu = odpad.Kod;
                    string Nazwa = odpad.Nazwa;
                    string NumerGrupy = grupa.Kod;
                    string NazwaGrupy = grupa.Nazwa;
                    string NumerRodzaju = rodzaj.NumerKategoriiOdpadPelny;
                    string NazwaRodzaju = rodzaj.Nazwa;
                    decimal CenaNetto = sprzet.MagazynHandlowy_HistoriaCena;


                    var znalezione = ZnajdzStan(Nazwa, KodOdpadu, NumerGrupy, NumerRodzaju, CenaNetto);
                    // A nonzero weight in kilograms takes precedence and is divided by 1000, so
                    // 2500 gives 2.5; with no weight, the item count is used.
                    decimal IloscDoPrzyjecia = ((sprzet.MagazynHandlowy_CaloscKg == 0) ? sprzet.MagazynHandlowy_Ilosc : (decimal)sprzet.MagazynHandlowy_CaloscKg / 1000M);
                    // The sign depends on the document first. A document with KaucjaOdpad set adds
                    // only when it is an intake (PRZYJECIE) and subtracts otherwise. Without it,
                    // the row's own KaucjaOdpad makes the quantity subtract.
                    if (kpo.KaucjaOdpad != 0) {
                        if (kpo.MagazynRodzaj == OdpadyHelper.MagazynRodzaj.PRZYJECIE) {
                            // OK
                        } else {
                            IloscDoPrzyjecia = IloscDoPrzyjecia * -1;
                        }
                    } else {
                        // przyjęcie lub wydanie
                        if (sprzet.KaucjaOdpad != 0) {
                            IloscDoPrzyjecia = IloscDoPrzyjecia * -1;
                        } else {
                            // OK
                        }

                    }


                    // A new key starts a row with this quantity, and a known key adds to it, so
                    // issues can bring a total down to zero or below.
                    if (znalezione == null) {
                        znalezione = new Stan();
                        znalezione.Nazwa = Nazwa;
                        znalezione.KodOdpadu = KodOdpadu;
                        znalezione.NumerGrupy = NumerGrupy;
                        znalezione.NazwaGrupy = NazwaGrupy;
                        znalezione.NumerRodzaju = NumerRodzaju;
                        znalezione.NazwaRodzaju = NazwaRodzaju;
                        znalezione.DostepnaIlosc = IloscDoPrzyjecia;
                        znalezione.CenaNetto = CenaNetto;
                        Dane.Add(znalezione);
                    } else {
                        znalezione.DostepnaIlosc += IloscDoPrzyjecia;
                    }
                }

                dialog.SetCaption(Language.Tekst("Wypełnianie tabeli..."));
                // Cleared first so the grid lets go of the earlier list before it binds the new
                // one.
                Lista.DataSource = null;
                Lista.DataSource = Dane;
                WidokListy.RefreshData();

            }
        }

        /// <summary>
        /// The default warehouse is set before the first refresh so the initial totals use it; the
        /// date is whatever DataStanu holds at that moment.
        /// </summary>
        private void StanMagazynowy_Sprzet_Shown(object sender, EventArgs e) {
            cmbMagazyn.Text = OdpadyHelper.MagazynDomyslny;
            PrzyciskOdswiez_Click(sender, e);
        }

        /// <summary>
        /// The preview gets the same list object as the grid, plus the warehouse and date as shown
        /// on screen. It therefore reflects the last refresh, not later changes to the combo or the
        /// date that were not refreshed.
        /// </summary>
        private void Przycisk_PodgladWydruku_Click(object sender, EventArgs e) {
            SprzetWDial wydruk = new SprzetWDial();
            PanelPodgladuDuzy podgl = new PanelPodgladuDuzy(wydruk);


            wydruk.Lista.DataSource = Dane;
            wydruk.MagazynNazwa.Text = cmbMagazyn.Text;
            wydruk.DataStanu.Text = DataStanu.Text;




            podgl.Text = Language.Tekst("Podgląd");
            // Modal call: the form waits here until the preview is closed.
            podgl.ShowDialog();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the warehouse combo, the date, both buttons and the read-only grid, and hooks
        /// Shown so data loads when the form first appears. Each column binds to a Stan property by
        /// its FieldName, so renaming a property leaves its column empty.
        /// </summary>
        private void InitializeComponent() {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Przycisk_PodgladWydruku = new DevExpress.XtraEditors.SimpleButton();
            this.DataStanu = new DevExpress.XtraEditors.DateEdit();
            this.PrzyciskOdswiez = new DevExpress.XtraEditors.SimpleButton();
            this.cmbMagazyn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Przycisk_PodgladWydruku);
            this.layoutControl1.Controls.Add(this.DataStanu);
            this.layoutControl1.Controls.Add(this.PrzyciskOdswiez);
            this.layoutControl1.Controls.Add(this.cmbMagazyn);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // Przycisk_PodgladWydruku
            // 
            this.Przycisk_PodgladWydruku.Name = "Przycisk_PodgladWydruku";
            this.Przycisk_PodgladWydruku.Text = "Podgląd wydruku";
            this.Przycisk_PodgladWydruku.Click += new System.EventHandler(this.Przycisk_PodgladWydruku_Click);
            // 
            // DataStanu
            // 
            this.DataStanu.Name = "DataStanu";
            this.DataStanu.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.Text = "Odśwież";
            this.PrzyciskOdswiez.Click += new System.EventHandler(this.PrzyciskOdswiez_Click);
            // 
            // cmbMagazyn
            // 
            this.cmbMagazyn.Name = "cmbMagazyn";
            this.cmbMagazyn.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
            // 
            // Lista
            // 
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Kod odpadu";
            this.gridColumn1.FieldName = "KodOdpadu";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nazwa";
            this.gridColumn2.FieldName = "Nazwa";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Grupa";
            this.gridColumn3.FieldName = "Grupa";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Rodzaj";
            this.gridColumn5.FieldName = "Rodzaj";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Dostępna ilość";
            this.gridColumn6.FieldName = "DostepnaIlosc";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Cena netto";
            this.gridColumn7.FieldName = "CenaNetto";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Wartość netto";
            this.gridColumn8.FieldName = "WartoscNetto";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(900, 540);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cmbMagazyn;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem2.Text = "Magazyn";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.DataStanu;
            this.layoutControlItem4.Location = new System.Drawing.Point(300, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(230, 26);
            this.layoutControlItem4.Text = "Data stanu";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.PrzyciskOdswiez;
            this.layoutControlItem3.Location = new System.Drawing.Point(530, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.Przycisk_PodgladWydruku;
            this.layoutControlItem5.Location = new System.Drawing.Point(640, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(130, 26);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(770, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(110, 26);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(880, 494);
            this.layoutControlItem1.TextVisible = false;
            // 
            // StanMagazynowy_Sprzet
            // 
            this.ClientSize = new System.Drawing.Size(900, 540);
            this.Controls.Add(this.layoutControl1);
            this.Name = "StanMagazynowy_Sprzet";
            this.Text = "Stan magazynowy - sprzęt";
            this.Shown += new System.EventHandler(this.StanMagazynowy_Sprzet_Shown);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
