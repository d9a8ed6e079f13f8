/*
 * Dialog for creating or editing one PZS document. On Load it either creates a new PZS in
 * Program.CurrentUnitsOfWork, when the caller set no Dokument, or copies an existing document's
 * fields into the editors. The two hyperlinks open picker windows whose callbacks fill the
 * counterparty combo or the four group and kind editors. OK copies every editor back into Dokument
 * and returns DialogResult.OK. Anuluj closes with Cancel and writes nothing. Saving the unit of
 * work is left to the caller, which must assign Dokument before showing the form if it wants to
 * edit an existing one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Allemex.Utils;
using DevExpress.Spreadsheet;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using Allemex.Dodatki.Interfejs;
using DevExpress.XtraRichEdit;
using Allemex.Kontrahenci;
using Allemex.Odpady;

namespace Allemex.Odpady
{
    #region Klasa: PZSOkno

    public class PZSOkno : DevExpress.XtraEditors.XtraForm
    {
        #region Zmienne prywatne

        /// <summary>
        /// Backing field for Dokument; it holds either the object supplied by the caller or the one
        /// PZSOkno_Load creates.
        /// </summary>
        private PZS _Dokument;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit NumerFVAT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit NumerSeryjny;
        private DevExpress.XtraEditors.TextEdit Nazwa;
        private DevExpress.XtraEditors.TextEdit Producent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzRodzajSprzetu;
        private DevExpress.XtraEditors.TextEdit NazwaRodzaju;
        private DevExpress.XtraEditors.TextEdit NumerRodzaju;
        private DevExpress.XtraEditors.TextEdit NazwaGrupy;
        private DevExpress.XtraEditors.TextEdit NumerGrupy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKontrahenta;
        /// <summary>
        /// Counterparty combo whose EditValue holds the xKontrahent object itself, not an id, so it
        /// can be cast straight back in PrzyciskOK_Click.
        /// </summary>
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKontrahent;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        /// <summary>
        /// Read-only RTF preview of the selected counterparty, refreshed by
        /// cmbKontrahent_EditValueChanged.
        /// </summary>
        private DevExpress.XtraRichEdit.RichEditControl Kontrahent_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;

        #endregion Zmienne prywatne

        #region Konstruktory

        public PZSOkno()
        {
            InitializeComponent();
        }

        #endregion Konstruktory

        #region Właściwości

        /// <summary>
        /// Read by the caller after the dialog returns OK to get the filled document, which may be
        /// the one created in Load.
        /// </summary>
        public PZS Dokument
        {
            get { return _Dokument; }
            set { _Dokument = value; }
        }

        #endregion Właściwości

        #region Zdarzenia

        /// <summary>
        /// Copies all editors into the document with no validation, so empty text fields are stored
        /// as empty strings. A null combo value leaves Kontrahent null.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            Dokument.Numer = Numer.Text;
            Dokument.DataWystawienia = DataWystawienia.DateTime;
            Dokument.Kontrahent = (xKontrahent)cmbKontrahent.EditValue;
            Dokument.NazwaSprzetu = Nazwa.Text;
            Dokument.ProducentSprzetu = Producent.Text;
            Dokument.NumerSeryjny = NumerSeryjny.Text;
            Dokument.NumerFVAT = NumerFVAT.Text;
            Dokument.NumerGrupy = NumerGrupy.Text;
            Dokument.NazwaGrupy = NazwaGrupy.Text;
            Dokument.NumerRodzaju = NumerRodzaju.Text;
            Dokument.NazwaRodzaju = NazwaRodzaju.Text;
            // For a modal dialog, setting DialogResult closes the form and hands OK to the caller
            // of ShowDialog.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Runs before the user can press OK, which is why the new PZS created here is always in
        /// place when PrzyciskOK_Click dereferences Dokument.
        /// </summary>
        private void PZSOkno_Load(object sender, EventArgs e)
        {
            // A new document keeps empty editors, and DataWystawienia shows the DateEdit default.
            if (Dokument == null) Dokument = new PZS(Program.CurrentUnitsOfWork); // <-- wymagane !
            else
            {
                Numer.Text = Dokument.Numer;
                DataWystawienia.DateTime = Dokument.DataWystawienia;
                // Assigning EditValue fires cmbKontrahent_EditValueChanged, so the RTF preview is
                // filled as the form opens.
                cmbKontrahent.EditValue = Dokument.Kontrahent;
                Nazwa.Text = Dokument.NazwaSprzetu;
                Producent.Text = Dokument.ProducentSprzetu;
                NumerSeryjny.Text = Dokument.NumerSeryjny;
                NumerFVAT.Text = Dokument.NumerFVAT;
                NumerGrupy.Text = Dokument.NumerGrupy;
                NazwaGrupy.Text = Dokument.NazwaGrupy;
                NumerRodzaju.Text = Dokument.NumerRodzaju;
                NazwaRodzaju.Text = Dokument.NazwaRodzaju;
            }
        }

        /// <summary>
        /// Picks an equipment kind from a picker window that shares the same unit of work; the
        /// callback receives the picker result.
        /// </summary>
        private void Link_WybierzRodzajSprzetu_OpenLink(object sender, OpenLinkEventArgs e)
        {
            Allemex.Kontrahenci.Interfejs.fWybierzRodzajSprzetu.WybierzRodzaj_Start(this, Program.CurrentUnitsOfWork, (rez) =>
            {
                // Only a confirmed choice overwrites the four editors. Cancelling keeps any values
                // the user typed by hand.
                if (rez.DialogResult == DialogResult.OK)
                {
                    string numer_grupy = rez.Rodzaj.Grupa.Numer;
                    string nazwa_grupy = rez.Rodzaj.Grupa.Nazwa;
                    string numer_rodzaju = rez.Rodzaj.Numer;
                    string nazwa_rodzaju = rez.Rodzaj.Nazwa;
                    NumerGrupy.EditValue = numer_grupy;
                    NazwaGrupy.EditValue = nazwa_grupy;
                    NumerRodzaju.EditValue = numer_rodzaju;
                    NazwaRodzaju.EditValue = nazwa_rodzaju;
                    // Moves focus to the kind name field after filling, so the user can adjust it
                    // right away.
                    NazwaRodzaju.Select();
                }
            });
        }

        private void Link_WybierzKontrahenta_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Only a non-null selection replaces the combo value, so closing the picker without a
            // choice keeps the current counterparty.
            Allemex.Kontrahenci.Interfejs.fWybierzUczestnika.WybierzUczestnika_Start(this, Program.CurrentUnitsOfWork, (rez) =>
            {
                if (rez.KontrahentWybrany != null)
                {
                    cmbKontrahent.EditValue = rez.KontrahentWybrany;
                }
            });
        }

        private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
        {
            // Any value that is not an xKontrahent, including null after the combo is cleared,
            // empties the preview instead of throwing on the cast.
            if (cmbKontrahent.EditValue != null && cmbKontrahent.EditValue is xKontrahent)
            {
                Kontrahent_Info.RtfText = ((xKontrahent)cmbKontrahent.EditValue).ToRTF(true);
            }
            else
            {
                Kontrahent_Info.RtfText = "";
            }
        }

        #endregion Zdarzenia

        #region Metody publiczne

        #endregion Metody publiczne

        #region Projektant

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four titled groups, Dokument, Kontrahent, Sprzęt and Rodzaj sprzętu, with OK and
        /// Anuluj placed to the right of an empty spacer. It also subscribes every event handler
        /// above, so renaming a handler requires changing its subscription here. AcceptButton lets
        /// Enter run PrzyciskOK_Click. CancelButton together with the Cancel DialogResult lets
        /// Escape or Anuluj close the form without copying anything.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.NumerFVAT = new DevExpress.XtraEditors.TextEdit();
            this.NumerSeryjny = new DevExpress.XtraEditors.TextEdit();
            this.Nazwa = new DevExpress.XtraEditors.TextEdit();
            this.Producent = new DevExpress.XtraEditors.TextEdit();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.Link_WybierzRodzajSprzetu = new DevExpress.XtraEditors.HyperLinkEdit();
            this.NazwaRodzaju = new DevExpress.XtraEditors.TextEdit();
            this.NumerRodzaju = new DevExpress.XtraEditors.TextEdit();
            this.NazwaGrupy = new DevExpress.XtraEditors.TextEdit();
            this.NumerGrupy = new DevExpress.XtraEditors.TextEdit();
            this.Link_WybierzKontrahenta = new DevExpress.XtraEditors.HyperLinkEdit();
            this.cmbKontrahent = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.dsSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Kontrahent_Info = new DevExpress.XtraRichEdit.RichEditControl();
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
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSearchLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            //
            // layoutControl1
            //
            this.layoutControl1.Controls.Add(this.Numer);
            this.layoutControl1.Controls.Add(this.DataWystawienia);
            this.layoutControl1.Controls.Add(this.cmbKontrahent);
            this.layoutControl1.Controls.Add(this.Link_WybierzKontrahenta);
            this.layoutControl1.Controls.Add(this.Kontrahent_Info);
            this.layoutControl1.Controls.Add(this.Nazwa);
            this.layoutControl1.Controls.Add(this.Producent);
            this.layoutControl1.Controls.Add(this.NumerSeryjny);
            this.layoutControl1.Controls.Add(this.NumerFVAT);
            this.layoutControl1.Controls.Add(this.NumerGrupy);
            this.layoutControl1.Controls.Add(this.NazwaGrupy);
            this.layoutControl1.Controls.Add(this.NumerRodzaju);
            this.layoutControl1.Controls.Add(this.NazwaRodzaju);
            this.layoutControl1.Controls.Add(this.Link_WybierzRodzajSprzetu);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(640, 620);
            this.layoutControl1.TabIndex = 0;
            //
            // edytory
            //
            this.Numer.Name = "Numer";
            this.DataWystawienia.Name = "DataWystawienia";
            this.DataWystawienia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKontrahent.Name = "cmbKontrahent";
            this.cmbKontrahent.Properties.PopupView = this.dsSearchLookUpEdit1View;
            this.cmbKontrahent.EditValueChanged += new System.EventHandler(this.cmbKontrahent_EditValueChanged);
            this.dsSearchLookUpEdit1View.Name = "dsSearchLookUpEdit1View";
            this.dsSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dsSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.Link_WybierzKontrahenta.Name = "Link_WybierzKontrahenta";
            this.Link_WybierzKontrahenta.EditValue = "Wybierz kontrahenta";
            this.Link_WybierzKontrahenta.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKontrahenta_OpenLink);
            this.Kontrahent_Info.Name = "Kontrahent_Info";
            this.Kontrahent_Info.ReadOnly = true;
            this.Kontrahent_Info.Size = new System.Drawing.Size(600, 120);
            this.Nazwa.Name = "Nazwa";
            this.Producent.Name = "Producent";
            this.NumerSeryjny.Name = "NumerSeryjny";
            this.NumerFVAT.Name = "NumerFVAT";
            this.NumerGrupy.Name = "NumerGrupy";
            this.NazwaGrupy.Name = "NazwaGrupy";
            this.NumerRodzaju.Name = "NumerRodzaju";
            this.NazwaRodzaju.Name = "NazwaRodzaju";
            this.Link_WybierzRodzajSprzetu.Name = "Link_WybierzRodzajSprzetu";
            this.Link_WybierzRodzajSprzetu.EditValue = "Wybierz rodzaj sprzętu";
            this.Link_WybierzRodzajSprzetu.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzRodzajSprzetu_OpenLink);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            //
            // elementy układu
            //
            this.layoutControlItem2.Control = this.Numer;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "Numer";
            this.layoutControlItem3.Control = this.DataWystawienia;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "Data wystawienia";
            this.layoutControlItem15.Control = this.cmbKontrahent;
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Text = "Kontrahent";
            this.layoutControlItem16.Control = this.Link_WybierzKontrahenta;
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.TextVisible = false;
            this.layoutControlItem9.Control = this.Kontrahent_Info;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.TextVisible = false;
            this.layoutControlItem6.Control = this.Nazwa;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Text = "Nazwa sprzętu";
            this.layoutControlItem7.Control = this.Producent;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Text = "Producent";
            this.layoutControlItem8.Control = this.NumerSeryjny;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Text = "Numer seryjny";
            this.layoutControlItem4.Control = this.NumerFVAT;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "Numer FVAT";
            this.layoutControlItem1.Control = this.NumerGrupy;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "Numer grupy";
            this.layoutControlItem5.Control = this.NazwaGrupy;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Text = "Nazwa grupy";
            this.layoutControlItem12.Control = this.NumerRodzaju;
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Text = "Numer rodzaju";
            this.layoutControlItem13.Control = this.NazwaRodzaju;
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Text = "Nazwa rodzaju";
            this.layoutControlItem14.Control = this.Link_WybierzRodzajSprzetu;
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.TextVisible = false;
            this.layoutControlItem10.Control = this.PrzyciskOK;
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem11.Control = this.PrzyciskAnuluj;
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.TextVisible = false;
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            //
            // grupy
            //
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.AddItem(this.layoutControlGroup8);
            this.layoutControlGroup1.AddItem(this.layoutControlGroup2);
            this.layoutControlGroup1.AddItem(this.layoutControlGroup3);
            this.layoutControlGroup1.AddItem(this.layoutControlGroup4);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem2);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem1);
            this.layoutControlGroup1.AddItem(this.layoutControlItem10, this.emptySpaceItem1, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.layoutControlItem11, this.layoutControlItem10, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem4);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Text = "Dokument";
            this.layoutControlGroup8.AddItem(this.layoutControlItem2);
            this.layoutControlGroup8.AddItem(this.layoutControlItem3);
            this.layoutControlGroup8.AddItem(this.emptySpaceItem3);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Text = "Kontrahent";
            this.layoutControlGroup2.AddItem(this.layoutControlItem15);
            this.layoutControlGroup2.AddItem(this.layoutControlItem16);
            this.layoutControlGroup2.AddItem(this.layoutControlItem9);
            this.layoutControlGroup2.AddItem(this.emptySpaceItem6);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Text = "Sprzęt";
            this.layoutControlGroup3.AddItem(this.layoutControlItem6);
            this.layoutControlGroup3.AddItem(this.layoutControlItem7);
            this.layoutControlGroup3.AddItem(this.layoutControlItem8);
            this.layoutControlGroup3.AddItem(this.layoutControlItem4);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Text = "Rodzaj sprzętu";
            this.layoutControlGroup4.AddItem(this.layoutControlItem14);
            this.layoutControlGroup4.AddItem(this.layoutControlItem1);
            this.layoutControlGroup4.AddItem(this.layoutControlItem5);
            this.layoutControlGroup4.AddItem(this.emptySpaceItem7);
            this.layoutControlGroup4.AddItem(this.layoutControlItem12);
            this.layoutControlGroup4.AddItem(this.layoutControlItem13);
            this.layoutControlGroup4.AddItem(this.emptySpaceItem8);
            //
            // PZSOkno
            //
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 620);
            this.Controls.Add(this.layoutControl1);
            this.Name = "PZSOkno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PZS";
            this.Load += new System.EventHandler(this.PZSOkno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Projektant

    }

    #endregion Klasa: PZSOkno
}
