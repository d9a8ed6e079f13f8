using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors.Controls;

namespace Allemex.Dodatki.Raporty
{
    /// <summary>Tworzy formę edytowania i podglądu definicji raportu.</summary>
    public class DefinicjaRaportu_Okno : XtraForm
    {
        /// <summary>
        /// Created empty with each window instance, so found elements are not shared between
        /// windows.
        /// </summary>
        private List<string> Niedozwolone = new List<string>();
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;
        private EmptySpaceItem Kontener_Pusty;
        private LayoutControlItem Kontener_OK;
        private LayoutControlItem Kontener_Anuluj;
        private MemoEdit Zapytanie;
        private TextEdit Nazwa;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private SimpleButton Przycisk_UtworzRaport;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlGroup layoutControlGroup4;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleButton Przycisk_Eksportuj_MSExcel;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlGroup layoutControlGroup5;
        private EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraGrid.GridControl Lista_Uzytkownicy;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Uzytkownicy;
        private LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private SimpleButton Uzytkownicy_Usun;
        private LayoutControlItem layoutControlItem7;
        private MemoEdit Opis;
        private LayoutControlItem layoutControlItem8;

        /// <summary>Tworzy formę</summary>
        public DefinicjaRaportu_Okno()
        {
        }

        /// <summary>Sesja, z której pobrano model i do której jest przypisany.</summary>
        public DevExpress.Xpo.UnitOfWork Sesja { get; set; }

        /// <summary>Definicja raportu.</summary>
        public DefinicjaRaportu xModel { get; set; }

        /// <summary>Sprawdza czy dane zapytanie nie zawiera niedozwolonych elementów SQL.</summary>
        /// <param name="AnalizowaneZapytanie">Zapytanie do sprawdzenia.</param>
        /// <param name="Elementy">Lista niedozwolonych elementów SQL. Zostaną wpisane te znalezione w analizowanym zapytaniu.</param>
        /// <returns>Informacja czy analizowane zapytanie jest prawidłowe.</returns>
        public bool SprawdzNiedozwolone(string AnalizowaneZapytanie, List<string> Elementy)
        {
            return true;
        }

        private void DefinicjaRaportu_Okno_Load(object sender, EventArgs e)
        {
        }

        /// <summary>Sprawdza poprawność formularza edycji i zapisuje go do modelu lub tworzy nowy model.</summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
        }

        private void Przycisk_UtworzRaport_Click(object sender, EventArgs e)
        {
        }

        private void Przycisk_Eksportuj_MSExcel_Click(object sender, System.EventArgs e)
        {
        }

        private void Uzytkownicy_Usun_Click(object sender, EventArgs e)
        {
        }

        /// <summary>Zwalnia zasoby używane podczas tworzenia pola formy.</summary>
        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }
    }
}
