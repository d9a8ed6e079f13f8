using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;

namespace Allemex.Odpady.Raporty
{
    public class Raporty_PrzyjeciaOdpadow_KPO_Kontrahenci : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// A pivot source row with one row per transfer card line. The pivot grid groups rows by
        /// client, group, place and waste code and sums the mass.
        /// </summary>
        private class PozycjaRaportu
        {
            public string Numer { get; set; }
            public string Kontrahent { get; set; }
            public string GrupaKontrahenta { get; set; }
            public string Miasto { get; set; }
            public string Ulica { get; set; }
            public string KodPocztowy { get; set; }
            public DateTime DataOdbioru { get; set; }
            public string KodOdpadu { get; set; }
            public string NazwaTowaru { get; set; }
            public decimal MasaZebrana { get; set; }
            public string Transportujacy { get; set; }
            public string Oddzial { get; set; }
            /// <summary>
            /// Converts the collected mass to megagrams by dividing by 1000, so 2500 in MasaZebrana
            /// shows as 2.5 here. It is read-only and always follows MasaZebrana, so only
            /// MasaZebrana needs setting.
            /// </summary>
            public decimal MasaMg { get { return MasaZebrana / 1000; } }
        };

        /// <summary>
        /// Holds the rows bound to the pivot grid; it is rebuilt on each refresh.
        /// </summary>
        private List<PozycjaRaportu> raport;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraPivotGrid.PivotGridControl Lista;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_PrzyjeciaOdpadow_Kontrahenci_GrupaKontrahentow;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_PrzyjeciaOdpadow_Kontrahenci_Kontrahent;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_PrzyjeciaOdpadow_Kontrahenci_Masa;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_PrzyjeciaOdpadow_Kontrahenci_Miasto;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_PrzyjeciaOdpadow_Kontrahenci_KodOdpadu;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_PrzyjeciaOdpadow_Kontrahenci_DataOdbioru;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_PrzyjeciaOdpadow_Kontrahenci_Ulica;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_PrzyjeciaOdpadow_Kontrahenci_NazwaTowaru;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_PrzyjeciaOdpadow_Kontrahenci_NumerKPO;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField colTransportujacy;
        private DevExpress.XtraPivotGrid.PivotGridField colOddzial;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;


        public Raporty_PrzyjeciaOdpadow_KPO_Kontrahenci()
        {






        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {








        }

        private void Lista_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {





        }

        private void Raporty_PrzyjeciaOdpadow_KPO_Kontrahenci_Load(object sender, EventArgs e)
        {








        }

        private void Raporty_PrzyjeciaOdpadow_KPO_Kontrahenci_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no disposable components, so the check
            // avoids a NullReferenceException; managed parts are released only when disposing is
            // true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is always disposed, even when no components were created.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}
