/*
 * The dialog holds one container kind in fModel. The xModel setter mirrors the kind's name into
 * the text field. On load the dialog makes a fresh kind in Sesja when none was given, and it
 * titles the window. OK checks, trims and saves the name before closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// Edit dialog of a container kind (RodzajKontenera): its name. The list sets Sesja (its own
    /// session) and, to edit or delete, xModel before showing it; without xModel the dialog makes
    /// a new kind in Sesja. OK stores the kind.
    /// </summary>
    public class RodzajKontenera_Okno : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        public TextEdit Nazwa;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;
        private RodzajKontenera fModel;

        public RodzajKontenera_Okno()
        {
            InitializeComponent();
        }

        /// <summary>The session the kind belongs to (the list's).</summary>
        public Session Sesja { get; set; }

        /// <summary>The kind shown; setting it fills the name field (the list reads it for titles).</summary>
        public RodzajKontenera xModel
        {
            get { return fModel; }
            // Nazwa must already exist here, which the constructor's InitializeComponent call
            // ensures; a null kind clears the field.
            set { fModel = value; Nazwa.Text = value != null ? value.Nazwa : ""; }
        }

        private void RodzajKontenera_Okno_Load(object sender, EventArgs e)
        {
            if (xModel == null)
            {
                // Sesja must be set before the dialog is shown, because the new kind is made in
                // it; the kind is stored only when OK is clicked.
                xModel = new RodzajKontenera(Sesja);
                Text = "Nowy rodzaj kontenera";
            }
            else
                Text = "Rodzaj kontenera " + xModel.Nazwa;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // A kind is known by its name only, so an empty name is refused and the dialog stays.
            if (string.IsNullOrWhiteSpace(Nazwa.Text))
            {
                XtraMessageBox.Show("Nazwa nie może być pusta", Services.TytulAplikacji, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The check above treats "   " as empty, and trimming stores " Bin " as "Bin".
            xModel.Nazwa = Nazwa.Text.Trim();
            xModel.Save();
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton lets Enter run the name check, CancelButton lets Escape close with Cancel,
        /// and Load is wired here so the title is set after the caller has assigned xModel.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            Nazwa = new TextEdit();
            Przycisk_OK = new SimpleButton();
            Przycisk_Anuluj = new SimpleButton();

            layoutControl1.Controls.Add(Nazwa);
            layoutControl1.Controls.Add(Przycisk_OK);
            layoutControl1.Controls.Add(Przycisk_Anuluj);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;

            Nazwa.Name = "Nazwa";
            Przycisk_OK.Name = "Przycisk_OK";
            Przycisk_OK.Text = "OK";
            Przycisk_OK.Click += Przycisk_OK_Click;
            Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            Przycisk_Anuluj.Text = "Anuluj";
            Przycisk_Anuluj.DialogResult = DialogResult.Cancel;

            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3 });
            layoutControlItem1.Control = Nazwa;
            layoutControlItem1.Text = "Nazwa";
            layoutControlItem2.Control = Przycisk_OK;
            layoutControlItem3.Control = Przycisk_Anuluj;

            AcceptButton = Przycisk_OK;
            CancelButton = Przycisk_Anuluj;
            ClientSize = new Size(360, 120);
            Controls.Add(layoutControl1);
            Name = "RodzajKontenera_Okno";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Rodzaj kontenera";
            Load += RodzajKontenera_Okno_Load;
        }
    }
}
