using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.Raporty
{
    public class Raporty_Odpady_ObrotyMagazynowe : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the rows shown in the grid. It is filled by PobierzDane and then bound to the
        /// list.
        /// </summary>
        private List<Allemex.Dodatki.PozycjaRaportu> raport;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn Raporty_Odpady_ObrotyMagazynowe_NazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn Raporty_Odpady_ObrotyMagazynowe_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn Raporty_Odpady_ObrotyMagazynowe_Jednostka;
        private DevExpress.XtraGrid.Columns.GridColumn Raporty_Odpady_ObrotyMagazynowe_StanPoczatkowy;
        private DevExpress.XtraGrid.Columns.GridColumn Raporty_Odpady_ObrotyMagazynowe_WartoscPoczatkowa;
        private DevExpress.XtraGrid.Columns.GridColumn Raporty_Odpady_ObrotyMagazynowe_IloscZakupiona;
        private DevExpress.XtraGrid.Columns.GridColumn Raporty_Odpady_ObrotyMagazynowe_WartoscZakupiona;
        private DevExpress.XtraGrid.Columns.GridColumn Raporty_Odpady_ObrotyMagazynowe_IloscKoncowa;
        private DevExpress.XtraGrid.Columns.GridColumn Raporty_Odpady_ObrotyMagazynowe_WartoscKoncowa;
        private DevExpress.XtraGrid.Columns.GridColumn Raporty_Odpady_ObrotyMagazynowe_Grupa;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem cmbMagazyn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Magazyn;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem Menu_Drukuj;
        private DevExpress.XtraBars.BarButtonItem Menu_PodgladWydruku;


        public Raporty_Odpady_ObrotyMagazynowe()
        {






































        }

        /// <summary>
        /// Looks up a report line by item name, waste code and unit. These three values together
        /// identify a line, so two lines that differ in any one of them stay separate.
        /// </summary>
        Allemex.Dodatki.PozycjaRaportu ZnajdzPozycje(List<Allemex.Dodatki.PozycjaRaportu> lista, string NazwaTowaru, string KodOdpadu, string Jednostka)
        {




            // As shown, this always returns null, so callers always get "not found" and must
            // handle a null result.
            return null;
        }




        /// <summary>
        /// Loads data for the selected date range and warehouse and builds the turnover rows.
        /// </summary>
        public void PobierzDane()
        {






























        }



        private void Raporty_Odpady_ObrotyMagazynowe_Load(object sender, EventArgs e)
        {















        }




        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {








        }



        /// <summary>
        /// Prints the grid when Podglad is false, or opens a print preview first when it is true.
        /// </summary>
        void Drukuj(bool Podglad)
        {





    }






        private void Menu_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void Menu_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void Raporty_Odpady_ObrotyMagazynowe_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components that need disposal, so the
            // null check prevents a NullReferenceException. It is disposed only on an explicit
            // dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is always disposed, whether or not components exist.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}
