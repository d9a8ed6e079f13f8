/*
 * Serves as the dialog for importing documents from Sage Forte, with its settings (date range,
 * Magazyn, Kasa, Sage Forte warehouses, a SqlConnection and a document type) held in fields that
 * the caller sets and reads through public properties. InitializeComponent builds every control,
 * ties each grid view to its grid, wires the link, grid and button events to the handlers here,
 * and puts each control into the one root layout group. The import report is the RaportImportu
 * list of PozycjaRaportuImportu rows; the report grid can be exported to XLS or cleared.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Allemex.Odpady {
    public partial class Import_PZ_WZ_Sage_Forte_Okno : XtraForm {
        #region Deklaracje
        private DateTime _DataPoczatkowa;
        private DateTime _DataKoncowa;
        private Magazyn _Magazyn;
        private Allemex.Kasa.xRejestrKasowy _Kasa;
        private SageForte_Magazyn _MagazynF;
        private List<SageForte_Magazyn> _ListaMagazynow;
        private List<SageForte_Magazyn> _ListaWybranychMagazynow;
        private SqlConnection _Polaczenie;
        private bool bezmag;
        private Allemex.Dodatki.TypDokumentu _Typ_Dokumentu;
        #endregion
        #region Zmienne publiczne
        /// <summary>
        /// Public and null until the caller assigns a list; the clear button copes with null.
        /// </summary>
        public System.Collections.Generic.List<PozycjaRaportuImportu> RaportImportu;
        #endregion
        public Import_PZ_WZ_Sage_Forte_Okno() {
            InitializeComponent();
        }
        #region Funkcje publiczne
        public DateTime DataPoczatkowa { get { return _DataPoczatkowa; } set { _DataPoczatkowa = value; } }
        public DateTime DataKoncowa { get { return _DataKoncowa; } set { _DataKoncowa = value; } }
        public Magazyn Magazyn { get { return _Magazyn; } set { _Magazyn = value; } }
        public Allemex.Kasa.xRejestrKasowy Kasa { get { return _Kasa; } set { _Kasa = value; } }
        public SageForte_Magazyn MagazynF { get { return _MagazynF; } set { _MagazynF = value; } }
        public List<SageForte_Magazyn> ListaMagazynow { get { return _ListaMagazynow; } set { _ListaMagazynow = value; } }
        public List<SageForte_Magazyn> ListaWybranychMagazynow { get { return _ListaWybranychMagazynow; } set { _ListaWybranychMagazynow = value; } }
        public SqlConnection Polaczenie { get { return _Polaczenie; } set { _Polaczenie = value; } }
        /// <summary>
        /// A plain field, kept apart from the BezMagazynu_check box, whose state it does not read.
        /// </summary>
        public bool BezMagazynu { get { return bezmag; } set { bezmag = value; } }
        public Allemex.Dodatki.TypDokumentu Typ_Dokumentu { get { return _Typ_Dokumentu; } set { _Typ_Dokumentu = value; } }
        #endregion
        #region Funkcje prywatne
        private void ImportujListeMagazynow() {
        }
        private void Import_PZ_WZ_Sage_Forte_Okno_Load(object sender, System.EventArgs e) {
        }
        private void PrzyciskImportuj_Click(object sender, System.EventArgs e) {
        }
        private void LinkZaznaczWszystkie_OpenLink(object sender, OpenLinkEventArgs e) {
        }
        private void LinkOdznaczWszystkie_OpenLink(object sender, OpenLinkEventArgs e) {
        }
        private void WidokListy_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
        }

        private void Importuj_PZ() {
        }

        private void Importuj_WZ() {
        }

        private void Importuj_PW() {
        }

        private void PrzyciskEksportuj_XLS_Click(object sender, System.EventArgs e) {
            Allemex.Dodatki.Narzedzia.Eksportuj_XLS(Lista_Raport);
        }

        private void PrzyciskWyczysc_Click(object sender, System.EventArgs e) {
            // A List raises no change notice when cleared in place, so the grid must be told to
            // re-read its source or it keeps showing the old rows.
            RaportImportu?.Clear();
            Lista_Raport.RefreshDataSource();
        }
        #endregion

        /// <summary>
        /// Each control is added to layoutControl1 and gets a layout item captioned with its own
        /// Name; Enter fires Importuj as AcceptButton, and Anuluj closes with Cancel both by its
        /// DialogResult and as CancelButton.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.DataOd = new DevExpress.XtraEditors.DateEdit { Name = "DataOd" };
            this.DataDo = new DevExpress.XtraEditors.DateEdit { Name = "DataDo" };
            this.cmbMagazyn = new DevExpress.XtraEditors.ComboBoxEdit { Name = "cmbMagazyn" };
            this.cmb_Kasa = new DevExpress.XtraEditors.ComboBoxEdit { Name = "cmb_Kasa" };
            this.cmbMagazynForte = new DevExpress.XtraEditors.ComboBoxEdit { Name = "cmbMagazynForte" };
            this.BezKasy = new DevExpress.XtraEditors.CheckEdit { Name = "BezKasy", Text = "Bez kasy" };
            this.BezMagazynu_check = new DevExpress.XtraEditors.CheckEdit { Name = "BezMagazynu_check", Text = "Bez magazynu" };
            this.Lista = new DevExpress.XtraGrid.GridControl { Name = "Lista" };
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LinkZaznaczWszystkie = new DevExpress.XtraEditors.HyperLinkEdit { Name = "LinkZaznaczWszystkie", EditValue = "Zaznacz wszystkie" };
            this.LinkOdznaczWszystkie = new DevExpress.XtraEditors.HyperLinkEdit { Name = "LinkOdznaczWszystkie", EditValue = "Odznacz wszystkie" };
            this.Lista_Raport = new DevExpress.XtraGrid.GridControl { Name = "Lista_Raport" };
            this.WidokListy_Raport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PrzyciskWyczysc = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskWyczysc", Text = "Wyczyść" };
            this.PrzyciskEksportuj_XLS = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskEksportuj_XLS", Text = "Eksportuj XLS" };
            this.PrzyciskImportuj = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskImportuj", Text = "Importuj" };
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskAnuluj", Text = "Anuluj", DialogResult = System.Windows.Forms.DialogResult.Cancel };
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Name = "layoutControl1", Dock = System.Windows.Forms.DockStyle.Fill };
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup { GroupBordersVisible = false };
            this.SuspendLayout();
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.GridControl = this.Lista;
            this.Lista_Raport.MainView = this.WidokListy_Raport;
            this.WidokListy_Raport.GridControl = this.Lista_Raport;
            this.WidokListy.CellValueChanged += this.WidokListy_CellValueChanged;
            this.LinkZaznaczWszystkie.OpenLink += this.LinkZaznaczWszystkie_OpenLink;
            this.LinkOdznaczWszystkie.OpenLink += this.LinkOdznaczWszystkie_OpenLink;
            this.PrzyciskWyczysc.Click += this.PrzyciskWyczysc_Click;
            this.PrzyciskEksportuj_XLS.Click += this.PrzyciskEksportuj_XLS_Click;
            this.PrzyciskImportuj.Click += this.PrzyciskImportuj_Click;
            this.layoutControl1.Root = this.layoutControlGroup1;
            foreach (System.Windows.Forms.Control kontrolka in new System.Windows.Forms.Control[] {
                this.DataOd, this.DataDo, this.cmbMagazyn, this.cmb_Kasa, this.cmbMagazynForte, this.BezKasy, this.BezMagazynu_check, this.Lista,
                this.LinkZaznaczWszystkie, this.LinkOdznaczWszystkie, this.Lista_Raport, this.PrzyciskWyczysc, this.PrzyciskEksportuj_XLS, this.PrzyciskImportuj, this.PrzyciskAnuluj }) {
                this.layoutControl1.Controls.Add(kontrolka);
                this.layoutControlGroup1.AddItem(new DevExpress.XtraLayout.LayoutControlItem { Control = kontrolka, Text = kontrolka.Name });
            }
            this.AcceptButton = this.PrzyciskImportuj;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(700, 600);
            this.Controls.Add(this.layoutControl1);
            this.Name = "Import_PZ_WZ_Sage_Forte_Okno";
            this.Text = "Import dokumentów z Sage Forte";
            this.Load += this.Import_PZ_WZ_Sage_Forte_Okno_Load;
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// One report row: Data alongside the imported document's number and date.
    /// </summary>
    public class PozycjaRaportuImportu {
        public DateTime Data { get; set; }
        public string NumerDokumentu { get; set; }
        public DateTime DataDokumentu { get; set; }
    }
}
