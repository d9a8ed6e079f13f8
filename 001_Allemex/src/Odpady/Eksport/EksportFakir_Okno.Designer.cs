using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.ComponentModel;

namespace Allemex.Odpady.Eksport
{
    public partial class EksportFakir_Okno
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private SimpleButton Przycisk_OK;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem1;
        private SimpleButton Przycisk_Eksport;
        private DateEdit RaportDo;
        private DateEdit RaportOd;
        private CheckEdit checkKasa;
        private CheckEdit checkFWE;
        private CheckEdit checkFS;
        private CheckEdit checkFPOM;
        private CheckEdit checkFZPZ;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private CheckEdit checkParagony;
        private LayoutControlItem layoutControlItem10;
        private CheckEdit checkUKS;
        private LayoutControlItem layoutControlItem11;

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
            components = new Container();
            layoutControl1 = new LayoutControl();
            Przycisk_OK = new SimpleButton();
            Przycisk_Eksport = new SimpleButton();
            RaportOd = new DateEdit();
            RaportDo = new DateEdit();
            checkKasa = new CheckEdit();
            checkFWE = new CheckEdit();
            checkFS = new CheckEdit();
            checkFPOM = new CheckEdit();
            checkFZPZ = new CheckEdit();
            checkParagony = new CheckEdit();
            checkUKS = new CheckEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlGroup3 = new LayoutControlGroup();
            emptySpaceItem1 = new EmptySpaceItem();
            emptySpaceItem2 = new EmptySpaceItem();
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
            layoutControl1.SuspendLayout();
            SuspendLayout();

            layoutControl1.Controls.Add(Przycisk_OK);
            layoutControl1.Controls.Add(Przycisk_Eksport);
            layoutControl1.Controls.Add(RaportOd);
            layoutControl1.Controls.Add(RaportDo);
            layoutControl1.Controls.Add(checkKasa);
            layoutControl1.Controls.Add(checkFWE);
            layoutControl1.Controls.Add(checkFS);
            layoutControl1.Controls.Add(checkFPOM);
            layoutControl1.Controls.Add(checkFZPZ);
            layoutControl1.Controls.Add(checkParagony);
            layoutControl1.Controls.Add(checkUKS);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;

            Przycisk_OK.Name = "Przycisk_OK";
            Przycisk_OK.Text = "Zamknij";
            Przycisk_OK.Click += Przycisk_OK_Click;
            Przycisk_Eksport.Name = "Przycisk_Eksport";
            Przycisk_Eksport.Text = "Eksport";
            Przycisk_Eksport.Click += Przycisk_Eksport_Click;
            RaportOd.Name = "RaportOd";
            RaportDo.Name = "RaportDo";
            checkKasa.Name = "checkKasa";
            checkKasa.Properties.Caption = "Dokumenty kasowe (KP, KW)";
            checkFWE.Name = "checkFWE";
            checkFWE.Properties.Caption = "Faktury WE";
            checkFS.Name = "checkFS";
            checkFS.Properties.Caption = "Faktury VAT sprzedaży";
            checkFPOM.Name = "checkFPOM";
            checkFPOM.Properties.Caption = "FPOM";
            checkFZPZ.Name = "checkFZPZ";
            checkFZPZ.Properties.Caption = "Faktury VAT zakupu";
            checkParagony.Name = "checkParagony";
            checkParagony.Properties.Caption = "Paragony";
            checkUKS.Name = "checkUKS";
            checkUKS.Properties.Caption = "Dokumenty UKS";

            layoutControlItem1.Control = Przycisk_OK;
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.TextVisible = false;
            layoutControlItem2.Control = checkKasa;
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.TextVisible = false;
            layoutControlItem3.Control = checkFWE;
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.TextVisible = false;
            layoutControlItem4.Control = checkFS;
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.TextVisible = false;
            layoutControlItem5.Control = checkFPOM;
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.TextVisible = false;
            layoutControlItem6.Control = checkFZPZ;
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.TextVisible = false;
            layoutControlItem7.Control = RaportOd;
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Text = "Od";
            layoutControlItem8.Control = RaportDo;
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Text = "Do";
            layoutControlItem9.Control = Przycisk_Eksport;
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.TextVisible = false;
            layoutControlItem10.Control = checkParagony;
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.TextVisible = false;
            layoutControlItem11.Control = checkUKS;
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.TextVisible = false;
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem2.Name = "emptySpaceItem2";

            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Text = "Dokumenty";
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem2,
                layoutControlItem3,
                layoutControlItem4,
                layoutControlItem5,
                layoutControlItem6,
                layoutControlItem10,
                layoutControlItem11});

            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Text = "Okres";
            layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem7,
                layoutControlItem8,
                layoutControlItem9});

            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                layoutControlGroup3,
                layoutControlGroup2,
                emptySpaceItem1,
                emptySpaceItem2,
                layoutControlItem1});

            Controls.Add(layoutControl1);
            Name = "EksportFakir_Okno";
            Text = "Eksport do WF-FAKIR";
            Load += EksportFakir_Okno_Load;
            Shown += EksportFakir_Okno_Shown;
            layoutControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
