/*
 * Modal editor for one Pojazd_Spalanie. Load copies the record into the editors and fills Dane
 * with Pojazd objects for the vehicle lookup, and OK validates, copies the editors back and saves.
 * Dokument must be assigned before the form is shown, as both Load and OK use it directly.
 * DlaPojazdu only switches the visibility of the vehicle lookup and the add-vehicle link; OK reads
 * the lookup value either way.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Allemex.Oplaty
{
    public class Pojazd_Spalanie_Okno : XtraForm
    {
        private Pojazd_Spalanie dokument;
        private bool dlaPojazdu;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_cmbPojazd;
        private DevExpress.XtraEditors.TextEdit Komentarz;
        private DevExpress.XtraEditors.TextEdit NumerFaktury;
        private DevExpress.XtraEditors.DateEdit Data;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.CalcEdit Ilosc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.HyperLinkEdit Link_DodajPojazd;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Link_DodajPojazd;
        private DevExpress.XtraEditors.CalcEdit IloscKM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.Xpo.XPCollection Dane;
        /// <summary>
        /// The lookup displays Nazwa and holds Id as its value, so its EditValue is a Pojazd key
        /// rather than the object.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbPojazd;

        public Pojazd_Spalanie_Okno()
        {
            InitializeComponent();
        }
        public Pojazd_Spalanie Dokument
        {
            get { return dokument; }
            set { dokument = value; }
        }
        public bool DlaPojazdu
        {
            get { return dlaPojazdu; }
            set { dlaPojazdu = value; }
        }
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // When DlaPojazdu is false the lookup is hidden, so this check passes only if the
            // record already had a vehicle that Load put into the lookup.
            if (cmbPojazd.EditValue == null)
            {
                XtraMessageBox.Show("Wybierz paliwo!", "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            if (Data.EditValue == null)
            {
                XtraMessageBox.Show("Wybierz datę!", "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            // The key from the lookup is resolved to a Pojazd in Dane's session.
            dokument.Pojazd = Dane.Session.GetObjectByKey<Pojazd>(cmbPojazd.EditValue);
            dokument.Komentarz = Komentarz.Text;
            // The date editor holds a value here, checked above.
            dokument.Data = (DateTime)Data.EditValue;
            dokument.Ilosc = Ilosc.Value;
            dokument.IloscKM = IloscKM.Value;
            dokument.NumerFaktury = NumerFaktury.Text;
            // Save runs before DialogResult is set, so an exception from Save leaves the dialog
            // open.
            dokument.Save();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        private void Pojazd_Spalanie_Okno_Load(object sender, EventArgs e)
        {
            Komentarz.Text = dokument.Komentarz;
            Data.EditValue = dokument.Data;
            IloscKM.Value = dokument.IloscKM;
            Ilosc.Value = dokument.Ilosc;
            NumerFaktury.Text = dokument.NumerFaktury;
            // Reload runs before the lookup value is set, so the vehicle's Id is already in the
            // data source when it is selected.
            Dane.Reload();
            // A record without a vehicle leaves the lookup empty, and NullText shows nothing.
            cmbPojazd.EditValue = dokument.Pojazd != null ? (object)dokument.Pojazd.Id : null;

            if (this.DlaPojazdu)
            {
                this.Kontener_Link_DodajPojazd.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.Kontener_cmbPojazd.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                this.Kontener_Link_DodajPojazd.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.Kontener_cmbPojazd.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void Link_DodajPojazd_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Pojazd_Okno po = new Pojazd_Okno();
            // A Pojazd found by this criteria is reused; only when none is found is a new one
            // created in Dane's session.
            var p = Dane.Session.FindObject<Pojazd>(CriteriaOperator.Parse("ISNULL(Spalanie[Count() >= 1])"));
            if (p == null) p = new Pojazd(Dane.Session);
            po.Dokument = p;
            po.ShowDialog();
            // Dane is reloaded so the vehicle edited in Pojazd_Okno is in the lookup source before
            // its Id is selected.
            this.Dane.Reload();
            cmbPojazd.EditValue = p.Id;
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
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_cmbPojazd = new DevExpress.XtraLayout.LayoutControlItem();
            this.Komentarz = new DevExpress.XtraEditors.TextEdit();
            this.NumerFaktury = new DevExpress.XtraEditors.TextEdit();
            this.Data = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Ilosc = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Link_DodajPojazd = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Kontener_Link_DodajPojazd = new DevExpress.XtraLayout.LayoutControlItem();
            this.IloscKM = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.cmbPojazd = new DevExpress.XtraEditors.LookUpEdit();

            // Dane
            this.Dane.ObjectType = typeof(Pojazd);

            // cmbPojazd
            this.cmbPojazd.Properties.DataSource = this.Dane;
            this.cmbPojazd.Properties.DisplayMember = "Nazwa";
            this.cmbPojazd.Properties.ValueMember = "Id";
            this.cmbPojazd.Properties.NullText = "";

            // Link_DodajPojazd
            this.Link_DodajPojazd.EditValue = "Dodaj pojazd";
            this.Link_DodajPojazd.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_DodajPojazd_OpenLink);

            // przyciski
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            // layoutControl1
            this.layoutControl1.Controls.Add(this.cmbPojazd);
            this.layoutControl1.Controls.Add(this.Link_DodajPojazd);
            this.layoutControl1.Controls.Add(this.Data);
            this.layoutControl1.Controls.Add(this.NumerFaktury);
            this.layoutControl1.Controls.Add(this.Ilosc);
            this.layoutControl1.Controls.Add(this.IloscKM);
            this.layoutControl1.Controls.Add(this.Komentarz);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;

            // layoutControlGroup1
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;

            // elementy układu
            this.Kontener_cmbPojazd.Control = this.cmbPojazd;
            this.Kontener_cmbPojazd.Text = "Pojazd";
            this.Kontener_Link_DodajPojazd.Control = this.Link_DodajPojazd;
            this.Kontener_Link_DodajPojazd.TextVisible = false;
            this.layoutControlItem7.Control = this.Data;
            this.layoutControlItem7.Text = "Data";
            this.layoutControlItem6.Control = this.NumerFaktury;
            this.layoutControlItem6.Text = "Numer faktury";
            this.layoutControlItem8.Control = this.Ilosc;
            this.layoutControlItem8.Text = "Ilość";
            this.layoutControlItem3.Control = this.IloscKM;
            this.layoutControlItem3.Text = "Ilość km";
            this.layoutControlItem4.Control = this.Komentarz;
            this.layoutControlItem4.Text = "Komentarz";
            this.layoutControlItem2.Control = this.Przycisk_OK;
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem1.Control = this.Przycisk_Anuluj;
            this.layoutControlItem1.TextVisible = false;

            this.layoutControlGroup1.AddItem(this.Kontener_cmbPojazd);
            this.layoutControlGroup1.AddItem(this.Kontener_Link_DodajPojazd, this.Kontener_cmbPojazd, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.layoutControlItem7, this.Kontener_cmbPojazd, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.layoutControlItem6, this.layoutControlItem7, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.layoutControlItem8, this.layoutControlItem6, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.layoutControlItem3, this.layoutControlItem8, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.layoutControlItem4, this.layoutControlItem3, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem1, this.layoutControlItem4, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem2, this.emptySpaceItem1, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.layoutControlItem2, this.emptySpaceItem2, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.layoutControlItem1, this.layoutControlItem2, DevExpress.XtraLayout.Utils.InsertType.Right);

            // Pojazd_Spalanie_Okno
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(460, 300);
            this.Controls.Add(this.layoutControl1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Spalanie";
            this.Load += new EventHandler(this.Pojazd_Spalanie_Okno_Load);
        }
    }
}
