using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Xpo;
using DevExpress.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraPdfViewer;

namespace Allemex.Faktury
{
    /// <summary>
    /// Kontrolka zawiera ustawienia parametrów dla modułu faktur WE
    /// </summary>
    [ToolboxItem(false)]
    public class FakturaWE_Ustawienia : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Container for the non-visual components of this control. Everything placed in it is
        /// disposed together with the control in Dispose, so such components need no separate
        /// cleanup.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.Xpo.UnitOfWork Sesja;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.CheckEdit FakturaWE_DrukujKurs;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.TextEdit FakturaWE_KontoMA;
        private DevExpress.XtraEditors.TextEdit FakturaWE_KontoWN;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CheckEdit FakturaWE_DrukujKomentarz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.CheckEdit FakturaWE_DrukujLogo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.ComboBoxEdit FakturaWE_RodzajWydruku;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SpinEdit FakturaWE_CenaNetto_Precyzja;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.ComboBoxEdit FakturaWE_DomyslnySzablon;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.SpinEdit FakturaWE_Drukowanie_IloscKopii;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraEditors.ColorEdit FakturaWE_KolorNierozliczonej;
        private DevExpress.XtraEditors.ColorEdit FakturaWE_KolorPrzekroczonej;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.ComboBoxEdit FakturaWE_DomyslneKonto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colSeria;
        private DevExpress.XtraGrid.Columns.GridColumn colKolejnyNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colTypNumeracji;
        private DevExpress.XtraGrid.Columns.GridColumn colTytul;
        private DevExpress.XtraEditors.SimpleButton Przycisk_SerieNumeracji_Usun;
        private DevExpress.XtraEditors.SimpleButton Przycisk_SerieNumeracji_Modyfikuj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_SerieNumeracji_Dodaj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;

        /// <summary>
        /// Konstruktor kontrolki
        /// </summary>
        public FakturaWE_Ustawienia()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Przy załadowaniu kontrolki
        /// </summary>
        private void FakturaWE_Ustawienia_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Przy kliknięciu przycisku <b>OK</b>
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Przy zmianie wartości komórki w widoku listy
        /// </summary>
        private void WidokListy_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Dodawanie nowej serii numeracji dokumentów WE
        /// </summary>
        private void Przycisk_SerieNumeracji_Dodaj_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Modyfikowanie serii numeracji dokumetów WE
        /// </summary>
        private void Przycisk_SerieNumeracji_Modyfikuj_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Usuwanie serii numeracji dokumentów WE
        /// </summary>
        private void Przycisk_SerieNumeracji_Usun_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Czyszczenie zasobów
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true, that is, on an explicit
            // Dispose call. On the finalizer path they may already have been collected and must
            // not be touched.
            if (disposing)
            {
                // components can be null when no component needed a container, so the call is
                // null-conditional instead of throwing.
                components?.Dispose();
            }

            // The base call runs on both paths and comes last, so the control's own resources and
            // window handle are released after the components it owns.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}
