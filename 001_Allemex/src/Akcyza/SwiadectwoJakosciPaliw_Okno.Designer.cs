namespace Allemex.Akcyza
{
    partial class SwiadectwoJakosciPaliw_Okno
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraLayout.LayoutControlGroup NumerSwiadectwa;
        private DevExpress.XtraLayout.LayoutControlGroup PaliwoiCertyfikacja;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Wartosc_Przedsiebiorcy;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Wybierz_Wymagania_Jakosciowe;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbWymagania_Jakosciowe;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit SystemCertyfikacji;
        private DevExpress.XtraEditors.TextEdit RodzajPaliwaStalego;
        private DevExpress.XtraLayout.LayoutControlItem RodzajPaliwaStalego1;
        private DevExpress.XtraLayout.LayoutControlItem SystemCertyfikacji1;
        private DevExpress.XtraLayout.LayoutControlGroup WymaganiaJakosciowe;
        private DevExpress.XtraLayout.LayoutControlItem Wymagania_Jakosciowe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup WartoscPrzedsiebiorca;
        private DevExpress.XtraLayout.LayoutControlItem Wartosc_Przedsiebiorcy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.Xpo.XPCollection Dane_WymaganiaJakosciowe;
        private DevExpress.Xpo.XPCollection Dane_WartoscPrzedsiebiorcy;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbWartosc_Przedsiebiorcy;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraEditors.SearchLookUpEdit cmbDokumentDoFaktury;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem DokumentDoFaktury;
        private DevExpress.Xpo.XPCollection Dane_Faktura;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
        private DevExpress.XtraGrid.Columns.GridColumn colId2;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.DropDownButton Przycisk_Drukuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraBars.PopupMenu MenuDrukowanie;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Podglad;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
