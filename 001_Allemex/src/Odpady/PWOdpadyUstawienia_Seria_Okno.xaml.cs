/*
 * A dialog that edits one PWOdpadySeria numbering series and saves it itself. The caller sets
 * xModel before showing it. Load copies the model into the editors, and Zapisz copies them back,
 * calls xModel.Save() and closes the form with OK. Anuluj is the cancel button and closes with
 * Cancel without touching the model. The numbering-type description is shown read-only and is
 * never written back.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Allemex.Odpady
{
    public class PWOdpadyUstawienia_Seria_Okno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZapisz;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit Opis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit Seria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SpinEdit KolejnyNumer;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTypNumeracji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.TextEdit Konto_MA;
        private DevExpress.XtraEditors.TextEdit Konto_WN;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit RejestrKsiegowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

        public PWOdpadyUstawienia_Seria_Okno()
        {
            InitializeComponent();
        }

        public PWOdpadySeria xModel { get; set; }

        public DevExpress.Xpo.UnitOfWork Sesja { get; set; }

        private void PWOdpadyUstawienia_Seria_Okno_Load(object sender, EventArgs e)
        {
            Seria.Text = xModel.Seria;
            Opis.Text = xModel.Opis;
            KolejnyNumer.Value = xModel.KolejnyNumer;
            // The stored int is cast to the enum so that it equals one of the enum items added to
            // the combo in InitializeComponent.
            cmbTypNumeracji.EditValue = (Allemex.Dodatki.TypNumeracji)xModel.TypNumeracji;
            memoEdit1.Text = xModel.TypNumeracji_Opis;
            RejestrKsiegowy.Text = xModel.RejestrKsiegowy;
            Konto_WN.Text = xModel.Konto_WN;
            Konto_MA.Text = xModel.Konto_MA;
        }

        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
            xModel.Seria = Seria.Text;
            xModel.Opis = Opis.Text;
            xModel.KolejnyNumer = (int)KolejnyNumer.Value;
            // Only an enum value is taken; if the combo holds anything else, the model keeps its
            // previous numbering type.
            if (cmbTypNumeracji.EditValue is Allemex.Dodatki.TypNumeracji typ) xModel.TypNumeracji = (int)typ;
            xModel.RejestrKsiegowy = RejestrKsiegowy.Text;
            xModel.Konto_WN = Konto_WN.Text;
            xModel.Konto_MA = Konto_MA.Text;
            // Save runs before the DialogResult is set, so the form closes only after the save
            // call has returned.
            xModel.Save();
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Docked controls are laid out from the last added to the first, so the reversed AddRange
        /// puts Seria at the top, then Opis and the rest downwards; of the two bottom-docked
        /// buttons, Anuluj ends at the very bottom with Zapisz above it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Seria = new TextEdit { Name = "Seria", Dock = System.Windows.Forms.DockStyle.Top };
            Opis = new TextEdit { Name = "Opis", Dock = System.Windows.Forms.DockStyle.Top };
            KolejnyNumer = new SpinEdit { Name = "KolejnyNumer", Dock = System.Windows.Forms.DockStyle.Top };
            cmbTypNumeracji = new ComboBoxEdit { Name = "cmbTypNumeracji", Dock = System.Windows.Forms.DockStyle.Top };
            foreach (object typ in Enum.GetValues(typeof(Allemex.Dodatki.TypNumeracji))) cmbTypNumeracji.Properties.Items.Add(typ);
            memoEdit1 = new MemoEdit { Name = "memoEdit1", Dock = System.Windows.Forms.DockStyle.Top };
            memoEdit1.Properties.ReadOnly = true;
            RejestrKsiegowy = new TextEdit { Name = "RejestrKsiegowy", Dock = System.Windows.Forms.DockStyle.Top };
            Konto_WN = new TextEdit { Name = "Konto_WN", Dock = System.Windows.Forms.DockStyle.Top };
            Konto_MA = new TextEdit { Name = "Konto_MA", Dock = System.Windows.Forms.DockStyle.Top };
            PrzyciskZapisz = new SimpleButton { Name = "PrzyciskZapisz", Text = "Zapisz", Dock = System.Windows.Forms.DockStyle.Bottom };
            PrzyciskAnuluj = new SimpleButton { Name = "PrzyciskAnuluj", Text = "Anuluj", Dock = System.Windows.Forms.DockStyle.Bottom, DialogResult = System.Windows.Forms.DialogResult.Cancel };
            PrzyciskZapisz.Click += PrzyciskZapisz_Click;
            Controls.AddRange(new System.Windows.Forms.Control[] { PrzyciskZapisz, PrzyciskAnuluj, Konto_MA, Konto_WN, RejestrKsiegowy, memoEdit1, cmbTypNumeracji, KolejnyNumer, Opis, Seria });
            CancelButton = PrzyciskAnuluj;
            ClientSize = new System.Drawing.Size(360, 300);
            Name = "PWOdpadyUstawienia_Seria_Okno";
            Text = "Seria numeracji";
            Load += PWOdpadyUstawienia_Seria_Okno_Load;
        }
    }
}
