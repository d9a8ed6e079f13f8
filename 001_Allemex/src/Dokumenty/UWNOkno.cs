using System;
using System.Windows.Forms;

using Allemex.Dodatki;
using Allemex.Dodatki.Interfejs;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;

using Allemex.Dokumenty;

namespace Allemex.Dokumenty
{
    /// <summary>
    /// Okno do tworzenia nowej umowy wywozu nieczystości.
    /// </summary>
    public class UWNOkno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Series key for the contract number; it starts at 0 until a series is picked, so 0 stands
        /// for "no series chosen".
        /// </summary>
        int IdSerii = 0;
        /// <summary>
        /// Private record key, kept apart from the public Id property: the property has its own
        /// storage, so setting one leaves the other unchanged.
        /// </summary>
        int id = 0;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.DateEdit data_wystawienia;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit numer;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.DateEdit data_zakonczenia;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraEditors.TextEdit nazwa_uslugi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.CalcEdit cena_netto;
        private DevExpress.XtraEditors.SpinEdit liczba_osob;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CalcEdit stawka_vat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        /// <summary>
        /// XPO collection that feeds the Lista grid of invoices linked to this contract.
        /// </summary>
        private DevExpress.Xpo.XPCollection lista_obiektow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.SimpleButton PrzyciskWystawFVAT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOdswiez;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private System.Windows.Forms.LinkLabel link_nazwa_uslugi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.TextEdit pkwiu;
        private System.Windows.Forms.LinkLabel link_pkwiu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraEditors.SimpleButton PrzyciskNowyAneks;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraGrid.GridControl ListaAneksow;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyAneksow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        /// <summary>
        /// XPO collection that feeds the amendment grid, kept separate from the invoice collection
        /// so each grid loads its own objects.
        /// </summary>
        private DevExpress.Xpo.XPCollection lista_obiektow_aneksy;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataAneksu;
        private DevExpress.XtraGrid.Columns.GridColumn colNowaCena;
        private DevExpress.XtraGrid.Columns.GridColumn colNowaLiczbaOsob;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsunAneks;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.SimpleButton Przycisk_DrukujAneks;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.SimpleButton PrzyciskModyfikujAneks;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.TextEdit Komentarz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraEditors.CheckEdit Rozwiazana;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzSerie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.SimpleLabelItem Etykieta_NazwaSerii;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        /// <summary>
        /// Client source for the cmbKontrahent search lookup; the lookup rows come from this
        /// collection.
        /// </summary>
        private DevExpress.Xpo.XPCollection Kontrahenci;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKontrahent;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta2;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa3;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto2;
        private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.HyperLinkEdit Link_DodajKontrahenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.HyperLinkEdit LinkWybierzKontrahenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        /// <summary>
        /// Rich text view for the chosen client's details, separate from the lookup, which holds
        /// only the selection.
        /// </summary>
        private DevExpress.XtraRichEdit.RichEditControl KontrahentInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        /// <summary>
        /// Public key of the contract shown in the window; a caller sets it before showing the
        /// form. It is stored separately from the private id field.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Contract object the window edits. It is a plain settable property, so the caller and the
        /// form can share the same instance.
        /// </summary>
        public UmowaWywozuNieczystosci Dokument { get; set; }
        /// <summary>
        /// The designer setup must run first, because every control field below is null until
        /// InitializeComponent creates it.
        /// </summary>
        public UWNOkno()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Refreshes the amendment tab for the current contract.
        /// </summary>
        public void PokazAneksy()
        {
        }
        /// <summary>
        /// Refreshes the list of invoices linked to the current contract.
        /// </summary>
        public void PokazListeFVAT()
        {
        }
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
        }
        
        private void UWNOkno_Load(object sender, EventArgs e)
        {
        }

        private void PrzyciskOdswiez_Click(object sender, EventArgs e)
        {
        }

        private void PrzyciskWystawFVAT_Click(object sender, EventArgs e)
        {
        }

        private void link_nazwa_uslugi_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void link_pkwiu_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void cena_netto_Click(object sender, EventArgs e)
        {
        }

        private void liczba_osob_Click(object sender, EventArgs e)
        {
        }

        private void PrzyciskNowyAneks_Click(object sender, EventArgs e)
        {
        }

        private void PrzyciskUsunAneks_Click(object sender, EventArgs e)
        {
        }

        private void Przycisk_DrukujAneks_Click(object sender, EventArgs e)
        {
        }

        private void PrzyciskModyfikujAneks_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the number series choice, which decides IdSerii and the caption in
        /// Etykieta_NazwaSerii.
        /// </summary>
        private void Link_WybierzSerie_OpenLink(object sender, OpenLinkEventArgs e)
        {
        }

        /// <summary>
        /// Runs on every change of the client lookup value, so code here also runs when the value
        /// is set from code, not just when the user picks it.
        /// </summary>
        private void KontrahentSzukaj_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void Link_DodajKontrahenta_OpenLink(object sender, OpenLinkEventArgs e)
        {
        }

        private void LinkWybierzKontrahenta_OpenLink(object sender, OpenLinkEventArgs e)
        {
        }

        /// <summary>
        /// Follows the standard form pattern: designer components are released only when disposing
        /// is true, never from the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
        }

        
        private void InitializeComponent()
        {
        }
    }
}
