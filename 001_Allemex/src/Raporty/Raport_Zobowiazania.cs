using Allemex.Baza;
using Allemex.Dodatki;
using Allemex.Kontrahenci;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Raporty
{
    public partial class Raport_Zobowiazania : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarEditItem FormaPlatnosci;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbFormaPlatnosci;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn colRazemBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaRozliczona;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaPozostala;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOtworzDokument;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colPozostaloDni;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraBars.BarEditItem BezOkresu;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerFVAT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colWaluta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscVAT;

        public Raport_Zobowiazania()
        {
            InitializeComponent();
            // Registers the payment-method combo with the grid so grid columns can use it as an
            // in-place editor.
            Lista.RepositoryItems.Add(cmbFormaPlatnosci);

            // Ustawianie okresu od początku roku
            DataOd.EditValue = CDateZero(DateTime.Now.StartOfYear());
            // Koniec okresu
            DataDo.EditValue = CDateMax(DateTime.Now);
            // Wyszukiwanie po wszystkich okresach
            BezOkresu.EditValue = false;
            // Po jakiej formie płacenia
            FormaPlatnosci.EditValue = "";
            // Utwórz raport
            UtworzRaport();

            // Wczytaj ustawienia przycisków z rejestru
            BarTool.Wczytaj(PaskiNarzedzi, this.Name);
        }

        /// <summary>
        /// Zaladuj zobowiazania do wyświetlenia lub wydruku
        /// </summary>
        public void UtworzRaport()
        {
            // Modyfikuj stays false while the list is rebuilt and is set back to true only at the
            // end.
            Modyfikuj = false;

            if(Dane != null)
                Dane.Dispose();

            // The database filter keeps documents due from 30 days ago onward; the first branch,
            // due within the next 30 days, lies inside the second, so the result is everything
            // with TerminPlatnosci at or after today minus 30 days.
            Dane = new XPCollection(Sesja, typeof(ToDoDokument), new GroupOperator(GroupOperatorType.Or,
                new GroupOperator(GroupOperatorType.And,
                    new BinaryOperator("TerminPlatnosci", DateTime.Now, BinaryOperatorType.GreaterOrEqual),
                    new BinaryOperator("TerminPlatnosci", DateTime.Now.AddDays(30), BinaryOperatorType.LessOrEqual)
                ),
                new BinaryOperator("TerminPlatnosci", DateTime.Now.AddDays(-30), BinaryOperatorType.GreaterOrEqual)
                ));
            
            List<ToDoDokument> Dokumenty = new List<ToDoDokument>();

            var BezOkresuCzas = (bool)BezOkresu.EditValue;
            var cmbMetodaPlatnosci = FormaPlatnosci.EditValue as DefinicjaMetodyRozliczenia;
            foreach (ToDoDokument dok in Dane)
            {
                bool OK = true;
                // Sprawdz date
                if (!BezOkresuCzas)
                {
                    // Both bounds are inclusive; DataDo was set with CDateMax, so its whole day
                    // counts.
                    if ((dok.TerminPlatnosci < (DateTime)DataOd.EditValue) || (dok.TerminPlatnosci > (DateTime)DataDo.EditValue)) OK = false;
                }
                if ((OK) && (cmbMetodaPlatnosci != null))
                {
                    // Compares by reference, so the combo has to hold the same persistent object
                    // that the session loaded.
                    if (dok.MetodaRozliczenia != cmbMetodaPlatnosci) OK = false;
                }
                if (OK)
                    Dokumenty.Add(dok);
            }

            // The reference is cleared without disposing the collection, so the next refresh's
            // Dispose check finds null.
            Dane = null;

            Lista.BeginUpdate();
            Lista.DataSource = Dokumenty;
            Lista.EndUpdate();

            Modyfikuj = true;
        }

        private void Raport_Zobowiazania_Load(object sender, EventArgs e)
        {
            WidokListy.BestFitColumns();

            this.WindowState = FormWindowState.Maximized;
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            UtworzRaport();
        }

        private void Drukuj(bool Podglad)
        {
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drukuj(true);
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drukuj(false);
        }

        private void PrzyciskOtworzDokument_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
    }
}
