using System.Windows.Forms;

namespace Allemex.Dodatki.BDO.GUI
{
    partial class BDO_PobieranieKEOK
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMiejsceDzialalnosci;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Pobierz;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit Szukaj_Numer;
        private DevExpress.XtraEditors.TextEdit Szukaj_KodOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SpinEdit Rok;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGmina;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;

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
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.cmbMiejsceDzialalnosci = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Przycisk_Pobierz = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Szukaj_Numer = new DevExpress.XtraEditors.TextEdit();
            this.Szukaj_KodOdpadu = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Rok = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbGmina = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();

            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);

            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = DialogResult.Cancel;

            this.Przycisk_Pobierz.Name = "Przycisk_Pobierz";
            this.Przycisk_Pobierz.Text = "Pobierz";
            this.Przycisk_Pobierz.Click += new System.EventHandler(this.Przycisk_Pobierz_Click);

            this.cmbMiejsceDzialalnosci.Name = "cmbMiejsceDzialalnosci";

            this.cmbGmina.Name = "cmbGmina";
            this.cmbGmina.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete));
            this.cmbGmina.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbGmina_ButtonClick);

            this.Szukaj_Numer.Name = "Szukaj_Numer";
            this.Szukaj_KodOdpadu.Name = "Szukaj_KodOdpadu";
            this.Rok.Name = "Rok";

            this.Lista.Name = "Lista";
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";

            this.layoutControl1.Controls.Add(this.cmbMiejsceDzialalnosci);
            this.layoutControl1.Controls.Add(this.cmbGmina);
            this.layoutControl1.Controls.Add(this.Szukaj_Numer);
            this.layoutControl1.Controls.Add(this.Szukaj_KodOdpadu);
            this.layoutControl1.Controls.Add(this.Rok);
            this.layoutControl1.Controls.Add(this.Przycisk_Pobierz);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;

            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Name = "Root";

            this.layoutControlItem3.Control = this.cmbMiejsceDzialalnosci;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "Miejsce działalności";

            this.layoutControlItem9.Control = this.cmbGmina;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Text = "Gmina";

            this.layoutControlItem6.Control = this.Szukaj_Numer;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Text = "Numer";

            this.layoutControlItem7.Control = this.Szukaj_KodOdpadu;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Text = "Kod odpadu";

            this.layoutControlItem8.Control = this.Rok;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Text = "Rok";

            this.layoutControlItem4.Control = this.Przycisk_Pobierz;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.TextVisible = false;

            this.layoutControlItem5.Control = this.Lista;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.TextVisible = false;

            this.emptySpaceItem1.Name = "emptySpaceItem1";

            this.layoutControlItem1.Control = this.Przycisk_OK;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;

            this.layoutControlItem2.Control = this.Przycisk_Anuluj;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;

            this.Root.AddItem(this.layoutControlItem3);
            this.Root.AddItem(this.layoutControlItem9);
            this.Root.AddItem(this.layoutControlItem6);
            this.Root.AddItem(this.layoutControlItem7);
            this.Root.AddItem(this.layoutControlItem8);
            this.Root.AddItem(this.layoutControlItem4);
            this.Root.AddItem(this.layoutControlItem5);
            this.Root.AddItem(this.emptySpaceItem1);
            this.Root.AddItem(this.layoutControlItem1);
            this.Root.AddItem(this.layoutControlItem2);

            this.CancelButton = this.Przycisk_Anuluj;
            this.Controls.Add(this.layoutControl1);
            this.Name = "BDO_PobieranieKEOK";
            this.Text = "Pobieranie kart ewidencji odpadów komunalnych (KEOK)";
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
