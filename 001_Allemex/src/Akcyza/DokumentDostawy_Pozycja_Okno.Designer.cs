namespace Allemex.Akcyza
{
    partial class DokumentDostawy_Pozycja_Okno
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
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZapisz;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.TextEdit Kod_CN;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.CalcEdit Ilosc;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Jednostka;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraRichEdit.RichEditControl Adnotacja;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit Zwolnienie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Zwolnienie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.HyperLinkEdit DodajZwolnienie;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbNazwaWyrobu;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit NazwaWyrobu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.Xpo.XPCollection Dane_Towary;
        private DevExpress.XtraEditors.CalcEdit WartoscOpalowa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraGrid.Columns.GridColumn colKodCN;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscOpalowa;
        private DevExpress.XtraEditors.CalcEdit WartoscZAkcyza;
        private DevExpress.XtraEditors.CalcEdit WartoscBezAkcyzy;
        private DevExpress.XtraEditors.CalcEdit Cena;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzTowar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.CheckEdit GospodarstwoDomowe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
    }
}
