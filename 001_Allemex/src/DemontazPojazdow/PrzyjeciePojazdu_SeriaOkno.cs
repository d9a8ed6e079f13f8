/*
 * Dialog that edits one PrzyjeciePojazdu_Seria record through a set of DevExpress editors. On Load
 * it copies the model's fields into the editors. On OK it copies them back, saves the model and
 * commits the session before closing with OK; Anuluj closes with Cancel and writes nothing. The
 * caller must assign xModel and Sesja before showing the form, because both handlers use them
 * without null checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.DemontazPojazdow
    {
    public class PrzyjeciePojazdu_SeriaOkno : XtraForm
    {
        /// <summary>
        /// Record being edited; it is read on Load and written on OK, so a null value there throws
        /// NullReferenceException.
        /// </summary>
        private PrzyjeciePojazdu_Seria model;
        /// <summary>
        /// Unit of work committed on OK; the form neither creates nor disposes it.
        /// </summary>
        private UnitOfWork sesja;
        private IContainer components;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;
        private TextEdit Opis;
        private TextEdit SeriaKompletny;
        private SpinEdit KolejnyNumerKompletny;
        private TextEdit SeriaNieKompletny;
        private SpinEdit KolejnyNumerNieKompletny;
        private CheckEdit UzywajKompletnych;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlGroup layoutControlGroup4;
        private TextEdit RejestrKsiegowy;
        private LayoutControlItem layoutControlItem9;
        private TextEdit Konto_WN;
        private LayoutControlItem layoutControlItem10;
        private TextEdit Konto_MA;
        private LayoutControlItem layoutControlItem11;
        private TextEdit KodTowaru;
        private LayoutControlItem layoutControlItem12;
        private TextEdit Konto_MA2;
        private TextEdit Konto_WN2;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private ComboBoxEdit Typ;
        private LayoutControlItem layoutControlItem15;
    
        public PrzyjeciePojazdu_SeriaOkno()
        {
            InitializeComponent();


        }


        public PrzyjeciePojazdu_Seria xModel
        {
            get { return model; }
            set { model = value; }
        }

        public UnitOfWork Sesja
        {
            get { return sesja; }
            set { sesja = value; }
        }

        // Event handler dla przycisku OK
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            xModel.Nazwa = Opis.Text;
            xModel.Kompletny_Seria = SeriaKompletny.Text;
            // SpinEdit.Value is decimal, and the cast drops the fraction (12.7 becomes 12); a
            // value outside the int range throws OverflowException.
            xModel.Kompletny_KolejnyNumer = (int)KolejnyNumerKompletny.Value;
            xModel.NieKompletny_Seria = SeriaNieKompletny.Text;
            xModel.NieKompletny_KolejnyNumer = (int)KolejnyNumerNieKompletny.Value;
            xModel.UzywajKompletnych = UzywajKompletnych.Checked;
            // Free text in the Typ combo is parsed, and anything that is not an integer becomes 0:
            // "3" gives 3, while "" or "abc" gives 0.
            xModel.Typ = int.TryParse(Typ.Text, out int Rodzaj) ? Rodzaj : 0;
            xModel.RejestrKsiegowy = RejestrKsiegowy.Text;
            xModel.Konto_WN = Konto_WN.Text;
            xModel.Konto_MA = Konto_MA.Text;
            xModel.Konto_WN2 = Konto_WN2.Text;
            xModel.Konto_MA2 = Konto_MA2.Text;
            xModel.KodTowaru = KodTowaru.Text;
            // Save queues the object in the unit of work, and CommitChanges then writes it. If the
            // commit throws, DialogResult is never set and the dialog stays open.
            xModel.Save();
            Sesja.CommitChanges();
            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        // Event handler dla załadowania okna
        private void PrzyjeciePojazdu_SeriaOkno_Load(object sender, EventArgs e)
        {
            Opis.Text = xModel.Nazwa;
            SeriaKompletny.Text = xModel.Kompletny_Seria;
            KolejnyNumerKompletny.Value = xModel.Kompletny_KolejnyNumer;
            SeriaNieKompletny.Text = xModel.NieKompletny_Seria;
            KolejnyNumerNieKompletny.Value = xModel.NieKompletny_KolejnyNumer;
            UzywajKompletnych.Checked = xModel.UzywajKompletnych;
            // Typ is shown as its number's text, so it round-trips through the parse on OK.
            Typ.Text = xModel.Typ.ToString();
            RejestrKsiegowy.Text = xModel.RejestrKsiegowy;
            Konto_WN.Text = xModel.Konto_WN;
            Konto_MA.Text = xModel.Konto_MA;
            Konto_WN2.Text = xModel.Konto_WN2;
            Konto_MA2.Text = xModel.Konto_MA2;
            KodTowaru.Text = xModel.KodTowaru;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the components container is released here; child controls are disposed by
            // base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// PrzyciskOK is wired to a Click handler rather than a DialogResult, so saving runs before
        /// the form closes. PrzyciskAnuluj carries DialogResult.Cancel and closes without any
        /// handler. AcceptButton and CancelButton map Enter and Esc to these two buttons, and the
        /// Load handler is attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            PrzyciskOK = new SimpleButton();
            PrzyciskAnuluj = new SimpleButton();
            Opis = new TextEdit();
            SeriaKompletny = new TextEdit();
            KolejnyNumerKompletny = new SpinEdit();
            SeriaNieKompletny = new TextEdit();
            KolejnyNumerNieKompletny = new SpinEdit();
            UzywajKompletnych = new CheckEdit();
            RejestrKsiegowy = new TextEdit();
            Konto_WN = new TextEdit();
            Konto_MA = new TextEdit();
            KodTowaru = new TextEdit();
            Konto_MA2 = new TextEdit();
            Konto_WN2 = new TextEdit();
            Typ = new ComboBoxEdit();
            layoutControl1 = new LayoutControl();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlGroup3 = new LayoutControlGroup();
            layoutControlGroup4 = new LayoutControlGroup();
            emptySpaceItem1 = new EmptySpaceItem();
            emptySpaceItem2 = new EmptySpaceItem();
            emptySpaceItem3 = new EmptySpaceItem();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem8 = new LayoutControlItem();
            layoutControlItem9 = new LayoutControlItem();
            layoutControlItem10 = new LayoutControlItem();
            layoutControlItem11 = new LayoutControlItem();
            layoutControlItem12 = new LayoutControlItem();
            layoutControlItem13 = new LayoutControlItem();
            layoutControlItem14 = new LayoutControlItem();
            layoutControlItem15 = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            SuspendLayout();

            PrzyciskOK.Name = "PrzyciskOK";
            PrzyciskOK.Text = "OK";
            PrzyciskOK.Click += PrzyciskOK_Click;

            PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            PrzyciskAnuluj.Text = "Anuluj";
            PrzyciskAnuluj.DialogResult = DialogResult.Cancel;

            Opis.Name = "Opis";
            SeriaKompletny.Name = "SeriaKompletny";
            KolejnyNumerKompletny.Name = "KolejnyNumerKompletny";
            SeriaNieKompletny.Name = "SeriaNieKompletny";
            KolejnyNumerNieKompletny.Name = "KolejnyNumerNieKompletny";
            UzywajKompletnych.Name = "UzywajKompletnych";
            RejestrKsiegowy.Name = "RejestrKsiegowy";
            Konto_WN.Name = "Konto_WN";
            Konto_MA.Name = "Konto_MA";
            KodTowaru.Name = "KodTowaru";
            Konto_MA2.Name = "Konto_MA2";
            Konto_WN2.Name = "Konto_WN2";
            Typ.Name = "Typ";

            layoutControl1.Controls.Add(PrzyciskOK);
            layoutControl1.Controls.Add(PrzyciskAnuluj);
            layoutControl1.Controls.Add(Opis);
            layoutControl1.Controls.Add(SeriaKompletny);
            layoutControl1.Controls.Add(KolejnyNumerKompletny);
            layoutControl1.Controls.Add(SeriaNieKompletny);
            layoutControl1.Controls.Add(KolejnyNumerNieKompletny);
            layoutControl1.Controls.Add(UzywajKompletnych);
            layoutControl1.Controls.Add(RejestrKsiegowy);
            layoutControl1.Controls.Add(Konto_WN);
            layoutControl1.Controls.Add(Konto_MA);
            layoutControl1.Controls.Add(KodTowaru);
            layoutControl1.Controls.Add(Konto_MA2);
            layoutControl1.Controls.Add(Konto_WN2);
            layoutControl1.Controls.Add(Typ);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;

            layoutControlItem1.Control = PrzyciskOK;
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.TextVisible = false;
            layoutControlItem2.Control = PrzyciskAnuluj;
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.TextVisible = false;
            layoutControlItem3.Control = Opis;
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem4.Control = SeriaKompletny;
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem5.Control = KolejnyNumerKompletny;
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem6.Control = SeriaNieKompletny;
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem7.Control = KolejnyNumerNieKompletny;
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem8.Control = UzywajKompletnych;
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.TextVisible = false;
            layoutControlItem9.Control = RejestrKsiegowy;
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem10.Control = Konto_WN;
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem11.Control = Konto_MA;
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem12.Control = KodTowaru;
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem13.Control = Konto_WN2;
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem14.Control = Konto_MA2;
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem15.Control = Typ;
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem3.Text = "Opis";
            layoutControlItem4.Text = "Seria";
            layoutControlItem5.Text = "Ostatni numer";
            layoutControlItem6.Text = "Seria";
            layoutControlItem7.Text = "Ostatni numer";
            UzywajKompletnych.Text = "Numeruj w serii pojazdów kompletnych";
            layoutControlItem15.Text = "Typ";
            layoutControlItem9.Text = "Rejestr księgowy";
            layoutControlItem10.Text = "Konto WN";
            layoutControlItem11.Text = "Konto MA";
            layoutControlItem13.Text = "Konto WN (2)";
            layoutControlItem14.Text = "Konto MA (2)";
            layoutControlItem12.Text = "Kod towaru";
            layoutControlGroup2.Text = "Pojazdy kompletne";
            layoutControlGroup3.Text = "Pojazdy niekompletne";
            layoutControlGroup4.Text = "Księgowanie";

            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem3.Name = "emptySpaceItem3";

            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem3,
                layoutControlItem4,
                layoutControlItem5});

            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem6,
                layoutControlItem7,
                layoutControlItem8,
                emptySpaceItem3});

            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem15,
                layoutControlItem9,
                layoutControlItem10,
                layoutControlItem11,
                layoutControlItem13,
                layoutControlItem14,
                layoutControlItem12});

            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                layoutControlGroup2,
                layoutControlGroup3,
                layoutControlGroup4,
                emptySpaceItem1,
                emptySpaceItem2,
                layoutControlItem1,
                layoutControlItem2});

            AcceptButton = PrzyciskOK;
            CancelButton = PrzyciskAnuluj;
            Controls.Add(layoutControl1);
            Name = "PrzyjeciePojazdu_SeriaOkno";
            StartPosition = FormStartPosition.CenterParent;
            Load += PrzyjeciePojazdu_SeriaOkno_Load;

            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
