using System.IO;
using System.Windows.Forms;

namespace Allemex.Dodatki.BDO.GUI
{
    public partial class BDO_PobieranieKPOK
    {
        /// <summary>
        /// Asks where to save the text (the suggested name, or one made of the period) and saves
        /// it; false when no file was chosen.
        /// </summary>
        private bool SaveFiles(string Tresc, string DataOd, string DataDo, string Nazwa, string Rozszerzenie)
        {
            using (SaveFileDialog Dialog = new SaveFileDialog())
            {
                Dialog.FileName = (string.IsNullOrEmpty(Nazwa) ? "Pobieranie_KPOK_" + DataOd + "_" + DataDo : Nazwa) + Rozszerzenie;
                Dialog.Filter = "*" + Rozszerzenie + "|*" + Rozszerzenie;
                if (Dialog.ShowDialog(this) != DialogResult.OK)
                    return false;
                File.WriteAllText(Dialog.FileName, Tresc);
                return true;
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Ustawienia_Gmina = new DevExpress.XtraEditors.TextEdit();
            this.Ustawienia_Pobieraj_MiejscaDzialanosci = new DevExpress.XtraEditors.CheckEdit();
            this.Ustawienia_CzasOpoznienia = new DevExpress.XtraEditors.SpinEdit();
            this.Gmina_Obszar = new DevExpress.XtraEditors.TextEdit();
            this.cmbMiejsceDzialalnosci = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbTypOkresu = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.DataOd = new DevExpress.XtraEditors.DateEdit();
            this.DataDo = new DevExpress.XtraEditors.DateEdit();
            this.Rok = new DevExpress.XtraEditors.SpinEdit();
            this.cmbPodTyp = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbStatusy = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.NumerKarty = new DevExpress.XtraEditors.TextEdit();
            this.KodOdpadu = new DevExpress.XtraEditors.TextEdit();
            this.Kontrahent_Nazwa = new DevExpress.XtraEditors.TextEdit();
            this.Kontrahent_NIP = new DevExpress.XtraEditors.TextEdit();
            this.NumerRejestrowy = new DevExpress.XtraEditors.TextEdit();
            this.Przycisk_Pobierz = new DevExpress.XtraEditors.SimpleButton();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_cardNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_cardStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_plannedTransportTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_wasteCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_vehicleRegNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_senderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_receiverName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Przycisk_PobierzWydruk = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_PobierzWydrukiKPO = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_PobierzPotwierdzenia = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_PobierzJSON = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            // 
            // Lista
            // 
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(900, 300);
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.col_cardNumber,
                this.col_cardStatus,
                this.col_plannedTransportTime,
                this.col_wasteCode,
                this.col_vehicleRegNumber,
                this.col_senderName,
                this.col_receiverName});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsSelection.MultiSelect = true;
            string[] Pola = { "cardNumber", "cardStatus", "plannedTransportTime", "wasteCode", "vehicleRegNumber", "senderName", "receiverName" };
            string[] Naglowki = { "Numer karty", "Status", "Planowany transport", "Kod odpadu", "Nr rejestracyjny", "Przekazujący", "Przejmujący" };
            for (int i = 0; i < Pola.Length; i++)
            {
                this.WidokListy.Columns[i].FieldName = Pola[i];
                this.WidokListy.Columns[i].Caption = Naglowki[i];
                this.WidokListy.Columns[i].Name = "col_" + Pola[i];
                this.WidokListy.Columns[i].Visible = true;
                this.WidokListy.Columns[i].VisibleIndex = i;
            }
            // 
            // buttons
            // 
            this.Przycisk_Pobierz.Name = "Przycisk_Pobierz";
            this.Przycisk_Pobierz.Text = "Wyszukaj karty";
            this.Przycisk_PobierzWydruk.Name = "Przycisk_PobierzWydruk";
            this.Przycisk_PobierzWydruk.Text = "Pobierz wydruki";
            this.Przycisk_PobierzWydrukiKPO.Name = "Przycisk_PobierzWydrukiKPO";
            this.Przycisk_PobierzWydrukiKPO.Text = "Pobierz wydruki KPO";
            this.Przycisk_PobierzPotwierdzenia.Name = "Przycisk_PobierzPotwierdzenia";
            this.Przycisk_PobierzPotwierdzenia.Text = "Pobierz potwierdzenia";
            this.Przycisk_PobierzJSON.Name = "Przycisk_PobierzJSON";
            this.Przycisk_PobierzJSON.Text = "Zapisz JSON";
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Ustawienia_Pobieraj_MiejscaDzialanosci.Name = "Ustawienia_Pobieraj_MiejscaDzialanosci";
            this.Ustawienia_Pobieraj_MiejscaDzialanosci.Text = "Pobieraj miejsca działalności gminy";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.Root.Name = "Root";
            this.Root.TextVisible = false;
            this.Root.AddItem("Gmina:", this.Ustawienia_Gmina);
            this.Root.AddItem("", this.Ustawienia_Pobieraj_MiejscaDzialanosci);
            this.Root.AddItem("Opóźnienie [ms]:", this.Ustawienia_CzasOpoznienia);
            this.Root.AddItem("Obszar gmin:", this.Gmina_Obszar);
            this.Root.AddItem("Miejsce działalności:", this.cmbMiejsceDzialalnosci);
            this.Root.AddItem("Typ okresu:", this.cmbTypOkresu);
            this.Root.AddItem("Data od:", this.DataOd);
            this.Root.AddItem("Data do:", this.DataDo);
            this.Root.AddItem("Rok:", this.Rok);
            this.Root.AddItem("Podtyp karty:", this.cmbPodTyp);
            this.Root.AddItem("Statusy:", this.cmbStatusy);
            this.Root.AddItem("Numer karty:", this.NumerKarty);
            this.Root.AddItem("Kody odpadów (;):", this.KodOdpadu);
            this.Root.AddItem("Kontrahent:", this.Kontrahent_Nazwa);
            this.Root.AddItem("NIP:", this.Kontrahent_NIP);
            this.Root.AddItem("Numer rejestrowy:", this.NumerRejestrowy);
            this.Root.AddItem("", this.Przycisk_Pobierz);
            this.Root.AddItem("", this.Lista);
            this.Root.AddItem("", this.Przycisk_PobierzWydruk);
            this.Root.AddItem("", this.Przycisk_PobierzWydrukiKPO);
            this.Root.AddItem("", this.Przycisk_PobierzPotwierdzenia);
            this.Root.AddItem("", this.Przycisk_PobierzJSON);
            this.Root.AddItem("", this.Przycisk_OK);
            this.Root.AddItem("", this.Przycisk_Anuluj);
            // 
            // BDO_PobieranieKPOK
            // 
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(940, 760);
            this.Controls.Add(this.layoutControl1);
            this.Name = "BDO_PobieranieKPOK";
            this.Text = "Pobieranie kart przekazania odpadów komunalnych (KPOK)";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
