/*
 * Dialog that edits one xPPO_Maszyna held in xModel. On Load it fills the device list from the
 * model's session and copies the model's values into the editors. Only the OK handler writes
 * edited values back to the model. Anuluj closes with DialogResult.Cancel and leaves the model as
 * it was. xModel must be assigned before the form is shown, because Load reads it.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Allemex.Dodatki.Slowniki;

namespace Allemex.Odpady.GUI.Ewidencja
{
    /// <summary>
    /// Okno dla maszyny przemysłowej
    /// </summary>
    public class xPPO_Maszyna_Okno : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;
        private EmptySpaceItem Kontener_Pusty;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem Kontener_OK;
        private LayoutControlItem Kontener_Anuluj;
        private EmptySpaceItem emptySpaceItem1;
        private ComboBoxEdit cmbUrzadzenie;
        private LayoutControlItem layoutControlItem1;
        private TimeSpanEdit CzasPrzestoju;
        private TimeSpanEdit CzasPracy;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;

        public xPPO_Maszyna_Okno()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Must be set before showing. Its Session is used to fill the device list on Load and to
        /// resolve the chosen device on OK.
        /// </summary>
        public xPPO_Maszyna xModel { get; set; }

        private void xPPO_Maszyna_Okno_Load(object sender, EventArgs e)
        {
            //Pzreładowanie słowników
            cmbUrzadzenie.Properties.Items.AddRange(Urzadzenie.GenerujListe(xModel.Session));

            if (!(xModel.Urzadzenie is null))
            {
                cmbUrzadzenie.SelectedItem = Urzadzenie.Find_ByID(xModel.Session, xModel.Urzadzenie.Id);
            }
            else
            {
                // With no device on the model, the first list entry is preselected, or nothing
                // (-1) when the list is empty.
                cmbUrzadzenie.SelectedIndex = cmbUrzadzenie.Properties.Items.Count > 0 ? 0 : -1;
            }
            
            // Only the time of day is shown, so the date part of the stored DateTime is dropped
            // here.
            CzasPracy.TimeSpan = xModel.Czas_Pracy.TimeOfDay;
            CzasPrzestoju.TimeSpan = xModel.Czas_Przestoju.TimeOfDay;
        }
        
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // If nothing is selected, or the selected item is not an Urzadzenie, the model's
            // device becomes null.
            xModel.Urzadzenie = (cmbUrzadzenie.SelectedItem as Urzadzenie)?.CloneXpoObject(xModel.Session);
            // The date part becomes the current day. A stored 02:30 saved today is written back as
            // today's date at 02:30.
            xModel.Czas_Pracy = DateTime.Now.Date + CzasPracy.TimeSpan;
            xModel.Czas_Przestoju = DateTime.Now.Date + CzasPrzestoju.TimeSpan;

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new LayoutControl();
            this.cmbUrzadzenie = new ComboBoxEdit();
            this.CzasPracy = new TimeSpanEdit();
            this.CzasPrzestoju = new TimeSpanEdit();
            this.Przycisk_OK = new SimpleButton();
            this.Przycisk_Anuluj = new SimpleButton();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.Kontener_Pusty = new EmptySpaceItem();
            this.Kontener_OK = new LayoutControlItem();
            this.Kontener_Anuluj = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();

            // layoutControl1
            this.layoutControl1.Controls.Add(this.cmbUrzadzenie);
            this.layoutControl1.Controls.Add(this.CzasPracy);
            this.layoutControl1.Controls.Add(this.CzasPrzestoju);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;

            // cmbUrzadzenie
            this.cmbUrzadzenie.Name = "cmbUrzadzenie";
            this.cmbUrzadzenie.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            // CzasPracy
            this.CzasPracy.Name = "CzasPracy";

            // CzasPrzestoju
            this.CzasPrzestoju.Name = "CzasPrzestoju";

            // Przycisk_OK
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new EventHandler(this.Przycisk_OK_Click);

            // Przycisk_Anuluj
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            // layoutControlGroup1
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;

            // layoutControlItem1
            this.layoutControlItem1.Control = this.cmbUrzadzenie;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "Urządzenie";

            // layoutControlItem2
            this.layoutControlItem2.Control = this.CzasPracy;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "Czas pracy";

            // layoutControlItem3
            this.layoutControlItem3.Control = this.CzasPrzestoju;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "Czas przestoju";

            // emptySpaceItem1
            this.emptySpaceItem1.Name = "emptySpaceItem1";

            // Kontener_Pusty
            this.Kontener_Pusty.Name = "Kontener_Pusty";

            // Kontener_OK
            this.Kontener_OK.Control = this.Przycisk_OK;
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.TextVisible = false;

            // Kontener_Anuluj
            this.Kontener_Anuluj.Control = this.Przycisk_Anuluj;
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.TextVisible = false;

            // emptySpaceItem2
            this.emptySpaceItem2.Name = "emptySpaceItem2";

            this.layoutControlGroup1.AddItem(this.layoutControlItem1);
            this.layoutControlGroup1.AddItem(this.layoutControlItem2, this.layoutControlItem1, InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.layoutControlItem3, this.layoutControlItem2, InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem1, this.layoutControlItem3, InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.Kontener_Pusty, this.emptySpaceItem1, InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.Kontener_OK, this.Kontener_Pusty, InsertType.Right);
            this.layoutControlGroup1.AddItem(this.Kontener_Anuluj, this.Kontener_OK, InsertType.Right);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem2, this.Kontener_Anuluj, InsertType.Right);

            // xPPO_Maszyna_Okno
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(420, 170);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "xPPO_Maszyna_Okno";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Maszyna";
            this.Load += new EventHandler(this.xPPO_Maszyna_Okno_Load);

            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
