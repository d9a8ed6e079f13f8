/*
 * Dialog that adds one split (PodzialWazenia) to the weighing in xModel. Load shows the weighing's
 * total masses read-only and prefills the new net and counterparty masses with whatever the
 * existing splits leave free. On OK, each of the three entered masses is lowered in 0.050 steps
 * until, added to the existing splits, it no longer exceeds the weighing's total. The new item is
 * then created in Sesja and appended to xModel.PodzialyWazenia. Sesja and xModel must both be set
 * before the form is shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress;
using DevExpress.Xpo;
using DevExpress.Xpo.Exceptions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Allemex.Odpady.GUI.Wazenia
{
    /// <summary>
    /// Okno podziału ważenia
    /// </summary>
    public class PodzialWazenia_Okno : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem Kontener_Pusty;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem Kontener_OK;
        private LayoutControlItem Kontener_Anuluj;
        private CalcEdit Nowa_Masa_Kontrahent;
        private CalcEdit Nowa_MasaNetto;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private CalcEdit Nowa_Zanieczyszczenia;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlGroup layoutControlGroup2;
        private CalcEdit Zanieczyszczenia;
        private CalcEdit Masa_Kontrahent;
        private CalcEdit MasaNetto;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem1;
        private TextEdit KodOdpadu;
        private LayoutControlItem layoutControlItem7;

        /// <summary>
        /// Session in which the new split object is created on OK.
        /// </summary>
        public UnitOfWork Sesja { get; set; }
        public Wazenie xModel { get; set; }


        public PodzialWazenia_Okno()
        {
            InitializeComponent();
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // Rejects a zero or negative entry before any trimming is tried.
            if (Nowa_MasaNetto.Value <= 0)
            {
                XtraMessageBox.Show("Masa netto musi być większa od 0", "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Masa netto
            decimal _masa = Nowa_MasaNetto.Value;
            // Counts reductions. The loop stops after byte.MaxValue (255) steps, so an entry can
            // drop by at most 12.75.
            byte _powtorzenia = 0;
            // Example: with a total of 10.000, existing splits of 9.900 and an entry of 0.200, the
            // value goes 0.200 -> 0.150 -> 0.100 and fits after two steps.
            while (xModel.PodzialyWazenia.Sum(x => x.MasaNetto) + _masa > xModel.MasaNetto)
            {
                _masa = Math.Round(_masa - (decimal)0.050, 3);
                _powtorzenia++;

                if (_powtorzenia == byte.MaxValue)
                    break;
            }

            // Checked again because trimming can reach zero or below, for example when the
            // existing splits already use the whole net mass.
            if (_masa <= 0)
            {
                XtraMessageBox.Show("Masa netto musi być większa od 0", "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Created only after the net mass has passed both checks, so a rejected entry leaves
            // no new object in Sesja.
            PodzialWazenia item = new PodzialWazenia(Sesja);

            item.MasaNetto = _masa;
            
            // Masa kontrahent
            _masa = Nowa_Masa_Kontrahent.Value;
            _powtorzenia = 0;
            // Same trimming as for net mass, this time against the weighing's counterparty total.
            while (xModel.PodzialyWazenia.Sum(x => x.Masa_Kontrahent) + _masa > xModel.Masa_Kontrahent)
            {
                _masa = Math.Round(_masa - (decimal)0.050, 3);
                _powtorzenia++;

                if (_powtorzenia == byte.MaxValue)
                    break;
            }

            item.Masa_Kontrahent = _masa;
            
            // Zanieczyszczenia
            _masa = Nowa_Zanieczyszczenia.Value;
            _powtorzenia = 0;
            // Contamination is trimmed the same way. Unlike the two masses above, its editor is
            // not prefilled on Load.
            while (xModel.PodzialyWazenia.Sum(x => x.Zanieczyszczenia) + _masa > xModel.Zanieczyszczenia)
            {
                _masa = Math.Round(_masa - (decimal)0.050, 3);
                _powtorzenia++;

                if (_powtorzenia == byte.MaxValue)
                    break;
            }

            item.Zanieczyszczenia = _masa;
            
            // Kod odpadu
            if (!string.IsNullOrEmpty(KodOdpadu.Text))
            {
                // Looks up the waste code the user typed. With an empty field the split's Odpad is
                // left unset.
                item.Odpad = xKodOdpadu.Find_ByKod(Sesja, KodOdpadu.Text);
            }

            // The split is attached to the weighing only here, after all three masses are settled.
            xModel.PodzialyWazenia.Add(item);
            
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void PodzialWazenia_Okno_Load(object sender, EventArgs e)
        {
            MasaNetto.Value = xModel.MasaNetto;
            Masa_Kontrahent.Value = xModel.Masa_Kontrahent;
            Zanieczyszczenia.Value = xModel.Zanieczyszczenia;

            // Free mass is the total minus the sum of existing splits. A negative result, where
            // the splits already exceed the total, is shown as 0.
            decimal Masa_Wolna = xModel.MasaNetto - xModel.PodzialyWazenia.Sum(x => x.MasaNetto);
            Nowa_MasaNetto.Value = Masa_Wolna > 0 ? Masa_Wolna : 0;

            decimal Masa_kontrahent_Wolna = xModel.Masa_Kontrahent - xModel.PodzialyWazenia.Sum(x => x.Masa_Kontrahent);
            Nowa_Masa_Kontrahent.Value = Masa_kontrahent_Wolna > 0 ? Masa_kontrahent_Wolna : 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new LayoutControl();
            this.MasaNetto = new CalcEdit();
            this.Masa_Kontrahent = new CalcEdit();
            this.Zanieczyszczenia = new CalcEdit();
            this.Nowa_MasaNetto = new CalcEdit();
            this.Nowa_Masa_Kontrahent = new CalcEdit();
            this.Nowa_Zanieczyszczenia = new CalcEdit();
            this.KodOdpadu = new TextEdit();
            this.Przycisk_OK = new SimpleButton();
            this.Przycisk_Anuluj = new SimpleButton();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.Kontener_Pusty = new EmptySpaceItem();
            this.Kontener_OK = new LayoutControlItem();
            this.Kontener_Anuluj = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();

            // layoutControl1
            this.layoutControl1.Controls.Add(this.MasaNetto);
            this.layoutControl1.Controls.Add(this.Masa_Kontrahent);
            this.layoutControl1.Controls.Add(this.Zanieczyszczenia);
            this.layoutControl1.Controls.Add(this.Nowa_MasaNetto);
            this.layoutControl1.Controls.Add(this.Nowa_Masa_Kontrahent);
            this.layoutControl1.Controls.Add(this.Nowa_Zanieczyszczenia);
            this.layoutControl1.Controls.Add(this.KodOdpadu);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;

            // MasaNetto
            this.MasaNetto.Name = "MasaNetto";
            this.MasaNetto.Properties.ReadOnly = true;

            // Masa_Kontrahent
            this.Masa_Kontrahent.Name = "Masa_Kontrahent";
            this.Masa_Kontrahent.Properties.ReadOnly = true;

            // Zanieczyszczenia
            this.Zanieczyszczenia.Name = "Zanieczyszczenia";
            this.Zanieczyszczenia.Properties.ReadOnly = true;

            // Nowa_MasaNetto
            this.Nowa_MasaNetto.Name = "Nowa_MasaNetto";

            // Nowa_Masa_Kontrahent
            this.Nowa_Masa_Kontrahent.Name = "Nowa_Masa_Kontrahent";

            // Nowa_Zanieczyszczenia
            this.Nowa_Zanieczyszczenia.Name = "Nowa_Zanieczyszczenia";

            // KodOdpadu
            this.KodOdpadu.Name = "KodOdpadu";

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

            // layoutControlGroup3
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Text = "Ważenie";

            // layoutControlGroup2
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Text = "Nowy podział";

            // layoutControlItem4
            this.layoutControlItem4.Control = this.MasaNetto;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "Masa netto";

            // layoutControlItem5
            this.layoutControlItem5.Control = this.Masa_Kontrahent;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Text = "Masa kontrahent";

            // layoutControlItem6
            this.layoutControlItem6.Control = this.Zanieczyszczenia;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Text = "Zanieczyszczenia";

            // layoutControlItem1
            this.layoutControlItem1.Control = this.Nowa_MasaNetto;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "Masa netto";

            // layoutControlItem2
            this.layoutControlItem2.Control = this.Nowa_Masa_Kontrahent;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "Masa kontrahent";

            // layoutControlItem3
            this.layoutControlItem3.Control = this.Nowa_Zanieczyszczenia;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "Zanieczyszczenia";

            // layoutControlItem7
            this.layoutControlItem7.Control = this.KodOdpadu;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Text = "Kod odpadu";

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

            this.layoutControlGroup1.AddItem(this.layoutControlGroup3);
            this.layoutControlGroup1.AddItem(this.layoutControlGroup2, this.layoutControlGroup3, InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem1, this.layoutControlGroup2, InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.Kontener_Pusty, this.emptySpaceItem1, InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.Kontener_OK, this.Kontener_Pusty, InsertType.Right);
            this.layoutControlGroup1.AddItem(this.Kontener_Anuluj, this.Kontener_OK, InsertType.Right);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem2, this.Kontener_Anuluj, InsertType.Right);

            this.layoutControlGroup3.AddItem(this.layoutControlItem4);
            this.layoutControlGroup3.AddItem(this.layoutControlItem5, this.layoutControlItem4, InsertType.Bottom);
            this.layoutControlGroup3.AddItem(this.layoutControlItem6, this.layoutControlItem5, InsertType.Bottom);

            this.layoutControlGroup2.AddItem(this.layoutControlItem1);
            this.layoutControlGroup2.AddItem(this.layoutControlItem2, this.layoutControlItem1, InsertType.Bottom);
            this.layoutControlGroup2.AddItem(this.layoutControlItem3, this.layoutControlItem2, InsertType.Bottom);
            this.layoutControlGroup2.AddItem(this.layoutControlItem7, this.layoutControlItem3, InsertType.Bottom);

            // PodzialWazenia_Okno
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(420, 360);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PodzialWazenia_Okno";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Podział ważenia";
            this.Load += new EventHandler(this.PodzialWazenia_Okno_Load);

            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
