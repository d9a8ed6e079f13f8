/*
 * Edit window for one goods group, driven by its caller. The caller sets Sesja to a unit of work
 * and then sets xModel to a group of that unit of work; the xModel setter copies the group's
 * fields into the editors. On load the parent combo is filled with a placeholder and every group,
 * and the model's parent is selected again. OK writes the editors back into the model, resolves
 * the chosen parent inside the same unit of work, commits it and closes with DialogResult.OK.
 * Anuluj closes without committing.
 */
using DevExpress.Xpo;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace Allemex.Odpady
{
    public class GrupaTowaru_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The group being edited. It must belong to fSesja, since OK commits only that unit of
        /// work.
        /// </summary>
        private GrupaTowaru fModel;

        private UnitOfWork fSesja;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit Opis;
        private DevExpress.XtraEditors.TextEdit Nazwa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGrupaNadrzedna;
        private DevExpress.XtraEditors.TextEdit KodGrupy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit IndeksMagazynu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.ColorPickEdit cmbKolor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;

        /// <summary>
        /// A null model leaves the editors as they are, and a Kolor of 0 leaves the colour editor
        /// at its default. When the model is set before the form loads, the combo is still empty,
        /// so Wybierz finds nothing there; the Load handler selects the parent once the items
        /// exist.
        /// </summary>
        public GrupaTowaru xModel
        {
            get
            {
                return fModel;
            }
            set
            {
                fModel = value;
                if (fModel != null)
                {
                    Nazwa.Text = fModel.Nazwa;
                    KodGrupy.Text = fModel.Kod;
                    Opis.Text = fModel.Opis;
                    IndeksMagazynu.Text = fModel.IndeksMagazynu;
                    if (fModel.Kolor != 0)
                        cmbKolor.Color = System.Drawing.Color.FromArgb(fModel.Kolor);
                    if (fModel.Nadrzedna != null)
                        GrupaTowaru.Wybierz(cmbGrupaNadrzedna, fModel.Nadrzedna);
                    else
                        cmbGrupaNadrzedna.EditValue = "(Bez grupy nadrzędnej)";
                }
            }
        }

        public UnitOfWork Sesja
        {
            get
            {
                return fSesja;
            }
            set
            {
                fSesja = value;
            }
        }

        public GrupaTowaru_Okno()
        {
            InitializeComponent();
        }

        private void GrupaTowaru_Okno_Load(object sender, EventArgs e)
        {
            // These groups are loaded apart from fSesja, so they are different instances from the
            // model's parent and are matched by Id.
            XPCollection<GrupaTowaru> grupy = GrupaTowaru.GenerujListe(null);
            cmbGrupaNadrzedna.Properties.Items.Clear();
            cmbGrupaNadrzedna.Properties.Items.Add("(Bez grupy nadrzędnej)");
            object[] values = grupy.AsEnumerable().ToArray();
            foreach (GrupaTowaru grupa2 in values)
            {
                cmbGrupaNadrzedna.Properties.Items.Add(grupa2);
            }

            // The placeholder is placed before the groups, so SelectedIndex 0 picks it; the stored
            // parent of the model, if any, is then selected again.
            cmbGrupaNadrzedna.SelectedIndex = 0;
            if (fModel != null && fModel.Nadrzedna != null)
                GrupaTowaru.Wybierz(cmbGrupaNadrzedna, fModel.Nadrzedna);
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            fModel.Nazwa = Nazwa.Text;
            fModel.Kod = KodGrupy.Text;
            fModel.Opis = Opis.Text;
            fModel.IndeksMagazynu = IndeksMagazynu.Text;
            fModel.Kolor = cmbKolor.Color.ToArgb();
            // A null selection leaves the parent as it is, and the placeholder string makes the
            // group top-level. A group item comes from another session, so the parent with its Id
            // is looked up in fSesja. For an item with Id 7 the query yields the unit of work's
            // group 7, which can then be assigned to the model.
            if (cmbGrupaNadrzedna.SelectedItem != null)
            {
                GrupaTowaru nadrzedna = null;
                if (!(cmbGrupaNadrzedna.SelectedItem is string))
                {
                    XPQuery<GrupaTowaru> xPQuery = new XPQuery<GrupaTowaru>(fSesja);
                    nadrzedna = (from p in xPQuery
                                 where p.Id == ((GrupaTowaru)cmbGrupaNadrzedna.SelectedItem).Id
                                 select p).ToArray().FirstOrDefault();
                }

                fModel.Nadrzedna = nadrzedna;
            }

            // Writes every change of the unit of work at once, including a group the caller
            // created in it.
            fSesja.CommitChanges();
            DialogResult = DialogResult.OK;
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
        /// The parent combo disallows typing, so the user can only pick the placeholder or one of
        /// the listed groups.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            Nazwa = new DevExpress.XtraEditors.TextEdit();
            KodGrupy = new DevExpress.XtraEditors.TextEdit();
            Opis = new DevExpress.XtraEditors.TextEdit();
            cmbGrupaNadrzedna = new DevExpress.XtraEditors.ComboBoxEdit();
            IndeksMagazynu = new DevExpress.XtraEditors.TextEdit();
            cmbKolor = new DevExpress.XtraEditors.ColorPickEdit();
            PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            SuspendLayout();

            layoutControl1.Controls.Add(Nazwa);
            layoutControl1.Controls.Add(KodGrupy);
            layoutControl1.Controls.Add(Opis);
            layoutControl1.Controls.Add(cmbGrupaNadrzedna);
            layoutControl1.Controls.Add(IndeksMagazynu);
            layoutControl1.Controls.Add(cmbKolor);
            layoutControl1.Controls.Add(PrzyciskOK);
            layoutControl1.Controls.Add(PrzyciskAnuluj);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(404, 210);
            layoutControl1.TabIndex = 0;

            Nazwa.Name = "Nazwa";
            Nazwa.TabIndex = 0;
            KodGrupy.Name = "KodGrupy";
            KodGrupy.TabIndex = 1;
            Opis.Name = "Opis";
            Opis.TabIndex = 2;
            cmbGrupaNadrzedna.Name = "cmbGrupaNadrzedna";
            cmbGrupaNadrzedna.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cmbGrupaNadrzedna.TabIndex = 3;
            IndeksMagazynu.Name = "IndeksMagazynu";
            IndeksMagazynu.TabIndex = 4;
            cmbKolor.Name = "cmbKolor";
            cmbKolor.TabIndex = 5;

            PrzyciskOK.Name = "PrzyciskOK";
            PrzyciskOK.TabIndex = 6;
            PrzyciskOK.Text = "OK";
            PrzyciskOK.Click += PrzyciskOK_Click;

            PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            PrzyciskAnuluj.TabIndex = 7;
            PrzyciskAnuluj.Text = "Anuluj";

            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem3, layoutControlItem6, layoutControlItem4, layoutControlItem5,
                layoutControlItem7, layoutControlItem8, emptySpaceItem1, emptySpaceItem2,
                layoutControlItem1, layoutControlItem2 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(404, 210);
            layoutControlGroup1.TextVisible = false;

            layoutControlItem3.Control = Nazwa;
            layoutControlItem3.Location = new Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(384, 24);
            layoutControlItem3.Text = "Nazwa";

            layoutControlItem6.Control = KodGrupy;
            layoutControlItem6.Location = new Point(0, 24);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(384, 24);
            layoutControlItem6.Text = "Kod";

            layoutControlItem4.Control = Opis;
            layoutControlItem4.Location = new Point(0, 48);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(384, 24);
            layoutControlItem4.Text = "Opis";

            layoutControlItem5.Control = cmbGrupaNadrzedna;
            layoutControlItem5.Location = new Point(0, 72);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(384, 24);
            layoutControlItem5.Text = "Grupa nadrzędna";

            layoutControlItem7.Control = IndeksMagazynu;
            layoutControlItem7.Location = new Point(0, 96);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(384, 24);
            layoutControlItem7.Text = "Indeks magazynu";

            layoutControlItem8.Control = cmbKolor;
            layoutControlItem8.Location = new Point(0, 120);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(384, 24);
            layoutControlItem8.Text = "Kolor";

            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 144);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(384, 20);

            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(0, 164);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(184, 26);

            layoutControlItem1.Control = PrzyciskOK;
            layoutControlItem1.Location = new Point(184, 164);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(100, 26);
            layoutControlItem1.TextVisible = false;

            layoutControlItem2.Control = PrzyciskAnuluj;
            layoutControlItem2.Location = new Point(284, 164);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(100, 26);
            layoutControlItem2.TextVisible = false;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = PrzyciskAnuluj;
            ClientSize = new Size(404, 210);
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "GrupaTowaru_Okno";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Grupa towarów";
            Load += GrupaTowaru_Okno_Load;

            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ResumeLayout(false);
        }
    }
}
