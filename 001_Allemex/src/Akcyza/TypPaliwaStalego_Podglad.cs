/*
 * Edits one solid fuel type passed in as xModel. Load copies its name and description into the
 * editors. OK requires a non-blank name, writes the trimmed name and the description back, and
 * saves through Zapisz. Usuń asks for confirmation, deletes the type and saves the same way. Both
 * close with DialogResult.OK, so the result alone does not tell the caller which one happened.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Akcyza
{
    /// <summary>
    /// Shows and edits one solid fuel type (name and description). OK saves it and closes with
    /// DialogResult.OK; Usuń deletes it after the user confirms.
    /// </summary>
    public class TypPaliwaStalego_Podglad : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private TextEdit Nazwa;
        private MemoEdit Opis;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;
        public SimpleButton Przycisk_Usun;

        public TypPaliwaStalego_Podglad()
        {
            InitializeComponent();
        }

        /// <summary>The fuel type shown; set it before the window opens.</summary>
        public TypPaliwaStalego xModel { get; set; }

        private void TypPaliwaStalego_Podglad_Load(object sender, EventArgs e)
        {
            // With no model set, the editors stay empty.
            Nazwa.Text = xModel?.Nazwa;
            Opis.Text = xModel?.Opis;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // A blank name shows an error on the field and keeps the window open with the focus on
            // it.
            if (string.IsNullOrWhiteSpace(Nazwa.Text))
            {
                Nazwa.ErrorText = "Podaj nazwę typu paliwa.";
                Nazwa.Select();
                return;
            }
            // "  Węgiel " is stored as "Węgiel".
            xModel.Nazwa = Nazwa.Text.Trim();
            xModel.Opis = Opis.Text;
            Zapisz();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Przycisk_Usun_Click(object sender, EventArgs e)
        {
            if (xModel == null)
                return;
            // The question shows the stored name, not the text being edited.
            if (XtraMessageBox.Show("Czy usunąć typ paliwa \"" + xModel.Nazwa + "\"?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            xModel.Delete();
            Zapisz();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Save marks the object; the change is committed here only when the model lives in a
        /// UnitOfWork.
        /// </summary>
        private void Zapisz()
        {
            xModel.Save();
            if (xModel.Session is UnitOfWork uow)
                uow.CommitChanges();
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
            this.Nazwa = new TextEdit();
            this.Opis = new MemoEdit();
            this.Przycisk_OK = new SimpleButton();
            this.Przycisk_Anuluj = new SimpleButton();
            this.Przycisk_Usun = new SimpleButton();
            this.SuspendLayout();
            this.Nazwa.Name = "Nazwa";
            this.Opis.Name = "Opis";
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.Text = "Usuń";
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Nazwa).Text = "Nazwa";
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Opis).Text = "Opis";
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Przycisk_OK).TextVisible = false;
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Przycisk_Usun).TextVisible = false;
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Przycisk_Anuluj).TextVisible = false;
            this.Controls.Add(this.layoutControl1);
            this.Load += this.TypPaliwaStalego_Podglad_Load;
            this.Przycisk_OK.Click += this.Przycisk_OK_Click;
            this.Przycisk_Usun.Click += this.Przycisk_Usun_Click;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(380, 240);
            this.Name = "TypPaliwaStalego_Podglad";
            this.Text = "Typ paliwa stałego";
            this.ResumeLayout(false);
        }
    }
}
