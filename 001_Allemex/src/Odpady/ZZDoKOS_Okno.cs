/*
 * Asks for a treatment plant and a year, then starts a printout for that pair. Load clears the
 * plant choice and proposes the previous year. Generuj checks both inputs and works out the year's
 * date range. It then loads the plant by the numeric key held in the lookup and queries that
 * plant's deliveries for the year. Finally it hands the plant and year to the KEOS_nrOczyszczalni
 * report through WysiwygSkarzypyty.xZacznij.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    public class ZZDoKOS_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Oczyszczalnie is recreated empty on each Generuj click, while Posiadacze is created in
        /// Load.
        /// </summary>
        public List<Allemex.Kontrahenci.xKontrahent> Oczyszczalnie;
        public List<Allemex.Kontrahenci.xKontrahent> Posiadacze;

        public List<string> RodzajeObrobki;

        public PaddingInfo Paddingi;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskGeneruj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit WyborOczyszczalni;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraEditors.SpinEdit Rok;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.Xpo.XPCollection Kontrahenci;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;

        public ZZDoKOS_Okno()
        {
            InitializeComponent();

            // The plant lookup gets its grid-view wrapper as soon as the designer controls exist.
            WyborOczyszczalni.dsInicjuj(new OczyszczalnieXpGridView(WyborOczyszczalni));
        }

        private void PrzyciskGeneruj_Click(object sender, EventArgs e)
        {
            // Generuj refuses an empty plant, the "!nowy" entry or an empty year, and returns
            // after showing the message.
            if (WyborOczyszczalni.EditValue == null || WyborOczyszczalni.EditValue.ToString() == "!nowy" || Rok.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"Nie wybrano koniecznych informacji.", "KEOS", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                return;
            }

            Oczyszczalnie = new List<Allemex.Kontrahenci.xKontrahent>();

            xSetDatowy Daty = new xSetDatowy();


            // The range covers the whole chosen year, e.g. 2023 gives 1 January to 31 December
            // 2023. When the chosen year is the current one, the end becomes the present moment
            // instead.
            Daty.xPoczatek = new DateTime(Convert.ToInt32(Rok.EditValue), 01, 01);
            Daty.xKoniec = new DateTime(Convert.ToInt32(Rok.EditValue), 12, 31);

            if (DateTime.Now.Year==Convert.ToInt32(Rok.EditValue))
            {
                    Daty.xKoniec = DateTime.Now;
            }


            MessageBox.Show($"{Daty.xPoczatek} d {Daty.xKoniec}");

            // The lookup value is read as text and converted to an int key, so it must hold a
            // number; otherwise Convert.ToInt32 throws FormatException.
            Allemex.Kontrahenci.xKontrahent Oczyszczalnia2 = XpNaId<Allemex.Kontrahenci.xKontrahent>(Convert.ToInt32(WyborOczyszczalni.EditValue.ToString()));

            GenerujListePosiadaczy(Oczyszczalnia2);

            // The report input is one dictionary holding the plant under "aOczyszczalnia" and the
            // raw year value under "aRok". Element 0 of the converted result is what gets started.
            WysiwygSkarzypyty.xZacznij(((Allemex.Dodatki.Interfejs.sWdrukowanie)(new KEOS_nrOczyszczalni()).DeTablica(new[] {
         new Dictionary<string,dynamic> { {"aOczyszczalnia", Oczyszczalnia2}, {"aRok", Rok.EditValue }}
      }))[0]);

        }

        private void ZZDoKOS_Okno_Load(object sender, EventArgs e)
        {

            Posiadacze = new List<Allemex.Kontrahenci.xKontrahent>();

            WyborOczyszczalni.EditValue = null;
            // Proposes the year before the current one. The spin edit holds integers only because
            // IsFloatValue is false.
            Rok.Value = DateTime.Now.Year - 1;
        }

        private void GenerujListePosiadaczy(Allemex.Kontrahenci.xKontrahent Oczyszczalnia)
        {
            DateTime poczatekRoku = new DateTime(Convert.ToInt32(Rok.EditValue), 1, 1);

            // The query uses Access date literals, #MM/dd/yyyy# formatted in the invariant culture
            // so the local date format cannot change them. The end is one day before the next
            // year's start, e.g. 2023 gives #01/01/2023# to #12/31/2023#. Only rows for the
            // plant's Oid with both _czyDokument and DokumentPrzychodowy false are read.
            XpColleQP<KEOS> listaInstalacji = XpColleQP<KEOS>.Sql($@"SELECT o.* 
                                                                     FROM ODPADYCX o
                                                                     WHERE 
                                                                        o.OczyszczalniaKeos='{Oczyszczalnia.Ado()["Oid"].Value}' AND 
                                                                        o.DataDostarczeniaOdpadw BETWEEN #{poczatekRoku.Date.ToString("MM'/'dd'/'yyyy", CultureInfo.InvariantCulture)}# AND #{(poczatekRoku.Date.AddYears(1) - TimeSpan.FromDays(1)).ToString("MM'/'dd'/'yyyy", CultureInfo.InvariantCulture)}# AND
                                                                        o._czyDokument=FALSE AND o.DokumentPrzychodowy=FALSE"); //SQL ACCES

            // For each delivery, a new contractor object gets the holder's name, NIP/PESEL, city
            // key, and street with house number.
            foreach (KEOS ListaPozycja in listaInstalacji)
            {
                Allemex.Kontrahenci.xKontrahent NowyPosiadacz = new Allemex.Kontrahenci.xKontrahent();

                NowyPosiadacz._Nazwa = ListaPozycja.Posiadacz._Nazwa;
                NowyPosiadacz._NipPesel = ListaPozycja.Posiadacz._NipPesel;
                NowyPosiadacz._MiastoId = ListaPozycja.Posiadacz._MiastoId;
                NowyPosiadacz._UlicaNrDom = ListaPozycja.Posiadacz._UlicaNrDom;
            }

        }

        /// <summary>
        /// Disposes the designer container, which owns the Kontrahenci collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the plant lookup over the Kontrahenci collection, the integer year spinner, and
        /// the Generuj and Anuluj buttons; Anuluj is the CancelButton and returns
        /// DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskGeneruj = new DevExpress.XtraEditors.SimpleButton();
            this.WyborOczyszczalni = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.dsSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Kontrahenci = new DevExpress.Xpo.XPCollection(this.components);
            this.colKodKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeselNip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUlica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiasto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Rok = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Controls.Add(this.PrzyciskGeneruj);
            this.layoutControl1.Controls.Add(this.WyborOczyszczalni);
            this.layoutControl1.Controls.Add(this.Rok);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.StyleController = this.layoutControl1;
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // PrzyciskGeneruj
            // 
            this.PrzyciskGeneruj.Name = "PrzyciskGeneruj";
            this.PrzyciskGeneruj.StyleController = this.layoutControl1;
            this.PrzyciskGeneruj.Text = "Generuj";
            this.PrzyciskGeneruj.Click += new System.EventHandler(this.PrzyciskGeneruj_Click);
            // 
            // Kontrahenci
            // 
            this.Kontrahenci.ObjectType = typeof(Allemex.Kontrahenci.xKontrahent);
            // 
            // colKodKontrahenta
            // 
            this.colKodKontrahenta.Caption = "Kod";
            this.colKodKontrahenta.FieldName = "KodKontrahenta";
            this.colKodKontrahenta.Name = "colKodKontrahenta";
            this.colKodKontrahenta.Visible = true;
            this.colKodKontrahenta.VisibleIndex = 0;
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            // 
            // colPeselNip
            // 
            this.colPeselNip.Caption = "PESEL / NIP";
            this.colPeselNip.FieldName = "PeselNip";
            this.colPeselNip.Name = "colPeselNip";
            this.colPeselNip.Visible = true;
            this.colPeselNip.VisibleIndex = 2;
            // 
            // colUlica
            // 
            this.colUlica.Caption = "Ulica";
            this.colUlica.FieldName = "Ulica";
            this.colUlica.Name = "colUlica";
            this.colUlica.Visible = true;
            this.colUlica.VisibleIndex = 3;
            // 
            // colMiasto
            // 
            this.colMiasto.Caption = "Miasto";
            this.colMiasto.FieldName = "Miasto";
            this.colMiasto.Name = "colMiasto";
            this.colMiasto.Visible = true;
            this.colMiasto.VisibleIndex = 4;
            // 
            // dsSearchLookUpEdit1View
            // 
            this.dsSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colKodKontrahenta,
                this.colNazwa,
                this.colPeselNip,
                this.colUlica,
                this.colMiasto});
            this.dsSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dsSearchLookUpEdit1View.Name = "dsSearchLookUpEdit1View";
            this.dsSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dsSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // WyborOczyszczalni
            // 
            this.WyborOczyszczalni.Name = "WyborOczyszczalni";
            this.WyborOczyszczalni.Properties.DataSource = this.Kontrahenci;
            this.WyborOczyszczalni.Properties.PopupView = this.dsSearchLookUpEdit1View;
            this.WyborOczyszczalni.StyleController = this.layoutControl1;
            // 
            // Rok
            // 
            this.Rok.Name = "Rok";
            this.Rok.Properties.IsFloatValue = false;
            this.Rok.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Text = "Oczyszczalnia";
            this.layoutControlGroup1.AddItem(this.layoutControlGroup2);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.WyborOczyszczalni;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlGroup2.AddItem(this.layoutControlItem3);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Text = "Rok";
            this.layoutControlGroup1.AddItem(this.layoutControlGroup3);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.Rok;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlGroup3.AddItem(this.layoutControlItem4);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.layoutControlGroup1.AddItem(this.emptySpaceItem4, this.layoutControlGroup3, InsertType.Bottom);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.layoutControlGroup1.AddItem(this.emptySpaceItem2, this.emptySpaceItem4, InsertType.Bottom);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.PrzyciskGeneruj;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlGroup1.AddItem(this.layoutControlItem1, this.emptySpaceItem2, InsertType.Right);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.PrzyciskAnuluj;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlGroup1.AddItem(this.layoutControlItem2, this.layoutControlItem1, InsertType.Right);
            // 
            // ZZDoKOS_Okno
            // 
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(520, 260);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ZZDoKOS_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "KEOS";
            this.Load += new System.EventHandler(this.ZZDoKOS_Okno_Load);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>The object of that key in the program's session.</summary>
        private static T XpNaId<T>(int Id)
        {
            return XP.Session.GetObjectByKey<T>(Id);
        }
    }
}
