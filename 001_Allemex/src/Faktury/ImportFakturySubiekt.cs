/*
 * A DevExpress dialog with a date range and a Pobierz button whose handler fills header fields of
 * one correction document from the positions of one invoice. On load, the range is preset to run
 * from the licensed company's installation date up to now. The click handler reads the correction
 * and the invoice positions through the shared Metody.Sesja session. It copies the issue date and
 * the buyer's name and NIP from the first position, then hides the window through
 * Metody.Okno.Ukryj whether it succeeded or failed.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using Allemex.PanelStart;

namespace Allemex.Faktury
{
    public class ImportFakturySubiekt : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.DateEdit DataOd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.DateEdit DataDo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPobierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        public ImportFakturySubiekt()
        {
            InitializeComponent();
        }

        private void ImportFakturySubiekt_Load(object sender, EventArgs e)
        {
            // The lower bound starts at the installation date, so the default range covers
            // everything since installation.
            DataOd.DateTime = Allemex.PanelStart.DostepDoProduktu.LicencjonowanaFirma.DataInstalacji;
            DataDo.DateTime = DateTime.Now;
        }

        private void PrzyciskPobierz_Click(object sender, EventArgs e)
        {
            xFVATKorekta xFaktruaKorekta;
            FakturaVATPozycja xPozycja;
            XPCollection<FakturaVATPozycja> xStarePozycje;

            try
            {
                // If no object has this key, the lookup gives null and the first assignment below
                // throws into the catch block.
                xFaktruaKorekta = ((xFVATKorekta)Metody.Sesja.GetObjectByKey(typeof(xFVATKorekta), 143115));

                // The criterion filters positions by the Id of their parent FakturaVAT; First()
                // below throws on an empty result, and the catch block turns that into an error
                // box.
                xStarePozycje = new XPCollection<FakturaVATPozycja>(Metody.Sesja, new BinaryOperator("FakturaVAT.Id", 68862, BinaryOperatorType.Equal));

                xFaktruaKorekta.DataWystawieniaDokumentuZrodlowego = xStarePozycje.First().DataWystawienia;
                xFaktruaKorekta.Nabywca_NazwaKontrahenta = xStarePozycje.First().FakturaVAT.Nabywca.Nazwa;
                xFaktruaKorekta.Nabywca_NIP = xStarePozycje.First().FakturaVAT.Nabywca.NIP;
                foreach (FakturaVATPozycja Pozycja in xStarePozycje)
                {
                    xPozycja = new FakturaVATPozycja(Metody.Sesja);
                    xPozycja.Przelicz();
                }
            }
            catch (System.Exception ex)
            {
                // The message includes the stack trace, and the exception is not rethrown, so the
                // caller never sees it.
                XtraMessageBox.Show("ERROR: " + ex.Message + "\r\n" + ex.StackTrace, "Import faktur z programu SubiektGT.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after both success and failure, so the dialog is hidden even when an error
                // box was shown.
                Metody.Okno.Ukryj(this);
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

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PrzyciskPobierz = new DevExpress.XtraEditors.SimpleButton();
            this.DataDo = new DevExpress.XtraEditors.DateEdit();
            this.DataOd = new DevExpress.XtraEditors.DateEdit();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataDo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataOd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.PrzyciskPobierz);
            this.layoutControl1.Controls.Add(this.DataDo);
            this.layoutControl1.Controls.Add(this.DataOd);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(400, 130);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // PrzyciskPobierz
            // 
            this.PrzyciskPobierz.Location = new System.Drawing.Point(12, 36);
            this.PrzyciskPobierz.Name = "PrzyciskPobierz";
            this.PrzyciskPobierz.Size = new System.Drawing.Size(376, 22);
            this.PrzyciskPobierz.StyleController = this.layoutControl1;
            this.PrzyciskPobierz.TabIndex = 2;
            this.PrzyciskPobierz.Text = "Pobierz";
            this.PrzyciskPobierz.Click += new System.EventHandler(this.PrzyciskPobierz_Click);
            // 
            // DataDo
            // 
            this.DataDo.EditValue = null;
            this.DataDo.Location = new System.Drawing.Point(250, 12);
            this.DataDo.Name = "DataDo";
            this.DataDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataDo.Size = new System.Drawing.Size(138, 20);
            this.DataDo.StyleController = this.layoutControl1;
            this.DataDo.TabIndex = 1;
            // 
            // DataOd
            // 
            this.DataOd.EditValue = null;
            this.DataOd.Location = new System.Drawing.Point(62, 12);
            this.DataOd.Name = "DataOd";
            this.DataOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataOd.Size = new System.Drawing.Size(134, 20);
            this.DataOd.StyleController = this.layoutControl1;
            this.DataOd.TabIndex = 0;
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Przycisk_OK.Location = new System.Drawing.Point(292, 96);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Size = new System.Drawing.Size(96, 22);
            this.Przycisk_OK.StyleController = this.layoutControl1;
            this.Przycisk_OK.TabIndex = 3;
            this.Przycisk_OK.Text = "OK";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 130);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.DataOd;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(188, 24);
            this.layoutControlItem3.Text = "Data od:";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.DataDo;
            this.layoutControlItem4.Location = new System.Drawing.Point(188, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(192, 24);
            this.layoutControlItem4.Text = "Data do:";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.PrzyciskPobierz;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(380, 26);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 50);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(380, 34);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 84);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(280, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Przycisk_OK;
            this.layoutControlItem1.Location = new System.Drawing.Point(280, 84);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ImportFakturySubiekt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 130);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ImportFakturySubiekt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import faktur z programu SubiektGT";
            this.Load += new System.EventHandler(this.ImportFakturySubiekt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataOd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
