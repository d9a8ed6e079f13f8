/*
 * Edits one Zalacznik7_Seria in a small dialog. The caller must set xModel before showing it,
 * because Load copies the series, name, next number and type from xModel into the editors. OK
 * copies the values back, saves the object and commits Sesja when one is given, then closes with
 * DialogResult.OK. Cancel closes without writing anything to the model.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Net.Http;
using Refit;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Markup;
using DevExpress.Printing.Native.ConvertationInWords;
using DevExpress.XtraPdfViewer;

namespace Allemex.Odpady
{
    public class Zalacznik7_Seria_Okno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.TextEdit Seria;
        private DevExpress.XtraEditors.TextEdit Nazwa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SpinEdit KolejnyNumer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTyp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

        public Zalacznik7_Seria_Okno()
        {
            InitializeComponent();
        }

        public Zalacznik7_Seria xModel { get; set; }

        public UnitOfWork Sesja { get; set; }

        private void Zalacznik7_Seria_Okno_Load(object sender, EventArgs e)
        {
            Seria.Text = xModel.Seria;
            Nazwa.Text = xModel.Nazwa;
            // The int number widens to the editor's decimal Value.
            KolejnyNumer.Value = xModel.KolejnyNumer;
            cmbTyp.EditValue = xModel.Typ;
        }
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            xModel.Seria = Seria.Text;
            xModel.Nazwa = Nazwa.Text;
            // Casting the decimal to int drops any fraction, so 12.7 becomes 12.
            xModel.KolejnyNumer = (int)KolejnyNumer.Value;
            // The combo is filled from the TypNumeracji enum in InitializeComponent, so its
            // EditValue holds one of that enum's members.
            xModel.Typ = (Allemex.Dodatki.TypNumeracji)cmbTyp.EditValue;
            xModel.Save();
            // Without a Sesja only Save is called, and committing is left to whoever owns the
            // object's session.
            Sesja?.CommitChanges();
            // Setting DialogResult on a modal form closes it and hands OK back to ShowDialog.
            DialogResult = DialogResult.OK;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Docked controls stack in the reverse of the order they are added. Seria ends up at the
        /// top, above Nazwa, KolejnyNumer and cmbTyp, and Anuluj sits below OK at the bottom.
        /// CancelButton lets Esc close the form with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Seria = new DevExpress.XtraEditors.TextEdit { Name = "Seria", Dock = DockStyle.Top };
            Nazwa = new DevExpress.XtraEditors.TextEdit { Name = "Nazwa", Dock = DockStyle.Top };
            KolejnyNumer = new DevExpress.XtraEditors.SpinEdit { Name = "KolejnyNumer", Dock = DockStyle.Top };
            cmbTyp = new DevExpress.XtraEditors.ImageComboBoxEdit { Name = "cmbTyp", Dock = DockStyle.Top };
            cmbTyp.Properties.Items.AddEnum(typeof(Allemex.Dodatki.TypNumeracji));
            Przycisk_OK = new DevExpress.XtraEditors.SimpleButton { Name = "Przycisk_OK", Text = "OK", Dock = DockStyle.Bottom };
            Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton { Name = "Przycisk_Anuluj", Text = "Anuluj", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Przycisk_OK.Click += Przycisk_OK_Click;
            Controls.AddRange(new Control[] { Przycisk_OK, Przycisk_Anuluj, cmbTyp, KolejnyNumer, Nazwa, Seria });
            CancelButton = Przycisk_Anuluj;
            ClientSize = new System.Drawing.Size(360, 180);
            Name = "Zalacznik7_Seria_Okno";
            Text = "Seria numeracji";
            Load += Zalacznik7_Seria_Okno_Load;
        }
        #endregion
    }
}
