using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using Microsoft.Win32;

using Allemex.Dodatki;
using DevExpress.XtraPrinting;

namespace Allemex.Raporty
{
    // Poprawiono wyświetlanie obrazu poprzez dodanie rozszerzenia okna o Dispose
    public class RaportMagazynowyCena_Okno : DevExpress.XtraEditors.XtraForm
    {
        #region Zmienne
        private List<PozycjaRaportuCena> lista_pozycji;
        #endregion

        #region Kontrolki
        private IContainer components = null;
        private LayoutControl ZarzadzanieWygladem;
        private GridControl Lista;
        private GridView WidokListy;
        private GridColumn RaportyR2_KolumnaNazwaTowaru;
        private GridColumn RaportyR2_KolumnaKodOdpadu;
        private GridColumn RaportyR2_KolumnaCena;
        private GridColumn RaportyR2_KolumnaPrzyjeto;
        private GridColumn RaportyR2_KolumnaCenaWydania;
        private GridColumn RaportyR2_KolumnaWydano;
        private GridColumn RaportyR2_KolumnaWartoscPrzyjecia;
        private GridColumn RaportyR2_KolumnaWartoscWydania;
        private GridColumn RaportyR2_KolumnaStan;
        private GridColumn RaportyR2_KolumnaStanWartosc;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem5;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn colGrupa;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Pionowo_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Pionowo_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Poziomo_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Poziomo_Podglad;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarEditItem cmbMagazyn;
        private RepositoryItemComboBox Edytor_Magazyn;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        #endregion

        public RaportMagazynowyCena_Okno()
        {
        }

        public void GenerujRaport()
        {
        }

        /// <summary>
        /// Always returns true, whatever arguments are passed.
        /// </summary>
        public bool UstawionoStanMagazynowy(string nazwa_towaru, string kod_odpadu, decimal cena_przyjecia, List<PozycjaRaportuCena> lista)
        {
            return true;
        }

        /// <summary>
        /// The report is built on Shown rather than Load, so the window is already visible. Errors
        /// are shown to the user in a message box.
        /// </summary>
        private void RaportMagazynowyCena_Okno_Shown(object sender, EventArgs e)
        {
            try
            {
                GenerujRaport();
            }
            catch (Exception x)
            {
                Allemex.ModalMessageBox.Show("Wystąpił następujący błąd podczas przygotowywania raportu: " + x.Message, "Raport magazynowy", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void RaportMagazynowyCena_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The form tracked as active by ManageFormXtraModal is brought back to the front
                // when this one closes.
                XtraForm f = Allemex.Tools.ManageFormXtraModal.ActiveForm;
                if (f != null)
                {
                    f.Activate();
                }


            }
            catch
            {

            }
            finally
            {
                // Runs in finally so the form is always removed from ManageFormXtraModal's
                // tracking, even if activating the previous form throws.
                Allemex.Tools.ManageFormXtraModal.RemoveAlways(this);
            }
        }

        private void MenuDrukuj_Pionowo_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView wg = (DevExpress.XtraGrid.Views.Grid.GridView)Lista.MainView;

                if (wg != null)
                {
                    // Each print or preview click adds the CreateDetail handler again to the same
                    // link, so repeated clicks stack handlers.
                    DevExpress.XtraPrinting.ImageLink popraw_link = (DevExpress.XtraPrinting.ImageLink)wg.PrintInfo.PageHeaderArea.InitItems[0].Link;
                    if (popraw_link != null)
                    {
                        popraw_link.CreateDetail += new EventHandler<DevExpress.XtraPrinting.CreateAreaEventArgs>(Allemex.Drukowanie.Drukowanie.CreateDetail);
                    }
                }

                DevExpress.XtraGrid.Views.Printing.PrintableComponentLink cPrint = new DevExpress.XtraGrid.Views.Printing.PrintableComponentLink();
                cPrint.Component = Lista;
                // All four margins are set to 20 in a single chained assignment.
                cPrint.PrintingSystem.PageSettings.RightMargin = cPrint.PrintingSystem.PageSettings.LeftMargin = cPrint.PrintingSystem.PageSettings.TopMargin = cPrint.PrintingSystem.PageSettings.BottomMargin = 20;
                cPrint.PrintingSystem.PageSettings.Landscape = false;
                // CreatePageForEachLink builds the document before Print or ShowPreview. Without
                // it, the printing system has no pages.
                cPrint.CreatePageForEachLink();
                cPrint.Print();
            }
            catch
            {
            }
        }

