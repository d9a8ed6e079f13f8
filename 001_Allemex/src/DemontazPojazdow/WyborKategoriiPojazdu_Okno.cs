/*
 * Shows a fixed list of vehicle categories with their descriptions and returns the chosen category
 * code through Kategoria. The constructor fills and binds the list at once, and Kategoria is
 * preset to the first entry. Pressing OK or double-clicking a row replaces it with the selected
 * row's code and closes the form with OK. Cancel leaves Kategoria at its preset or last chosen
 * value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

using Allemex.Odpady.DemontazPojazdow;

namespace Allemex.DemontazPojazdow
{
    public class WyborKategoriiPojazdu_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One grid row: Kategoria and Opis are bound by name to the two grid columns.
        /// </summary>
        private class PozycjaListy
        {
            public PozycjaListy(string _Kategoria, string _Opis)
            {
                this.Kategoria = _Kategoria;
                this.Opis = _Opis;
            }

            public string Kategoria { set; get; }
            public string Opis { set; get; }
        }

        /// <summary>
        /// Rows are read back by mapping the grid row handle to its data source index, so sorting
        /// or filtering the view does not change which entry is returned.
        /// </summary>
        private ArrayList lista_kategorii;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;

        /// <summary>
        /// InitializeComponent has to run before Otworz, because Otworz binds the list to Lista and
        /// moves the view to its first row.
        /// </summary>
        public WyborKategoriiPojazdu_Okno()
        {
            InitializeComponent();

            this.lista_kategorii = new ArrayList();

            this.Otworz();
        }

        /// <summary>
        /// Holds "A" from construction until OK sets it, so a caller that reads it after Cancel
        /// gets that value.
        /// </summary>
        public string Kategoria { set; get; }

        /// <summary>
        /// Adds seven fixed entries in display order. The first entry doubles as the default
        /// category, so reordering them changes what Kategoria holds before any choice is made.
        /// </summary>
        private void Otworz()
        {
            // pobieranie danych
            this.lista_kategorii.Add(new PozycjaListy("A", "MOTOCYKLE ORAZ TRÓJKI PODLEGAJĄCE PRZEPISOM USTAWY Z DNIA 20 CZERWCA 1997 R.\r\n" + "- PRAWO O RUCHU DROGOWYM (DZ. U. NR 102, POZ. 1115, Z POZ. ZM.), ZWANEJ DALEJ \"PRAWEM O RUCHU DROGOWYM\", ZALICZONE DO POJAZDÓW SILNIKOWYCH W RODZAJU\r\nMOTOCYKLA"));
            this.lista_kategorii.Add(new PozycjaListy("B", "POJAZDY SAMOCHODOWE O DOPUSZCZALNEJ MASIE CAŁKOWITEJ NIE PRZEKRACZAJĄCEJ 3500 KG, Z WYJĄTKIEM POJAZDÓW ZALICZONYCH W KATEGORII A, KTÓRYCH OBSŁUGA lUB OBSŁUGA I KIEROWANIE NIMI MOGĄ POGORSZYĆ WARUNKI BEZPIECZEŃSTWA RUCHU LUB WPŁYNĄĆ NEGATYWNIE NA JEGO PŁYNNOŚĆ LUB POWODOWAĆ ZAGROŻENIE W RUCHU DROGOWYM, W SZCZEGÓLNOŚCI POJAZDÓW, KTÓRE NIE POTRAFIĄ RUSZYĆ NA POCHYŁOŚCI 22% NA ODCINKU 30 M, JEŻELI SILNIK WYŁĄCZONO PODCZAS STANOWIENIA LUB POSTOJU, A POCZĄTEK STANOWIENIA MIAŁ MIEJSCE NA POZIOMYM ODCINKU DROGI, ORAZ POJAZDÓW UZNANYCH ZA POJAZDY WOLNOBIEŻNE W ROZUMIENIU USTAWY - PRAWO O RUCHU DROGOWYM, LUB ORAZ OPONAMI NIE POSIADAJĄCYMI CO NAJMNIEJ RYNIENNEGO WSKAŹNIKA ZUŻYCIA BIEŻNIKA"));
            this.lista_kategorii.Add(new PozycjaListy("B+E", "KATEGORIA B ORAZ TRAKTORY SIODŁOWE, ZAPRZĘGAJĄCE POJAZDY WOLNOBIEŻNE"));
            this.lista_kategorii.Add(new PozycjaListy("C", "POJAZDY SAMOCHODOWE INNE NIŻ ZALICZONE W KATEGORIACH A, B, T, O DOPUSZCZALNEJ MASIE CAŁKOWITEJ POWYŻEJ 3500 KG, Z WYJĄTKIEM POJAZDÓW SAMOCHODOWYCH UZNANYCH ZA POJAZDY WOLNOBIEŻNE W ROZUMIENIU USTAWY - PRAWO O RUCHU DROGOWYM, ORAZ CIĄGNIKÓW ROLNICZYCH, INNYCH NIŻ POJAZDY PRZEMYSŁOWE, W TYM POJAZDY PRZEMYSŁOWE RÓWNIEŻ ZWANE SAMOJEZDNYMI, NAPĘDANYCH SILNIKIEM SPALINOWYM OD 3 DO 6 KW ZAINSTALOWANYM, KTÓRY ZAPEWNIA MOŻLIWOŚĆ PORUSZANIA SIĘ Z PRĘDKOŚCIĄ KONSTRUKCYJNĄ DO 60 KM/H"));
            this.lista_kategorii.Add(new PozycjaListy("D", "AUTOBUSY"));
            this.lista_kategorii.Add(new PozycjaListy("T", "CIĄGNIKI ROLNICZE OD 3 DO 6 KW, INNE NIŻ POJAZDY PRZEMYSŁOWE, W TYM POJAZDY PRZEMYSŁOWE RÓWNIEŻ ZWANE SAMOJEZDNYMI, NAPĘDZANE SILNIKIEM SPALINOWYM, ZAINSTALOWANYM, KTÓRY ZAPEWNIA MOŻLIWOŚĆ PORUSZANIA SIĘ Z PRĘDKOŚCIĄ KONSTRUKCYJNĄ DO 60 KM/H"));
            this.lista_kategorii.Add(new PozycjaListy("O", "SAMOCHODY OSOBOWE W WIEKU POWYŻEJ 50 LAT ORAZ CIĄGNIKI SIODŁOWE ZAPRZĘGAJĄCE INNE NIŻ W KATEGORII D WOLNOBIEŻNE POJAZDY PRZYCZEPY ORAZ WOJSKOWE CIĄGNIKI PODLEGAJĄCE PRZEPISOM OBRONNYM"));

            // Wartości
            Lista.DataSource = this.lista_kategorii;

            ((GridView)Lista.MainView).MoveFirst();

            // Preset to the first entry, matching the row MoveFirst just focused.
            this.Kategoria = ((PozycjaListy)this.lista_kategorii[0]).Kategoria;
        }

        /// <summary>
        /// Gives the OK button focus once the form is visible, so Enter confirms the focused row.
        /// </summary>
        private void WyborKategoriiPojazdu_Okno_Shown(object sender, EventArgs e)
        {
            PrzyciskOK.Select();
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // Only the first selected handle is used.
            int jakie_wybrane = ((GridView)Lista.MainView).GetSelectedRows()[0];

            // The row handle is mapped to its index in lista_kategorii, so sorting or filtering the
            // grid by a column header still returns the chosen category.
            Kategoria = ((PozycjaListy)this.lista_kategorii[((GridView)Lista.MainView).GetDataSourceRowIndex(jakie_wybrane)]).Kategoria;

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// A double-click on the view goes through the OK button's handler, so it reads the
        /// selection and closes exactly as OK does.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            this.PrzyciskOK.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only with automatic row height, and the Opis column uses a memo editor
        /// so long descriptions wrap over several lines.
        /// </summary>
        private void InitializeComponent()
        {
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Wybierz kategorię pojazdu:";
            // 
            // Lista
            // 
            this.Lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Lista.Location = new System.Drawing.Point(12, 31);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.Lista.Size = new System.Drawing.Size(660, 380);
            this.Lista.TabIndex = 0;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.RowAutoHeight = true;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Kategoria";
            this.gridColumn1.FieldName = "Kategoria";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 80;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Opis";
            this.gridColumn2.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn2.FieldName = "Opis";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 560;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PrzyciskOK.Location = new System.Drawing.Point(516, 420);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskOK.TabIndex = 1;
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(597, 420);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskAnuluj.TabIndex = 2;
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // WyborKategoriiPojazdu_Okno
            // 
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(684, 455);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.Name = "WyborKategoriiPojazdu_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybór kategorii pojazdu";
            this.Shown += new System.EventHandler(this.WyborKategoriiPojazdu_Okno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
