namespace Allemex.Odpady
{
    using System;
    using System.ComponentModel;
    using System.Drawing.Imaging;
    using System.Net.Http;
    using System.Windows.Forms;
    using DevExpress.Data;
    using Newtonsoft.Json;
    using DevExpress.Xpo;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using ICSharpCode.SharpZipLib.Zip;
    using Refit;
    using Allemex;
    using Allemex.Dodatki;
    using Allemex.Wydruki;
    using Allemex.Dokumenty;


    /// <summary>
    /// Lista de wezwanie_do_zaplaty.
    /// </summary>
    public class WezwanieDoZaplaty_Lista : XtraForm
    {
        System.ComponentModel.IContainer components;
        BarManager PaskiNarzedzi;
        Bar bar1;
        BarDockControl barDockControlTop;
        BarDockControl barDockControlBottom;
        BarDockControl barDockControlLeft;
        BarDockControl barDockControlRight;
        BarButtonItem PrzyciskOdswiez;
        BarButtonItem PrzyciskDodaj;
        BarButtonItem PrzyciskModyfikuj;
        BarButtonItem PrzyciskUsun;
        DevExpress.XtraGrid.GridControl Lista;
        GridView WidokListy;
        /// <summary>
        /// Dane is the XPO collection the grid is bound to; refresh, add, edit and delete act on
        /// the rows it holds.
        /// </summary>
        XPCollection Dane;
        GridColumn colNumer;
        GridColumn colDataWystawienia;
        GridColumn gridColumn1;
        BarSubItem MenuEksportuj;
        GridColumn colRazemBrutto;
        GridColumn colRazemNetto;
        BarSubItem MenuDrukuj;
        BarButtonItem MenuDrukuj_Drukuj;
        BarButtonItem MenuDrukuj_PodgladWydruku;
        BarSubItem MenuSpecjalne;
        BarSubItem MenuSpecjalne_WyslijEmail;
        GridColumn colEmail_BladWysylania;
        GridColumn colEmail_Adres;
        GridColumn colEmail_DataWyslania;
        GridColumn colEmail_Wyslano;
        GridColumn colTematWezwania;
        GridColumn colWyslano;
        GridColumn colDataWyslania;
        /// <summary>
        /// Crea una instancia de la clase .
        /// </summary>
        public WezwanieDoZaplaty_Lista()
        {
            // Controls, bars and columns exist only after InitializeComponent, so every field
            // above is null until this call.
            InitializeComponent();
        }
        void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        void WidokListy_DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Implementa la función wezwanie_do_zaplaty_Lista.MenuDrukuj_Drukuj_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        /// </summary>
        void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        /// <summary>
        /// Implementa la función wezwanie_do_zaplaty_Lista.MenuDrukuj_PodgladWydruku_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        /// </summary>
        void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        /// <summary>
        /// Implementa la función wezwanie_do_zaplaty_Lista.WyslijEmail(string UUID_Szablonu)
        /// </summary>
        void WyslijEmail(string UUID_Szablonu)
        {
        }
        protected override void Dispose(bool disposing)
        {
            // components holds only the designer-created items; the check keeps a form whose
            // components were never created from throwing on close.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call must run even when disposing is false, so the form's window handle and
            // bars are released either way.
            base.Dispose(disposing);
        }
        void InitializeComponent()
        {
        }
    }
}
