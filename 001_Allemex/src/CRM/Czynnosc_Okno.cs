/*
 * A dialog that edits one Czynnosc. The caller sets Czynnosc, and Kontrahent if wanted, before
 * showing it. Load copies the record into the editors, and OK writes them back and saves. The
 * Kontrahent property is the state shared by Load, the lookup handler and OK. Dane_Kontrahenci
 * gets the record's own session, so the picked xKontrahent belongs to the same session as the
 * record it is assigned to.
 */
namespace Allemex.CRM
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.Xpo;
    using Allemex.Dodatki;
    using Allemex.Dodatki.Interfejs;
    using Allemex.Kontrahenci;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class Czynnosc_Okno : XtraForm
    {
        private IContainer components;
        private SimpleButton Przycisk_Anuluj;
        private LayoutControl layoutControl1;
        private SimpleButton Przycisk_OK;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private MemoEdit Tresc;
        private LayoutControlItem layoutControlItem3;
        private TextEdit Temat;
        private LayoutControlItem layoutControlItem4;
        private ComboBoxEdit cmbUzytkownik;
        private LayoutControlItem layoutControlItem5;
        private MemoEdit Kontrahent_Info;
        private LayoutControlItem layoutControlItem6;
        private dsSearchLookUpEdit cmbKontrahent;
        private GridView dsSearchLookUpEdit1View;
        private GridColumn colKodKontrahenta;
        private GridColumn colNazwa;
        private GridColumn colPeselNip;
        private GridColumn colMiasto;
        private GridColumn colUlica;
        private LayoutControlItem layoutControlItem7;
        private XPCollection Dane_Kontrahenci;
        private DateEdit DataWykonania;
        private LayoutControlItem layoutControlItem8;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Czynnosc_Okno()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// With null, Load fills nothing and OK only closes the dialog with DialogResult.OK.
        /// </summary>
        public Czynnosc Czynnosc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// A value set before showing wins over the record's own Kontrahent in Load. The lookup
        /// handler replaces it, and OK writes it into the record.
        /// </summary>
        public xKontrahent Kontrahent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// The session is assigned before the lookup's EditValue is set, so the Id below is matched
        /// against rows of that session.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Czynnosc_Okno_Load(object sender, EventArgs e)
        {
            if (this.Czynnosc != null)
            {
                this.Dane_Kontrahenci.Session = this.Czynnosc.Session;
                if (this.Kontrahent == null)
                {
                    this.Kontrahent = this.Czynnosc.Kontrahent;
                }
                // Nothing else fills this combo, so its only item is the record's current
                // Uzytkownik; with none, nothing can be chosen and OK saves null.
                if (this.Czynnosc.Uzytkownik != null)
                {
                    this.cmbUzytkownik.Properties.Items.Add(this.Czynnosc.Uzytkownik);
                    this.cmbUzytkownik.SelectedItem = this.Czynnosc.Uzytkownik;
                }
                // A new record whose date was never set, DateTime.MinValue, starts at the current
                // time.
                this.DataWykonania.DateTime = (this.Czynnosc.DataWykonania == DateTime.MinValue) ? DateTime.Now : this.Czynnosc.DataWykonania;
                this.Temat.Text = this.Czynnosc.Temat;
                this.Tresc.Text = this.Czynnosc.Tresc;
            }
            if (this.Kontrahent != null)
            {
                // ValueMember is "Id", so the lookup is positioned by key, not by object.
                this.cmbKontrahent.Lookup.EditValue = this.Kontrahent.Id;
            }
        }

        /// <summary>
        /// DialogResult is set only after Save returns; if Save throws, the dialog stays open and
        /// Program's ThreadException handler shows the message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            if (this.Czynnosc != null)
            {
                this.Czynnosc.Kontrahent = this.Kontrahent;
                // The `as` cast gives null when nothing is selected.
                this.Czynnosc.Uzytkownik = this.cmbUzytkownik.SelectedItem as Uzytkownik;
                this.Czynnosc.DataWykonania = this.DataWykonania.DateTime;
                this.Czynnosc.Temat = this.Temat.Text;
                this.Czynnosc.Tresc = this.Tresc.Text;
                this.Czynnosc.Save();
            }
            base.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// When no row is selected, the previous Kontrahent is kept. The info box gets four lines:
        /// name, street with number, postal code with city, PeselNip. For example, Ulica "Polna"
        /// and NumerDomu "5" become "Polna 5".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
        {
            xKontrahent wybrany = this.cmbKontrahent.Lookup.GetSelectedDataRow() as xKontrahent;
            if (wybrany != null)
            {
                this.Kontrahent = wybrany;
            }
            if (this.Kontrahent == null)
            {
                return;
            }
            this.Kontrahent_Info.Lines = new string[] { this.Kontrahent.Nazwa, this.Kontrahent.Ulica + " " + this.Kontrahent.NumerDomu, this.Kontrahent.KodPocztowy + " " + this.Kontrahent.Miasto, this.Kontrahent.PeselNip };
        }

        /// <summary>
        /// components owns Dane_Kontrahenci, so that collection is disposed here too.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The lookup shows Nazwa, stores Id and refuses null input. OK is the AcceptButton and
        /// Anuluj, with DialogResult.Cancel, is the CancelButton, so Enter and Escape map to them.
        /// Minimum and maximum heights are equal, which fixes the height. A maximum width of 0
        /// leaves the width unbounded above the minimum.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.DataWykonania = new DevExpress.XtraEditors.DateEdit();
            this.Kontrahent_Info = new DevExpress.XtraEditors.MemoEdit();
            this.Temat = new DevExpress.XtraEditors.TextEdit();
            this.Tresc = new DevExpress.XtraEditors.MemoEdit();
            this.cmbUzytkownik = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbKontrahent = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.dsSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKodKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeselNip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiasto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUlica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dane_Kontrahenci = new DevExpress.Xpo.XPCollection(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize) this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize) this.dsSearchLookUpEdit1View).BeginInit();
            ((ISupportInitialize) this.Dane_Kontrahenci).BeginInit();
            ((ISupportInitialize) this.layoutControlGroup1).BeginInit();
            base.SuspendLayout();
            this.layoutControl1.Controls.Add(this.cmbKontrahent);
            this.layoutControl1.Controls.Add(this.Kontrahent_Info);
            this.layoutControl1.Controls.Add(this.DataWykonania);
            this.layoutControl1.Controls.Add(this.cmbUzytkownik);
            this.layoutControl1.Controls.Add(this.Temat);
            this.layoutControl1.Controls.Add(this.Tresc);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(0x1be, 0x165);
            this.layoutControl1.TabIndex = 0;
            this.cmbKontrahent.Name = "cmbKontrahent";
            this.cmbKontrahent.TabIndex = 0;
            this.cmbKontrahent.Lookup.Caption = "Wybierz kontrahenta";
            this.cmbKontrahent.Lookup.IsFocusToSearchBox = true;
            this.cmbKontrahent.Lookup.IsSynchronized = false;
            this.cmbKontrahent.Lookup.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cmbKontrahent.Lookup.Properties.DataSource = this.Dane_Kontrahenci;
            this.cmbKontrahent.Lookup.Properties.DisplayMember = "Nazwa";
            this.cmbKontrahent.Lookup.Properties.View = this.dsSearchLookUpEdit1View;
            this.cmbKontrahent.Lookup.Properties.ValueMember = "Id";
            this.cmbKontrahent.Lookup.ValidateMember = SearchLookUpEdit2.ValidateMemberType.AllowValidRowHandle;
            this.cmbKontrahent.Lookup.EditValueChanged += new EventHandler(this.cmbKontrahent_EditValueChanged);
            this.dsSearchLookUpEdit1View.Columns.AddRange(new GridColumn[] { this.colKodKontrahenta, this.colNazwa, this.colPeselNip, this.colMiasto, this.colUlica });
            this.dsSearchLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.CellFocus;
            this.dsSearchLookUpEdit1View.Name = "dsSearchLookUpEdit1View";
            this.dsSearchLookUpEdit1View.OptionsBehavior.Editable = false;
            this.dsSearchLookUpEdit1View.OptionsBehavior.ReadOnly = true;
            this.dsSearchLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.dsSearchLookUpEdit1View.OptionsView.ShowDetailButtons = false;
            this.dsSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.colKodKontrahenta.Caption = "Kod";
            this.colKodKontrahenta.FieldName = "KodKontrahenta";
            this.colKodKontrahenta.Name = "colKodKontrahenta";
            this.colKodKontrahenta.Visible = true;
            this.colKodKontrahenta.VisibleIndex = 1;
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            this.colPeselNip.Caption = "Pesel/Nip";
            this.colPeselNip.FieldName = "PeselNip";
            this.colPeselNip.Name = "colPeselNip";
            this.colMiasto.Caption = "Miejscowość";
            this.colMiasto.FieldName = "Miasto";
            this.colMiasto.Name = "colMiasto";
            this.colUlica.Caption = "Ulica";
            this.colUlica.FieldName = "Ulica";
            this.colUlica.Name = "colUlica";
            this.Dane_Kontrahenci.ObjectType = typeof(xKontrahent);
            this.Kontrahent_Info.Name = "Kontrahent_Info";
            this.Kontrahent_Info.Properties.Appearance.BackColor = Color.AliceBlue;
            this.Kontrahent_Info.Properties.Appearance.Options.UseBackColor = true;
            this.Kontrahent_Info.Properties.Appearance.Options.UseTextOptions = true;
            this.Kontrahent_Info.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.Kontrahent_Info.Properties.ReadOnly = true;
            this.Kontrahent_Info.StyleController = this.layoutControl1;
            this.Kontrahent_Info.TabIndex = 1;
            this.DataWykonania.EditValue = null;
            this.DataWykonania.Name = "DataWykonania";
            this.DataWykonania.Properties.ShowToday = false;
            this.DataWykonania.StyleController = this.layoutControl1;
            this.DataWykonania.TabIndex = 2;
            this.cmbUzytkownik.Name = "cmbUzytkownik";
            this.cmbUzytkownik.StyleController = this.layoutControl1;
            this.cmbUzytkownik.TabIndex = 3;
            this.Temat.Name = "Temat";
            this.Temat.StyleController = this.layoutControl1;
            this.Temat.TabIndex = 4;
            this.Tresc.Name = "Tresc";
            this.Tresc.StyleController = this.layoutControl1;
            this.Tresc.TabIndex = 5;
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.StyleController = this.layoutControl1;
            this.Przycisk_OK.TabIndex = 6;
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.StyleController = this.layoutControl1;
            this.Przycisk_Anuluj.TabIndex = 7;
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem3, this.layoutControlItem4, this.emptySpaceItem1, this.emptySpaceItem2, this.layoutControlItem5, this.layoutControlItem6, this.layoutControlItem7, this.layoutControlItem8 });
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 11, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(0x1be, 0x165);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem5.Control = this.cmbKontrahent;
            this.layoutControlItem5.Location = new Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(430, 40);
            this.layoutControlItem5.Text = "Kontrahent";
            this.layoutControlItem5.TextAlignMode = TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new Size(0x5c, 0x10);
            this.layoutControlItem1.Control = this.Kontrahent_Info;
            this.layoutControlItem1.ControlAlignment = ContentAlignment.TopLeft;
            this.layoutControlItem1.Location = new Point(0, 40);
            this.layoutControlItem1.MaxSize = new Size(0, 0x48);
            this.layoutControlItem1.MinSize = new Size(100, 0x48);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(430, 0x48);
            this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Kontrahent";
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem6.Control = this.DataWykonania;
            this.layoutControlItem6.Location = new Point(0, 112);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(215, 24);
            this.layoutControlItem6.Text = "Data wykonania";
            this.layoutControlItem6.TextAlignMode = TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem6.TextSize = new Size(0x5c, 0x10);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.layoutControlItem2.Control = this.cmbUzytkownik;
            this.layoutControlItem2.Location = new Point(215, 112);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(215, 24);
            this.layoutControlItem2.Text = "Operator";
            this.layoutControlItem2.TextAlignMode = TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new Size(0x40, 0x10);
            this.layoutControlItem3.Control = this.Temat;
            this.layoutControlItem3.Location = new Point(0, 136);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(430, 24);
            this.layoutControlItem3.Text = "Temat";
            this.layoutControlItem3.TextAlignMode = TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new Size(0x5c, 0x10);
            this.layoutControlItem4.Control = this.Tresc;
            this.layoutControlItem4.ControlAlignment = ContentAlignment.TopLeft;
            this.layoutControlItem4.Location = new Point(0, 160);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(430, 120);
            this.layoutControlItem4.Text = "Treść";
            this.layoutControlItem4.TextAlignMode = TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new Size(0x5c, 20);
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(0, 280);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(430, 8);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new Point(0, 288);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(230, 30);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            this.layoutControlItem7.Control = this.Przycisk_OK;
            this.layoutControlItem7.Location = new Point(230, 288);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(100, 30);
            this.layoutControlItem7.TextSize = new Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem8.Control = this.Przycisk_Anuluj;
            this.layoutControlItem8.Location = new Point(330, 288);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(100, 30);
            this.layoutControlItem8.TextSize = new Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            base.AcceptButton = this.Przycisk_OK;
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.Przycisk_Anuluj;
            base.ClientSize = new Size(0x1be, 0x165);
            base.Controls.Add(this.layoutControl1);
            base.Icon = (Icon) DevExpress.Utils.ResourceImageHelper.CreateIconFromResources("Allemex.Kontrahenci.Properties.Resources.Kontrahent16.ico", typeof(Allemex.Kontrahenci.Properties.Resources).Assembly);
            base.MaximumSize = new Size(0, 0x165);
            base.MinimumSize = new Size(0x1be, 0x165);
            base.Name = "Czynnosc_Okno";
            this.Text = "Nowa czynność";
            base.Load += new EventHandler(this.Czynnosc_Okno_Load);
            ((ISupportInitialize) this.dsSearchLookUpEdit1View).EndInit();
            ((ISupportInitialize) this.Dane_Kontrahenci).EndInit();
            ((ISupportInitialize) this.layoutControlGroup1).EndInit();
            ((ISupportInitialize) this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
