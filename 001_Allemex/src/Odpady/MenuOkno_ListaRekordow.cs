/*
 * Shows records in a dialog. The caller gives records to the hidden grid's list view. When the
 * form loads, the tree takes that grid's data source and shows it with the columns built here. OK
 * and Anuluj, or Enter and Escape, close the dialog with OK or Cancel.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;

namespace Allemex.Odpady
{
    /// <summary>
    /// A window listing records to pick or change (the weighing ticket list attaches tickets in it):
    /// the records given to its list view are shown in its tree with the columns the caller sets up;
    /// OK closes it with DialogResult.OK, Anuluj with Cancel.
    /// </summary>
    public class MenuOkno_ListaRekordow : XtraForm
    {
        /// <summary>
        /// This grid is never shown and only holds the records. At Load its data source becomes the
        /// tree's.
        /// </summary>
        public DevExpress.XtraGrid.GridControl Lista;
        public WidokListyRekordow WidokListy;
        public DevExpress.XtraTreeList.TreeList WidokDrzewa;
        public TreeListColumn colNumer;
        public TreeListColumn colDataWystawienia;
        public TreeListColumn colNumerRejestracyjny;
        public TreeListColumn colMasaBrutto;
        public TreeListColumn colMasaTara;
        public TreeListColumn colMasaNetto;
        public TreeListColumn colJednostka;
        public TreeListColumn colKomentarz;
        public TreeListColumn colNumerDostawy;
        public TreeListColumn colLiczbaPozycji;
        public TreeListColumn colKPO;
        public TreeListColumn colTypDokumentu;
        /// <summary>
        /// Despite its name, this column shows the contractor's name through the path
        /// Kontrahent.Nazwa. treeListColumn5 shows the delivery date.
        /// </summary>
        public TreeListColumn treeListColumn1;
        public TreeListColumn treeListColumn5;
        public TreeListColumn colKodOdpadu;
        public TreeListColumn colRodzajOdpadu;
        public TreeListColumn colTransportujacy;
        public TreeListColumn colMiasto;
        public TreeListColumn colArchiwum;
        public TreeListColumn colPrzetworzony;
        public TreeListColumn colWKPO;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;

        public MenuOkno_ListaRekordow()
        {
            InitializeComponent();
        }

        /// <summary>The tree shows the records of the list view (read again, after the caller has set the tree up).</summary>
        private void MenuOkno_ListaRekordow_Load(object sender, EventArgs e)
        {
            // This runs only at Load, so records must be set on the list view before ShowDialog. A
            // source set later does not reach the tree.
            WidokDrzewa.DataSource = Lista.DataSource;
        }

        /// <summary>
        /// Only the first eight columns get a VisibleIndex, 0 to 7. The rest are added to the tree
        /// without one.
        /// </summary>
        private void InitializeComponent()
        {
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new WidokListyRekordow();
            this.WidokDrzewa = new DevExpress.XtraTreeList.TreeList();
            this.colNumer = new TreeListColumn();
            this.colDataWystawienia = new TreeListColumn();
            this.colNumerRejestracyjny = new TreeListColumn();
            this.colMasaBrutto = new TreeListColumn();
            this.colMasaTara = new TreeListColumn();
            this.colMasaNetto = new TreeListColumn();
            this.colJednostka = new TreeListColumn();
            this.colKomentarz = new TreeListColumn();
            this.colNumerDostawy = new TreeListColumn();
            this.colLiczbaPozycji = new TreeListColumn();
            this.colKPO = new TreeListColumn();
            this.colTypDokumentu = new TreeListColumn();
            this.treeListColumn1 = new TreeListColumn();
            this.treeListColumn5 = new TreeListColumn();
            this.colKodOdpadu = new TreeListColumn();
            this.colRodzajOdpadu = new TreeListColumn();
            this.colTransportujacy = new TreeListColumn();
            this.colMiasto = new TreeListColumn();
            this.colArchiwum = new TreeListColumn();
            this.colPrzetworzony = new TreeListColumn();
            this.colWKPO = new TreeListColumn();
            this.PrzyciskOK = new SimpleButton();
            this.PrzyciskAnuluj = new SimpleButton();
            Panel przyciski = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            this.SuspendLayout();
            this.Lista.MainView = this.WidokListy;
            this.Lista.Visible = false;
            this.WidokListy.GridControl = this.Lista;
            this.WidokDrzewa.Columns.AddRange(new TreeListColumn[] {
            this.colNumer,
            this.colDataWystawienia,
            this.colNumerRejestracyjny,
            this.colMasaBrutto,
            this.colMasaTara,
            this.colMasaNetto,
            this.colJednostka,
            this.colKomentarz,
            this.colNumerDostawy,
            this.colLiczbaPozycji,
            this.colKPO,
            this.colTypDokumentu,
            this.treeListColumn1,
            this.treeListColumn5,
            this.colKodOdpadu,
            this.colRodzajOdpadu,
            this.colTransportujacy,
            this.colMiasto,
            this.colArchiwum,
            this.colPrzetworzony,
            this.colWKPO});
            this.WidokDrzewa.Dock = DockStyle.Fill;
            this.WidokDrzewa.Name = "WidokDrzewa";
            this.colNumer.Caption = "Numer"; this.colNumer.FieldName = "Numer"; this.colNumer.Name = "colNumer"; this.colNumer.VisibleIndex = 0;
            this.colDataWystawienia.Caption = "Data wystawienia"; this.colDataWystawienia.FieldName = "DataWystawienia"; this.colDataWystawienia.Name = "colDataWystawienia"; this.colDataWystawienia.VisibleIndex = 1;
            this.colNumerRejestracyjny.Caption = "Numer rejestracyjny"; this.colNumerRejestracyjny.FieldName = "NumerRejestracyjny"; this.colNumerRejestracyjny.Name = "colNumerRejestracyjny"; this.colNumerRejestracyjny.VisibleIndex = 2;
            this.colMasaBrutto.Caption = "Masa brutto"; this.colMasaBrutto.FieldName = "MasaBrutto"; this.colMasaBrutto.Name = "colMasaBrutto"; this.colMasaBrutto.VisibleIndex = 3;
            this.colMasaTara.Caption = "Masa tara"; this.colMasaTara.FieldName = "MasaTara"; this.colMasaTara.Name = "colMasaTara"; this.colMasaTara.VisibleIndex = 4;
            this.colMasaNetto.Caption = "Masa netto"; this.colMasaNetto.FieldName = "MasaNetto"; this.colMasaNetto.Name = "colMasaNetto"; this.colMasaNetto.VisibleIndex = 5;
            this.colJednostka.Caption = "Jm."; this.colJednostka.FieldName = "Jednostka"; this.colJednostka.Name = "colJednostka"; this.colJednostka.VisibleIndex = 6;
            this.colKomentarz.Caption = "Komentarz"; this.colKomentarz.FieldName = "Komentarz"; this.colKomentarz.Name = "colKomentarz"; this.colKomentarz.VisibleIndex = 7;
            this.colNumerDostawy.Caption = "Numer dostawy"; this.colNumerDostawy.FieldName = "NumerDostawy"; this.colNumerDostawy.Name = "colNumerDostawy";
            this.colLiczbaPozycji.Caption = "Liczba pozycji"; this.colLiczbaPozycji.FieldName = "LiczbaPozycji"; this.colLiczbaPozycji.Name = "colLiczbaPozycji";
            this.colKPO.Caption = "KPO"; this.colKPO.FieldName = "KPO"; this.colKPO.Name = "colKPO";
            this.colTypDokumentu.Caption = "Typ dokumentu"; this.colTypDokumentu.FieldName = "TypDokumentu_Opis"; this.colTypDokumentu.Name = "colTypDokumentu";
            this.treeListColumn1.Caption = "Kontrahent"; this.treeListColumn1.FieldName = "Kontrahent.Nazwa"; this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn5.Caption = "Data dostawy"; this.treeListColumn5.FieldName = "DataDostawy"; this.treeListColumn5.Name = "treeListColumn5";
            this.colKodOdpadu.Caption = "Kod odpadu"; this.colKodOdpadu.FieldName = "KodOdpadu"; this.colKodOdpadu.Name = "colKodOdpadu";
            this.colRodzajOdpadu.Caption = "Rodzaj odpadu"; this.colRodzajOdpadu.FieldName = "RodzajOdpadu"; this.colRodzajOdpadu.Name = "colRodzajOdpadu";
            this.colTransportujacy.Caption = "Transportujący"; this.colTransportujacy.FieldName = "Transportujacy.Nazwa"; this.colTransportujacy.Name = "colTransportujacy";
            this.colMiasto.Caption = "Miasto"; this.colMiasto.FieldName = "Kontrahent.Miasto"; this.colMiasto.Name = "colMiasto";
            this.colArchiwum.Caption = "Archiwum"; this.colArchiwum.FieldName = "Archiwum"; this.colArchiwum.Name = "colArchiwum";
            this.colPrzetworzony.Caption = "Przetworzony"; this.colPrzetworzony.FieldName = "Przetworzony"; this.colPrzetworzony.Name = "colPrzetworzony";
            this.colWKPO.Caption = "W KPO"; this.colWKPO.FieldName = "WKPO"; this.colWKPO.Name = "colWKPO";
            this.PrzyciskOK.Text = "OK"; this.PrzyciskOK.Left = 240; this.PrzyciskOK.Top = 6; this.PrzyciskOK.Width = 80;
            this.PrzyciskOK.DialogResult = DialogResult.OK;
            this.PrzyciskAnuluj.Text = "Anuluj"; this.PrzyciskAnuluj.Left = 330; this.PrzyciskAnuluj.Top = 6; this.PrzyciskAnuluj.Width = 80;
            this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            przyciski.Controls.Add(this.PrzyciskOK);
            przyciski.Controls.Add(this.PrzyciskAnuluj);
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.WidokDrzewa);
            this.Controls.Add(this.Lista);
            this.Controls.Add(przyciski);
            this.Name = "MenuOkno_ListaRekordow";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.MenuOkno_ListaRekordow_Load);
            this.ResumeLayout(false);
        }
    }

    /// <summary>The list view of the record window: its records are its grid's (a query is read into a list).</summary>
    public class WidokListyRekordow : DevExpress.XtraGrid.Views.Grid.GridView
    {
        public new object DataSource
        {
            // Returns null while the view is not attached to a grid.
            get { return GridControl?.DataSource; }
            // A query or other sequence that is not a list is enumerated once into a List<object>;
            // a LINQ Where result, for example, becomes a list. An IList, or null, is passed on as
            // it is.
            set { GridControl.DataSource = value is IEnumerable rekordy && !(value is IList) ? rekordy.Cast<object>().ToList() : value; }
        }
    }
}