        private void MenuDrukuj_Pionowo_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView wg = (DevExpress.XtraGrid.Views.Grid.GridView)Lista.MainView;

                if (wg != null)
                {
                    DevExpress.XtraPrinting.ImageLink popraw_link = (DevExpress.XtraPrinting.ImageLink)wg.PrintInfo.PageHeaderArea.InitItems[0].Link;
                    if (popraw_link != null)
                    {
                        popraw_link.CreateDetail += new EventHandler<DevExpress.XtraPrinting.CreateAreaEventArgs>(Allemex.Drukowanie.Drukowanie.CreateDetail);
                    }
                }

                DevExpress.XtraGrid.Views.Printing.PrintableComponentLink cPrint = new DevExpress.XtraGrid.Views.Printing.PrintableComponentLink();
                cPrint.Component = Lista;
                cPrint.PrintingSystem.PageSettings.RightMargin = cPrint.PrintingSystem.PageSettings.LeftMargin = cPrint.PrintingSystem.PageSettings.TopMargin = cPrint.PrintingSystem.PageSettings.BottomMargin = 20;
                cPrint.PrintingSystem.PageSettings.Landscape = false;
                cPrint.CreatePageForEachLink();
                cPrint.ShowPreview();
            }
            catch
            {
            }
        }

        private void MenuDrukuj_Poziomo_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView wg = (DevExpress.XtraGrid.Views.Grid.GridView)Lista.MainView;

                if (wg != null)
                {
                    DevExpress.XtraPrinting.ImageLink popraw_link = (DevExpress.XtraPrinting.ImageLink)wg.PrintInfo.PageHeaderArea.InitItems[0].Link;
                    if (popraw_link != null)
                    {
                        popraw_link.CreateDetail += new EventHandler<DevExpress.XtraPrinting.CreateAreaEventArgs>(Allemex.Drukowanie.Drukowanie.CreateDetail);
                    }
                }

                DevExpress.XtraGrid.Views.Printing.PrintableComponentLink cPrint = new DevExpress.XtraGrid.Views.Printing.PrintableComponentLink();
                cPrint.Component = Lista;
                cPrint.PrintingSystem.PageSettings.RightMargin = cPrint.PrintingSystem.PageSettings.LeftMargin = cPrint.PrintingSystem.PageSettings.TopMargin = cPrint.PrintingSystem.PageSettings.BottomMargin = 20;
                cPrint.PrintingSystem.PageSettings.Landscape = true;
                cPrint.CreatePageForEachLink();
                cPrint.Print();
            }
            catch
            {
            }
        }

        private void MenuDrukuj_Poziomo_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView wg = (DevExpress.XtraGrid.Views.Grid.GridView)Lista.MainView;

                if (wg != null)
                {
                    DevExpress.XtraPrinting.ImageLink popraw_link = (DevExpress.XtraPrinting.ImageLink)wg.PrintInfo.PageHeaderArea.InitItems[0].Link;
                    if (popraw_link != null)
                    {
                        popraw_link.CreateDetail += new EventHandler<DevExpress.XtraPrinting.CreateAreaEventArgs>(Allemex.Drukowanie.Drukowanie.CreateDetail);
                    }
                }

                DevExpress.XtraGrid.Views.Printing.PrintableComponentLink cPrint = new DevExpress.XtraGrid.Views.Printing.PrintableComponentLink();
                cPrint.Component = Lista;
                cPrint.PrintingSystem.PageSettings.RightMargin = cPrint.PrintingSystem.PageSettings.LeftMargin = cPrint.PrintingSystem.PageSettings.TopMargin = cPrint.PrintingSystem.PageSettings.BottomMargin = 20;
                cPrint.PrintingSystem.PageSettings.Landscape = true;
                cPrint.CreatePageForEachLink();
                cPrint.ShowPreview();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unlike Shown, errors here are not caught.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GenerujRaport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
