/*
 * Builds a pivot summary of the records that xKPO_Odpady.Dane returns between the two toolbar
 * dates. Each Odśwież click reads them in a fresh UnitOfWork. For every record it derives a
 * quarter label, a year bucket, a folder path and an area label, and collects them into a new
 * Raport list. Only after every record is processed is the list bound to the pivot. The pivot
 * groups mass by gmina, area and operator in rows and by month text in columns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using Allemex.Odpady;
using Allemex.Kontrahenci;
using Allemex.Dodatki.Slowniki;
using Allemex.Dodatki;

namespace Allemex.Raporty
{
    public partial class Raport_KPO_ZestawienieMiesieczne : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Replaced by a new list on every refresh and bound as the pivot's data source at the end
        /// of the handler.
        /// </summary>
        private List<PozycjaRaportu> Raport;

        public Raport_KPO_ZestawienieMiesieczne()
        {
            InitializeComponent();
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // EditValue is read as object, so the raw editor values, possibly null, go straight to
            // Dane as its bounds.
            var DataOd = this.DataOd.EditValue;
            var DataDo = this.DataDo.EditValue;
            // BeginUpdate/EndUpdate batch the refresh of whatever is currently bound, so the pivot
            // redraws once.
            Lista.BeginUpdate();
            Lista.RefreshData();
            Lista.EndUpdate();

            var KAP = new DevExpress.XtraWaitForm.ProgressPanel();
            var Waiter = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Allemex.Dokumenty.WaitForm1), true, true, false);
            
            Raport = new List<PozycjaRaportu>();
            var gmina = Allemex.Programy.Srodowisko.KontrahentAktywny;
            
            using (var UoW = new UnitOfWork())
            {
                var PobranyRaport = Allemex.Odpady.xKPO_Odpady.Dane(UoW, Data1: DataOd, Data2: DataDo);
                
                foreach (var pozycja in PobranyRaport)
                {
                    // GminaKrj falls back to "111" both when the record has no gmina and when that
                    // gmina's national code is null or empty.
                    var GminaKrj = "111";
                    if (pozycja.GminaMiejscaWytworzeniaOdpadow != null)
                    {
                        GminaKrj = pozycja.GminaMiejscaWytworzeniaOdpadow.GminaKrajowy;
                    }

                    if (GminaKrj is null || GminaKrj == String.Empty)
                    {
                        GminaKrj = "111";
                    }

                    var gm = pozycja.GminaMiejscaWytworzeniaOdpadow;
                    string G1 = pozycja.GminaMiejscaWytworzeniaOdpadow2;
                    string MiesiacSciezka;
                    string RokSciezka;
                    var Rok = Allemex.Dat.Rok(pozycja.Miesiac);
                    var Miesiac = Allemex.Dat.Miesiac(pozycja.Miesiac);
                    if (Miesiac >= 1 && Miesiac <= 3)
                    {
                        MiesiacSciezka = "I kwartał";
                    }
                    else if (Miesiac >= 4 && Miesiac <= 6)
                    {
                        MiesiacSciezka = "II kwartał";
                    }
                    else if (Miesiac >= 7 && Miesiac <= 9)
                    {
                        MiesiacSciezka = "III kwartał";
                    }
                    else if (Miesiac >= 10 && Miesiac <= 12)
                    {
                        MiesiacSciezka = "IV kwartał";
                    }
                    else
                    {
                        throw new Exception();
                    }

                    // Each of the three decade ranges maps to one fixed folder label; a year
                    // outside them throws the same way and aborts the refresh.
                    if (Rok >= 2000 && Rok <= 2009)
                    {
                        RokSciezka = "XXI w";
                    }
                    else if (Rok >= 2010 && Rok <= 2019)
                    {
                        RokSciezka = "XXII w";
                    }
                    else if (Rok >= 2020 && Rok <= 2029)
                    {
                        RokSciezka = "XXIII w";
                    }
                    else
                    {
                        throw new Exception();
                    }

                    var Discos = "Gminy\\";
                    var Foldery = @"\DaneProdukcja\Odpady\KPO";
                    // For G1 "X" and a record from month 5 the path is
                    // "Gminy\X\DaneProdukcja\Odpady\KPO\", then the year label, the year number
                    // and "II kwartał", each followed by a backslash. A null G1 simply drops out
                    // of the concatenation.
                    string Glowny = Discos + G1 + Foldery + @"\" + RokSciezka +  @"\" +  Rok +  @"\" + MiesiacSciezka + @"\";
                    var KodKrajowy = GminaKrj;
                    // gm.NazwaPowiatu is read only when the code is neither "111" nor "123"; since
                    // a null gmina forces "111" above, gm is never null at that point.
                    var Obszar = KodKrajowy != "111" && KodKrajowy != "123" ? "Powiat " + gm.NazwaPowiatu : "";
                    // MiesiacAsText is the key of the pivot's column field. The Miesiac value
                    // stored below is always 1 to 12, because any other month already threw.
                    var DataStr = Allemex.Dat.Format_Daty_Stringa(pozycja.Miesiac, "m");
                    // A card entered with nobody signed in has no operator: its NIP and name stay empty.
                    Raport.Add(new PozycjaRaportu()
                    {
                        Gmina = gm?.NazwaGminy,
                        Obszar = Obszar,
                        Sciezka = Glowny,
                        MiesiacAsText = DataStr,
                        NIP = pozycja.Uzytkownik?.NIP1,
                        NazwaOperatora = pozycja.Uzytkownik?.Nazwa,
                        Przekazacz = pozycja.ProducentOdpadow as xKontrahent,
                        NazwaOdpadu = pozycja.Pozycja.NazwaTowaru,
                        KodOdpadu = pozycja.Pozycja.KodOdpadu,
                        KodWg2001 = default,
                        MasaOdpadowMg = pozycja.MasaOdpadowMg,
                        RodzajKapieli = default,
                        UtylizacjaPozostalaMasa = default,
                        UtylizacjaOdzysk = default,
                        UtylizacjaRecykling = default,
                        Miesiac = Allemex.Dat.Miesiac(pozycja.Miesiac),
                        TypPrzekazania = (int)pozycja.TypPrzekazania
                    });
                }
            }

            // Binding happens once, after the UnitOfWork is disposed; the pivot's data field then
            // sums MasaOdpadowMg per gmina, area, operator and month text.
            Lista.DataSource = Raport;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region  InitializeComponent 

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Its five fields bind to PozycjaRaportu properties by name (Gmina, Obszar,
        /// NazwaOperatora, MiesiacAsText, MasaOdpadowMg), so renaming a property empties its field.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridControl Lista;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField4;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField5;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.DataOd,
                this.DataDo,
                this.Przycisk_Odswiez,
                this.MenuEksportuj,
                this.MenuDrukuj });
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemDateEdit1,
                this.repositoryItemDateEdit2 });
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
                new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj) });
            this.bar1.Text = "Narzędzia";
            // 
            // DataOd
            // 
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.Name = "DataOd";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // DataDo
            // 
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.Name = "DataDo";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // Lista
            // 
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
                this.pivotGridField1,
                this.pivotGridField2,
                this.pivotGridField3,
                this.pivotGridField4,
                this.pivotGridField5 });
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField1.AreaIndex = 0;
            this.pivotGridField1.Caption = "Gmina";
            this.pivotGridField1.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("Gmina");
            this.pivotGridField1.Name = "pivotGridField1";
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField2.AreaIndex = 1;
            this.pivotGridField2.Caption = "Obszar";
            this.pivotGridField2.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("Obszar");
            this.pivotGridField2.Name = "pivotGridField2";
            // 
            // pivotGridField3
            // 
            this.pivotGridField3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField3.AreaIndex = 2;
            this.pivotGridField3.Caption = "Operator";
            this.pivotGridField3.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("NazwaOperatora");
            this.pivotGridField3.Name = "pivotGridField3";
            // 
            // pivotGridField4
            // 
            this.pivotGridField4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridField4.AreaIndex = 0;
            this.pivotGridField4.Caption = "Miesiąc";
            this.pivotGridField4.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("MiesiacAsText");
            this.pivotGridField4.Name = "pivotGridField4";
            // 
            // pivotGridField5
            // 
            this.pivotGridField5.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField5.AreaIndex = 0;
            this.pivotGridField5.Caption = "Masa [Mg]";
            this.pivotGridField5.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("MasaOdpadowMg");
            this.pivotGridField5.Name = "pivotGridField5";
            // 
            // Raport_KPO_ZestawienieMiesieczne
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_KPO_ZestawienieMiesieczne";
            this.Text = "Zestawienie miesięczne KPO";
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
