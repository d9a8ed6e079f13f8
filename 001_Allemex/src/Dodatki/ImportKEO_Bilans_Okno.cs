/*
 * Lets the user pick a year and, on Importuj, renumbers the KEO books for that year behind wait
 * windows, then shows the result and offers to close the form. The Load handler presets the year
 * spin editor. The click handler reads it, and PrzenumerujNoweKEO reads it again, so the year
 * shown at the click is the one passed on.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevExpress.Spreadsheet;

namespace Allemex.Dodatki
{
    public class ImportKEO_Bilans_Okno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit MemoInfo;
        private DevExpress.XtraEditors.SimpleButton PrzyciskImportuj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SpinEdit Rok;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CheckEdit Ustawienia_BO_UzyjBDO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.CheckEdit Ustawienia_BO_Zerowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.CheckEdit Ustawienia_TylkoAktywneOddzialy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

        public ImportKEO_Bilans_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Kliknęcie w przycisk importowania
        /// </summary>
        private void PrzyciskImportuj_Click(object sender, EventArgs e)
        {
            // The cast truncates the spin value. The editor only allows whole years from 2000 to
            // 2100.
            int RokBilans = (int)Rok.Value;
            int LiczbaDodanychBO = 0;
            int LiczbaZmienionychBO = 0;

            // This outer wait window stays up for the whole run, and PrzenumerujNoweKEO opens a
            // second one inside it. Both are disposed by their using blocks before the message box
            // appears.
            using (AllemexKEO.Program.Okno_Czekaj okno = new AllemexKEO.Program.Okno_Czekaj("TRWA ŁADOWANIE BILANSU OTWARCIA")) {
                PrzenumerujNoweKEO();
                this.DialogResult = DialogResult.OK;

            }

            // Answering Yes calls Close. In either case, the DialogResult of OK set above is what
            // ShowDialog returns to the caller.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Zaimportowano pozycji KEO (BO): " + LiczbaDodanychBO.ToString() + " Zmienione: " + LiczbaZmienionychBO.ToString() + ".\nCzy zamknąć bieżące okno?", "IMPORT ZAKOŃCZONY", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        private void ImportKEO_Bilans_Okno_Load(object sender, EventArgs e)
        {
            // Presets the current calendar year, which falls inside the editor's 2000 to 2100
            // range.
            Rok.Value = DateTime.Now.Year + 0;
        }

        /// <summary>
        /// Passes the selected year, cast to int, together with false to
        /// OperacjeMagazynowe.PrzenumerujKEO, under a wait window of its own.
        /// </summary>
        private void PrzenumerujNoweKEO()
        {
            using (AllemexKEO.Program.Okno_Czekaj Okno = new AllemexKEO.Program.Okno_Czekaj("PRZENUMEROWUJĘ KSIĘGI KEO NA NOWY ROK"))
            {
                AllemexKEO.Program.Klasy.OperacjeMagazynowe.PrzenumerujKEO((int)Rok.Value, false);
            }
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
        /// Designer setup. Importuj is the Accept button and Anuluj, whose DialogResult is Cancel,
        /// is the Cancel button, so Enter and Escape map to them.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.MemoInfo = new DevExpress.XtraEditors.MemoEdit();
            this.PrzyciskImportuj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Rok = new DevExpress.XtraEditors.SpinEdit();
            this.Ustawienia_BO_UzyjBDO = new DevExpress.XtraEditors.CheckEdit();
            this.Ustawienia_BO_Zerowy = new DevExpress.XtraEditors.CheckEdit();
            this.Ustawienia_TylkoAktywneOddzialy = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ustawienia_BO_UzyjBDO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ustawienia_BO_Zerowy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ustawienia_TylkoAktywneOddzialy.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.MemoInfo);
            this.layoutControl1.Controls.Add(this.Rok);
            this.layoutControl1.Controls.Add(this.Ustawienia_BO_UzyjBDO);
            this.layoutControl1.Controls.Add(this.Ustawienia_BO_Zerowy);
            this.layoutControl1.Controls.Add(this.Ustawienia_TylkoAktywneOddzialy);
            this.layoutControl1.Controls.Add(this.PrzyciskImportuj);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(460, 320);
            this.layoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // MemoInfo
            // 
            this.MemoInfo.Name = "MemoInfo";
            this.MemoInfo.Properties.ReadOnly = true;
            this.MemoInfo.StyleController = this.layoutControl1;
            this.MemoInfo.TabIndex = 0;
            this.MemoInfo.Text = "Import bilansu otwarcia pozycji KEO na wybrany rok oraz przenumerowanie ksiąg KEO.";
            // 
            // Rok
            // 
            this.Rok.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.Rok.Name = "Rok";
            this.Rok.Properties.IsFloatValue = false;
            this.Rok.Properties.MinValue = new decimal(new int[] { 2000, 0, 0, 0 });
            this.Rok.Properties.MaxValue = new decimal(new int[] { 2100, 0, 0, 0 });
            this.Rok.StyleController = this.layoutControl1;
            this.Rok.TabIndex = 1;
            // 
            // Ustawienia_BO_UzyjBDO
            // 
            this.Ustawienia_BO_UzyjBDO.Name = "Ustawienia_BO_UzyjBDO";
            this.Ustawienia_BO_UzyjBDO.Properties.Caption = "Użyj danych BDO";
            this.Ustawienia_BO_UzyjBDO.StyleController = this.layoutControl1;
            this.Ustawienia_BO_UzyjBDO.TabIndex = 2;
            // 
            // Ustawienia_BO_Zerowy
            // 
            this.Ustawienia_BO_Zerowy.Name = "Ustawienia_BO_Zerowy";
            this.Ustawienia_BO_Zerowy.Properties.Caption = "Bilans zerowy";
            this.Ustawienia_BO_Zerowy.StyleController = this.layoutControl1;
            this.Ustawienia_BO_Zerowy.TabIndex = 3;
            // 
            // Ustawienia_TylkoAktywneOddzialy
            // 
            this.Ustawienia_TylkoAktywneOddzialy.Name = "Ustawienia_TylkoAktywneOddzialy";
            this.Ustawienia_TylkoAktywneOddzialy.Properties.Caption = "Tylko aktywne oddziały";
            this.Ustawienia_TylkoAktywneOddzialy.StyleController = this.layoutControl1;
            this.Ustawienia_TylkoAktywneOddzialy.TabIndex = 4;
            // 
            // PrzyciskImportuj
            // 
            this.PrzyciskImportuj.Name = "PrzyciskImportuj";
            this.PrzyciskImportuj.StyleController = this.layoutControl1;
            this.PrzyciskImportuj.TabIndex = 5;
            this.PrzyciskImportuj.Text = "Importuj";
            this.PrzyciskImportuj.Click += new System.EventHandler(this.PrzyciskImportuj_Click);
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.StyleController = this.layoutControl1;
            this.PrzyciskAnuluj.TabIndex = 6;
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.MemoInfo;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.Rok;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "Rok bilansu:";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.Ustawienia_BO_UzyjBDO;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.Ustawienia_BO_Zerowy;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.Ustawienia_TylkoAktywneOddzialy;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.PrzyciskImportuj;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.PrzyciskAnuluj;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlGroup1.AddItem(this.layoutControlItem1);
            this.layoutControlGroup1.AddItem(this.layoutControlItem4);
            this.layoutControlGroup1.AddItem(this.layoutControlItem6);
            this.layoutControlGroup1.AddItem(this.layoutControlItem5);
            this.layoutControlGroup1.AddItem(this.layoutControlItem7);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem1);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem2);
            this.layoutControlGroup1.AddItem(this.layoutControlItem2, this.emptySpaceItem2, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.layoutControlItem3, this.layoutControlItem2, DevExpress.XtraLayout.Utils.InsertType.Right);
            // 
            // ImportKEO_Bilans_Okno
            // 
            this.AcceptButton = this.PrzyciskImportuj;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(460, 320);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ImportKEO_Bilans_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import bilansu otwarcia KEO";
            this.Load += new System.EventHandler(this.ImportKEO_Bilans_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MemoInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ustawienia_BO_UzyjBDO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ustawienia_BO_Zerowy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ustawienia_TylkoAktywneOddzialy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
