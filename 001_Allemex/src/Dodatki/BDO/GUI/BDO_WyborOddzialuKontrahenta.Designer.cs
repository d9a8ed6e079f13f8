using System.Windows.Forms;

namespace Allemex.Dodatki.BDO.GUI
{
    partial class BDO_WyborOddzialuKontrahenta
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.SzukanyTekst = new DevExpress.XtraEditors.TextEdit();
            this.Przycisk_Szukaj = new DevExpress.XtraEditors.SimpleButton();
            this.Ustawienia_PrzeszukujAutomatycznie = new DevExpress.XtraEditors.CheckEdit();
            this.IloscMiejsc = new DevExpress.XtraEditors.SpinEdit();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.Przycisk_Eksportuj_XLS = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();

            this.SzukanyTekst.Name = "SzukanyTekst";
            this.Przycisk_Szukaj.Name = "Przycisk_Szukaj";
            this.Przycisk_Szukaj.Text = "Szukaj";
            this.Ustawienia_PrzeszukujAutomatycznie.Name = "Ustawienia_PrzeszukujAutomatycznie";
            this.Ustawienia_PrzeszukujAutomatycznie.Properties.Caption = "Przeszukuj rejestr przy otwarciu";
            this.IloscMiejsc.Name = "IloscMiejsc";
            this.Przycisk_Eksportuj_XLS.Name = "Przycisk_Eksportuj_XLS";
            this.Przycisk_Eksportuj_XLS.Text = "Eksportuj do XLS";
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = DialogResult.Cancel;

            this.gridColumn1.Caption = "Nazwa";
            this.gridColumn1.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn1.FieldName = "name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn2.Caption = "Numer rejestrowy";
            this.gridColumn2.FieldName = "registrationNumber";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn3.Caption = "Adres";
            this.gridColumn3.FieldName = "address";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn4.Caption = "Kod pocztowy";
            this.gridColumn4.FieldName = "postalCode";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn5.Caption = "Identyfikator";
            this.gridColumn5.FieldName = "eupId";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;

            this.Lista.Name = "Lista";
            this.Lista.MainView = this.WidokListy;
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemMemoEdit1 });
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5 });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";

            this.layoutControl1.Controls.Add(this.SzukanyTekst);
            this.layoutControl1.Controls.Add(this.Przycisk_Szukaj);
            this.layoutControl1.Controls.Add(this.Ustawienia_PrzeszukujAutomatycznie);
            this.layoutControl1.Controls.Add(this.IloscMiejsc);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.Przycisk_Eksportuj_XLS);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Name = "Root";

            this.layoutControlItem6.Control = this.SzukanyTekst;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Text = "Szukany tekst";
            this.layoutControlItem7.Control = this.Przycisk_Szukaj;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem4.Control = this.Ustawienia_PrzeszukujAutomatycznie;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem5.Control = this.IloscMiejsc;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Text = "Ilość miejsc";
            this.layoutControlItem3.Control = this.Lista;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem8.Control = this.Przycisk_Eksportuj_XLS;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.TextVisible = false;
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.layoutControlItem1.Control = this.Przycisk_OK;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.Przycisk_Anuluj;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;
            this.Root.AddItem(this.layoutControlItem6);
            this.Root.AddItem(this.layoutControlItem7);
            this.Root.AddItem(this.layoutControlItem4);
            this.Root.AddItem(this.layoutControlItem5);
            this.Root.AddItem(this.emptySpaceItem2);
            this.Root.AddItem(this.layoutControlItem3);
            this.Root.AddItem(this.layoutControlItem8);
            this.Root.AddItem(this.emptySpaceItem1);
            this.Root.AddItem(this.layoutControlItem1);
            this.Root.AddItem(this.layoutControlItem2);

            this.CancelButton = this.Przycisk_Anuluj;
            this.Controls.Add(this.layoutControl1);
            this.Name = "BDO_WyborOddzialuKontrahenta";
            this.Text = "Miejsca działalności kontrahenta w rejestrze BDO";
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Writes the grid of the found places (Dane, as the last search left it) to the XLS file
        /// the user picks, starting from the name Nazwa.
        /// </summary>
        void ExportToXLS(System.Collections.Generic.List<Allemex.Dodatki.BDO.ViewModel.Kontrahent_MiejsceDzialanosci_ViewModel> Dane, string Nazwa)
        {
            Lista.DataSource = Dane;
            Lista.ExportToXls(Allemex.Global.Eksport(WidokListy, Nazwa));
        }
    }
}
