using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady.Faktury
{
    public partial class NotaKsiegowa_Ustawienia
    {
        /// <summary>
        /// The series focused in the list, or null when no row is focused.
        /// </summary>
        private NotaKsiegowa_SeriaNumeracji BierzacyRekord
        {
            get { return WidokListy.GetFocusedRow() as NotaKsiegowa_SeriaNumeracji; }
        }

        /// <summary>
        /// Closes the window the panel is shown in.
        /// </summary>
        private void Close()
        {
            if (this.ParentForm != null)
                this.ParentForm.Close();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Przycisk_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.Sesja = new DevExpress.Xpo.UnitOfWork(this.components);
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKolejnyNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypNumeracji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Edytor_Typ = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Przycisk_Usun);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            // 
            // Przycisk_Usun
            // 
            this.Przycisk_Usun.Location = new System.Drawing.Point(12, 12);
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.Size = new System.Drawing.Size(176, 22);
            this.Przycisk_Usun.Text = "Usuń zaznaczoną serię";
            this.Przycisk_Usun.Click += new System.EventHandler(this.Przycisk_Usun_Click);
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.Location = new System.Drawing.Point(488, 146);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Size = new System.Drawing.Size(76, 20);
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Location = new System.Drawing.Point(12, 38);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.Edytor_Typ,
            this.repositoryItemSpinEdit1});
            this.Lista.Size = new System.Drawing.Size(552, 104);
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(Allemex.Odpady.Faktury.NotaKsiegowa_SeriaNumeracji);
            this.Dane.Session = this.Sesja;
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa,
            this.colSeria,
            this.colKolejnyNumer,
            this.colTypNumeracji});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            this.colSeria.Caption = "Seria";
            this.colSeria.FieldName = "Seria";
            this.colSeria.Visible = true;
            this.colSeria.VisibleIndex = 1;
            this.colKolejnyNumer.Caption = "Kolejny numer";
            this.colKolejnyNumer.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colKolejnyNumer.FieldName = "KolejnyNumer";
            this.colKolejnyNumer.Visible = true;
            this.colKolejnyNumer.VisibleIndex = 2;
            this.colTypNumeracji.Caption = "Typ";
            this.colTypNumeracji.ColumnEdit = this.Edytor_Typ;
            this.colTypNumeracji.FieldName = "TypNumeracji";
            this.colTypNumeracji.Visible = true;
            this.colTypNumeracji.VisibleIndex = 3;
            // 
            // NotaKsiegowa_Ustawienia
            // 
            this.Controls.Add(this.layoutControl1);
            this.Name = "NotaKsiegowa_Ustawienia";
            this.Size = new System.Drawing.Size(576, 178);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
