using DevExpress.Xpo;
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Allemex.Utils;
using DevExpress.Data.Filtering;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Oplaty
{
    /// <summary>
    /// With optimistic locking, XPO checks on save that the row has not changed since it was
    /// loaded, and throws if it has.
    /// </summary>
    [OptimisticLocking(true)]
    public class ZrodloPowstania_Substancja_Pozycja : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Key(true) lets XPO generate the Id when the row is first saved.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
        string fNazwaKodSubstancji;
        [Size(255)]
        public string NazwaKodSubstancji
        {
            get { return fNazwaKodSubstancji; }
            set { SetPropertyValue<string>(nameof(NazwaKodSubstancji), ref fNazwaKodSubstancji, value); }
        }
        decimal fSkutecznosc;
        public decimal Skutecznosc
        {
            get { return fSkutecznosc; }
            set { SetPropertyValue<decimal>(nameof(Skutecznosc), ref fSkutecznosc, value); }
        }
        decimal fWskaznikEmisji;
        public decimal WskaznikEmisji
        {
            get { return fWskaznikEmisji; }
            set { SetPropertyValue<decimal>(nameof(WskaznikEmisji), ref fWskaznikEmisji, value); }
        }
        string fWskaznikEmisji_Jednostka;
        [Size(255)]
        public string WskaznikEmisji_Jednostka
        {
            get { return fWskaznikEmisji_Jednostka; }
            set { SetPropertyValue<string>(nameof(WskaznikEmisji_Jednostka), ref fWskaznikEmisji_Jednostka, value); }
        }
        /// <summary>
        /// The dialog below leaves Wielkosc, RokRaportowania, Ilosc and IloscUsunieta unchanged.
        /// </summary>
        decimal fWielkosc;
        public decimal Wielkosc
        {
            get { return fWielkosc; }
            set { SetPropertyValue<decimal>(nameof(Wielkosc), ref fWielkosc, value); }
        }
        decimal fStawka;
        public decimal Stawka
        {
            get { return fStawka; }
            set { SetPropertyValue<decimal>(nameof(Stawka), ref fStawka, value); }
        }
        int fRokRaportowania;
        public int RokRaportowania
        {
            get { return fRokRaportowania; }
            set { SetPropertyValue<int>(nameof(RokRaportowania), ref fRokRaportowania, value); }
        }
        decimal fIlosc;
        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue<decimal>(nameof(Ilosc), ref fIlosc, value); }
        }
        decimal fIloscUsunieta;
        public decimal IloscUsunieta
        {
            get { return fIloscUsunieta; }
            set { SetPropertyValue<decimal>(nameof(IloscUsunieta), ref fIloscUsunieta, value); }
        }
        ZrodloPowstania_Substancja fDokument;
        /// <summary>
        /// Must use the same association name as the matching collection on
        /// ZrodloPowstania_Substancja for XPO to pair the two sides.
        /// </summary>
        [Association("ZrodloPowstania_Substancja-ZrodloPowstania_Substancja_Pozycja")]
        public ZrodloPowstania_Substancja Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<ZrodloPowstania_Substancja>(nameof(Dokument), ref fDokument, value); }
        }
        public ZrodloPowstania_Substancja_Pozycja() : base() { }
        public ZrodloPowstania_Substancja_Pozycja(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    public class ZrodloPowstania_Substancja_Pozycja_Okno : DevExpress.XtraEditors.XtraForm
    {
        #region Pozycja

        /// <summary>
        /// Backing field for Pozycja. It is null until the caller assigns it, and Przycisk_OK_Click
        /// dereferences it.
        /// </summary>
        ZrodloPowstania_Substancja_Pozycja pozycja;
        public ZrodloPowstania_Substancja_Pozycja Pozycja
        {
            get { return pozycja; }
            set { pozycja = value; }
        }

        #endregion

        private IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private CalcEdit Skutecznosc;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private SimpleButton Przycisk_OK;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem7;
        private SimpleButton Przycisk_Anuluj;
        private LayoutControlItem layoutControlItem8;
        private ComboBoxEdit NazwaKodSubstancji;
        private CalcEdit WskaznikEmisji;
        private EmptySpaceItem emptySpaceItem3;
        private TextEdit WskaznikEmisji_Jednostka;
        private LayoutControlItem layoutControlItem4;

        /// <summary>
        /// The title is set after InitializeComponent, so the translation keyed by this form
        /// replaces the resource title.
        /// </summary>
        public ZrodloPowstania_Substancja_Pozycja_Okno()
        {
            InitializeComponent();
            this.Text = ClassLibrary1.Tlumaczenia.Pobierz_Tekst(this);
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // An empty efficiency field becomes 0, so that the conversion below gets a decimal
            // rather than an empty value.
            if (Skutecznosc.Text.Equals(""))
                Skutecznosc.EditValue = (decimal)0;

            this.pozycja.Skutecznosc = Convert.ToDecimal(Skutecznosc.EditValue);
            this.pozycja.WskaznikEmisji_Jednostka = WskaznikEmisji_Jednostka.Text;
            this.pozycja.WskaznikEmisji = Convert.ToDecimal(WskaznikEmisji.EditValue);
            // Stores the combo's text as entered or chosen, not an item index.
            this.pozycja.NazwaKodSubstancji = NazwaKodSubstancji.Text;
            // Every OK resets the stored rate to 0, whatever it held before.
            this.pozycja.Stawka = 0;

            // The designer gives Przycisk_OK no DialogResult of its own, so this assignment is
            // what closes the modal dialog.
            this.DialogResult = DialogResult.OK;
        }

        private void ZrodloPowstania_Pozycja_Okno_Load(object sender, EventArgs e)
        {
        }

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZrodloPowstania_Substancja_Pozycja_Okno));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.NazwaKodSubstancji = new DevExpress.XtraEditors.ComboBoxEdit();
            this.WskaznikEmisji = new DevExpress.XtraEditors.CalcEdit();
            this.WskaznikEmisji_Jednostka = new DevExpress.XtraEditors.TextEdit();
            this.Skutecznosc = new DevExpress.XtraEditors.CalcEdit();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaKodSubstancji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WskaznikEmisji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WskaznikEmisji_Jednostka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Skutecznosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Appearance.Item.Font = ((System.Drawing.Font)(resources.GetObject("layoutControl1.Appearance.Item.Font")));
            this.layoutControl1.Controls.Add(this.NazwaKodSubstancji);
            this.layoutControl1.Controls.Add(this.WskaznikEmisji);
            this.layoutControl1.Controls.Add(this.WskaznikEmisji_Jednostka);
            this.layoutControl1.Controls.Add(this.Skutecznosc);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(505, 328, 720, 470);
            this.layoutControl1.OptionsKeyboard.DefaultButton = this.Przycisk_OK;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.StoreFlatAppearanceInStyles = true;
            // 
            // NazwaKodSubstancji
            // 
            resources.ApplyResources(this.NazwaKodSubstancji, "NazwaKodSubstancji");
            this.NazwaKodSubstancji.Name = "NazwaKodSubstancji";
            this.NazwaKodSubstancji.Properties.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("NazwaKodSubstancji.Properties.AppearanceDisabled.Font")));
            this.NazwaKodSubstancji.Properties.AppearanceDisabled.Options.UseFont = true;
            this.NazwaKodSubstancji.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("NazwaKodSubstancji.Properties.AppearanceDropDown.Font")));
            this.NazwaKodSubstancji.Properties.AppearanceDropDown.Options.UseFont = true;
            this.NazwaKodSubstancji.Properties.AppearanceDropDownHeader.Font = ((System.Drawing.Font)(resources.GetObject("NazwaKodSubstancji.Properties.AppearanceDropDownHeader.Font")));
            this.NazwaKodSubstancji.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.NazwaKodSubstancji.Properties.AppearanceFocused.Font = ((System.Drawing.Font)(resources.GetObject("NazwaKodSubstancji.Properties.AppearanceFocused.Font")));
            this.NazwaKodSubstancji.Properties.AppearanceFocused.Options.UseFont = true;
            this.NazwaKodSubstancji.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("NazwaKodSubstancji.Properties.AppearanceReadOnly.Font")));
            this.NazwaKodSubstancji.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.NazwaKodSubstancji.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("NazwaKodSubstancji.Properties.Buttons"))), ((System.Drawing.Image)(resources.GetObject("NazwaKodSubstancji.Properties.Buttons1")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("NazwaKodSubstancji.Properties.Buttons2"))))});
            this.NazwaKodSubstancji.Properties.DropDownRows = 20;
            this.NazwaKodSubstancji.Properties.Items.AddRange(new object[] {
            resources.GetString("NazwaKodSubstancji.Properties.Items"),
            resources.GetString("NazwaKodSubstancji.Properties.Items1"),
            resources.GetString("NazwaKodSubstancji.Properties.Items2"),
            resources.GetString("NazwaKodSubstancji.Properties.Items3"),
            resources.GetString("NazwaKodSubstancji.Properties.Items4"),
            resources.GetString("NazwaKodSubstancji.Properties.Items5")});
            this.NazwaKodSubstancji.StyleController = this.layoutControl1;
            // 
            // WskaznikEmisji
            // 
            resources.ApplyResources(this.WskaznikEmisji, "WskaznikEmisji");
            this.WskaznikEmisji.Name = "WskaznikEmisji";
            this.WskaznikEmisji.Properties.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("WskaznikEmisji.Properties.AppearanceDisabled.Font")));
            this.WskaznikEmisji.Properties.AppearanceDisabled.Options.UseFont = true;
            this.WskaznikEmisji.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("WskaznikEmisji.Properties.AppearanceDropDown.Font")));
            this.WskaznikEmisji.Properties.AppearanceDropDown.Options.UseFont = true;
            this.WskaznikEmisji.Properties.AppearanceFocused.Font = ((System.Drawing.Font)(resources.GetObject("WskaznikEmisji.Properties.AppearanceFocused.Font")));
            this.WskaznikEmisji.Properties.AppearanceFocused.Options.UseFont = true;
            this.WskaznikEmisji.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("WskaznikEmisji.Properties.AppearanceReadOnly.Font")));
            this.WskaznikEmisji.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.WskaznikEmisji.Properties.AutoHeight = ((bool)(resources.GetObject("WskaznikEmisji.Properties.AutoHeight")));
            this.WskaznikEmisji.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("WskaznikEmisji.Properties.Mask.AutoComplete")));
            this.WskaznikEmisji.Properties.Mask.EditMask = resources.GetString("WskaznikEmisji.Properties.Mask.EditMask");
            this.WskaznikEmisji.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("WskaznikEmisji.Properties.Mask.MaskType")));
            this.WskaznikEmisji.StyleController = this.layoutControl1;
            // 
            // WskaznikEmisji_Jednostka
            // 
            resources.ApplyResources(this.WskaznikEmisji_Jednostka, "WskaznikEmisji_Jednostka");
            this.WskaznikEmisji_Jednostka.Name = "WskaznikEmisji_Jednostka";
            this.WskaznikEmisji_Jednostka.Properties.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("WskaznikEmisji_Jednostka.Properties.AppearanceDisabled.Font")));
            this.WskaznikEmisji_Jednostka.Properties.AppearanceDisabled.Options.UseFont = true;
            this.WskaznikEmisji_Jednostka.Properties.AppearanceFocused.Font = ((System.Drawing.Font)(resources.GetObject("WskaznikEmisji_Jednostka.Properties.AppearanceFocused.Font")));
            this.WskaznikEmisji_Jednostka.Properties.AppearanceFocused.Options.UseFont = true;
            this.WskaznikEmisji_Jednostka.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("WskaznikEmisji_Jednostka.Properties.AppearanceReadOnly.Font")));
            this.WskaznikEmisji_Jednostka.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.WskaznikEmisji_Jednostka.StyleController = this.layoutControl1;
            // 
            // Skutecznosc
            // 
            resources.ApplyResources(this.Skutecznosc, "Skutecznosc");
            this.Skutecznosc.Name = "Skutecznosc";
            this.Skutecznosc.Properties.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("Skutecznosc.Properties.AppearanceDisabled.Font")));
            this.Skutecznosc.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Skutecznosc.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("Skutecznosc.Properties.AppearanceDropDown.Font")));
            this.Skutecznosc.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Skutecznosc.Properties.AppearanceFocused.Font = ((System.Drawing.Font)(resources.GetObject("Skutecznosc.Properties.AppearanceFocused.Font")));
            this.Skutecznosc.Properties.AppearanceFocused.Options.UseFont = true;
            this.Skutecznosc.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("Skutecznosc.Properties.AppearanceReadOnly.Font")));
            this.Skutecznosc.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.Skutecznosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("Skutecznosc.Properties.Buttons"))), ((System.Drawing.Image)(resources.GetObject("Skutecznosc.Properties.Buttons1")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("Skutecznosc.Properties.Buttons2"))))});
            this.Skutecznosc.StyleController = this.layoutControl1;
            // 
            // Przycisk_OK
            // 
            resources.ApplyResources(this.Przycisk_OK, "Przycisk_OK");
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_OK.StyleController = this.layoutControl1;
            // 
            // Przycisk_Anuluj
            // 
            resources.ApplyResources(this.Przycisk_Anuluj, "Przycisk_Anuluj");
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem4,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(491, 114);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.Skutecznosc;
            this.layoutControlItem1.CustomizationFormText = "Skuteczność:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(244, 27);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(244, 27);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(244, 27);
            this.layoutControlItem1.Text = "Skuteczność:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.Przycisk_OK;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(248, 108);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(123, 20);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.Przycisk_Anuluj;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(371, 108);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(116, 20);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 108);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(248, 20);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Control = this.NazwaKodSubstancji;
            this.layoutControlItem7.CustomizationFormText = "Substancja:";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(131, 30);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(480, 30);
            this.layoutControlItem7.Text = "Substancja:";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Control = this.WskaznikEmisji;
            this.layoutControlItem8.CustomizationFormText = "Wielkość emisji:";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(131, 30);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(374, 30);
            this.layoutControlItem8.Text = "Wskaźnik emisji:";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.WskaznikEmisji_Jednostka;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(374, 30);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(106, 30);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(106, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(106, 30);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem3, "emptySpaceItem3");
            this.emptySpaceItem3.Location = new System.Drawing.Point(244, 60);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 30);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(236, 30);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ZrodloPowstania_Substancja_Pozycja_Okno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            resources.ApplyResources(this, "$this");
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ZrodloPowstania_Substancja_Pozycja_Okno.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            this.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("ZrodloPowstania_Substancja_Pozycja_Okno.AppearanceCaption.Font")));
            this.AppearanceCaption.Options.UseFont = true;
            this.CancelButton = this.Przycisk_Anuluj;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ZrodloPowstania_Substancja_Pozycja_Okno";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.ZrodloPowstania_Pozycja_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NazwaKodSubstancji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WskaznikEmisji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WskaznikEmisji_Jednostka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Skutecznosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
