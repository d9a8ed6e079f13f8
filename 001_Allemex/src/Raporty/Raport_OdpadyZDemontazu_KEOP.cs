using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using ElzabSoftOmega;

namespace Allemex.Raporty
{
    public partial class Raport_OdpadyZDemontazu_KEOP : DevExpress.XtraEditors.XtraForm
    {
        private List<PozycjaRaportu> Raport;
        private System.ComponentModel.IContainer components;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraPivotGrid.PivotGridControl Lista;
        private DevExpress.XtraPivotGrid.PivotGridField kolKEOP;
        private DevExpress.XtraPivotGrid.PivotGridField kolKodOdpadu;
        private DevExpress.XtraPivotGrid.PivotGridField kolWytworzono;
        private DevExpress.XtraPivotGrid.PivotGridField kolPrzetworzono;
        private DevExpress.XtraPivotGrid.PivotGridField kolPrzekazano;
        private DevExpress.XtraPivotGrid.PivotGridField kolPozostalo;
        private BarSubItem MenuDrukuj;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_Podglad;
        private BarSubItem MenuEksportuj;
        private BarButtonItem barButtonItem1;
        private DevExpress.XtraPivotGrid.PivotGridField kolProces;

        class PozycjaRaportu
        {
            public int Id_KEOP { get; set; }
            public string KEOP { get; set; }
            public string KodOdpadu { get; set; }
            public decimal Wytworzono { get; set; }
            public decimal Przetworzono { get; set; }
            public decimal Przekazano { get; set; }
            public decimal Pozostalo { get; set; }
            public string Proces { get; set; }
        }

        public Raport_OdpadyZDemontazu_KEOP()
        {
            InitializeComponent();
        }

        private PozycjaRaportu Znajdz(string KodOdpadu, int Id_KEOP, string Metoda)
        {
            // SingleOrDefault throws if two rows share code, KEOP id and method. The outer catch
            // turns that into a message box.
            var Odp = Raport.SingleOrDefault(p => p.KodOdpadu == KodOdpadu && p.Id_KEOP == Id_KEOP && p.Proces == Metoda);
            return Odp;
        }

        private void Raport_OdpadyZDemontazu_KEOP_Load(object sender, EventArgs e)
        {
            GenerujRaport();
        }

        private void GenerujRaport()
        {
            // Disabling refresh during the load stops a second run while the queries are in
            // progress. The outer finally re-enables it even after an error.
            PrzyciskOdswiez.Enabled = false;
            try
            {
                // This local hides the form's Cursor property. It keeps the original cursor so the
                // inner finally can restore it.
                var Cursor = this.Cursor;
                try
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    // Wytworzono is (quantity minus the amount passed to intermediaries) times
                    // density, e.g. (10 − 4) × 0.5 = 3. It counts only active (Status_KEOP=1),
                    // undeleted type 'F' documents dated within the inclusive range. A missing
                    // KEOP becomes Id 0 with the label '-'.
                    var Raport_Wejscie = WspolneFunkcje_KatalogiLokalizacje.SFunk.ZastosujOpisKEOP(StaleProgramu.BazaProgramuCX.GeneratorySqlServer.RunTimetowywolanie($@"
select IsNULL(p.Id_KEOP,0) as Id_KEOP, IsNULL((select kEOP from ewidencja_kEOP where id=p.Id_KEOP),'-') as KEOP, zWK.Kod_Odpadu as KodOdpadu, p.Metoda ,sum((zWK.Ilosc-dbo.func_Ilosc_Rozdysponowanego_Na_Posrednikow(zWK.Id))*zWK.Gestosc) as Wytworzono
from dbo.Lista_Dok_PrzyjecieWewnetrzneKEOP p 
join dbo.Zestawienie_Wiersze_KEOP zWK on p.Id_Dok=zWK.Id_Dok
where p.Data >= @DataOd and p.Data <= @DataDo
and p.Status_KEOP=1 and p.Usuniety is null and p.Typ='F'
group by p.Id_KEOP,zWK.Kod_odpadu,p.Metoda"));

                    // The first branch takes lines that have an input document id. The second
                    // takes lines whose input document exists in the same document list. Neither
                    // branch has the type 'F' filter that the input query uses.
                    var Raport_Wyjscie = WspolneFunkcje_KatalogiLokalizacje.SFunk.ZastosujOpisKEOP(StaleProgramu.BazaProgramuCX.GeneratorySqlServer.RunTimetowywolanie($@"
select IsNULL(p.Id_KEOP,0) as Id_KEOP, IsNULL((select kEOP from ewidencja_kEOP where id=p.Id_KEOP),'-') as KEOP, zWK.Kod_Odpadu as KodOdpadu, p.Metoda, 1 as Typ ,sum((zWK.Ilosc-dbo.func_Ilosc_Rozdysponowanego_Na_Posrednikow_WOut(zWK.Id))*zWK.Gestosc) as Przetworzono
from dbo.Lista_Dok_PrzyjecieWewnetrzneKEOP p 
join dbo.Zestawienie_Wiersze_KEOP zWK on p.Id_Dok=zWK.Id_Dok
where p.Data >= @DataOd and p.Data <= @DataDo and zWK.Id_Dok_Wejscie is not null
and p.Status_KEOP=1 and p.Usuniety is null 
group by p.Id_KEOP,zWK.Kod_Odpadu,p.Metoda

union all
select IsNULL(p.Id_KEOP,0) as Id_KEOP, IsNULL((select kEOP from ewidencja_kEOP where id=p.Id_KEOP),'-') as KEOP, zWK.Kod_Odpadu as KodOdpadu, p.Metoda, 2 as Typ ,sum((zWK.Ilosc-dbo.func_Ilosc_Rozdysponowanego_Na_Posrednikow_WOut(zWK.Id))*zWK.Gestosc) as Przekazano
from dbo.Lista_Dok_PrzyjecieWewnetrzneKEOP p 
join dbo.Zestawienie_Wiersze_KEOP zWK on p.Id_Dok=zWK.Id_Dok
left join dbo.Lista_Dok_PrzyjecieWewnetrzneKEOP p2 on zWK.Id_Dok_Wejscie=p2.Id_Dok
where p.Data >= @DataOd and p.Data <= @DataDo and  p2.Id_Dok is not null
and p.Status_KEOP=1 and p.Usuniety is null 
group by p.Id_KEOP,zWK.Kod_Odpadu,p.Metoda
"));


                    // The list is rebuilt on every run, so refreshing never adds to earlier
                    // results.
                    Raport = new List<PozycjaRaportu>();
                    foreach (var Otwarte in Raport_Wejscie)
                    {
                        Raport.Add(new PozycjaRaportu()
                        {
                            KodOdpadu = Otwarte.KodOdpadu,
                            Id_KEOP = Otwarte.Id_KEOP,
                            KEOP = Otwarte.KEOP,
                            Proces = Otwarte.Metoda,
                            Wytworzono = Otwarte.Wytworzono
                        });
                    }

                    foreach (var Otwarte in Raport_Wyjscie)
                    {
                        // A key found only on the output side gets a new row whose Wytworzono
                        // stays 0.
                        PozycjaRaportu P = Znajdz(Otwarte.KodOdpadu, Otwarte.Id_KEOP, Otwarte.Metoda);
                        if (P == null)
                        {
                            P = new PozycjaRaportu();
                            P.Id_KEOP = Otwarte.Id_KEOP;
                            P.KEOP = Otwarte.KEOP;
                            P.KodOdpadu = Otwarte.KodOdpadu;
                            P.Proces = Otwarte.Metoda;
                            P.Przetworzono = Otwarte.Przetworzono;
                            P.Przekazano = Otwarte.Przekazano;

                            Raport.Add(P);
                        }
                        else
                        {
                            P.Przetworzono = Otwarte.Przetworzono;
                            P.Przekazano = Otwarte.Przekazano;
                        }
                    }

                    // Binding the new list replaces the pivot's previous data source.
                    Lista.DataSource = Raport;
                    Lista.RefreshData();
                }
                finally
                {
                    this.Cursor = Cursor;
                }
            }
            catch (Exception Blad)
            {
                // On failure the pivot keeps whatever list was bound before, because DataSource is
                // only set after both queries succeed.
                DevExpress.XtraEditors.XtraMessageBox.Show($@"Błąd: {Blad.Message}");
            }
            finally
            {
                PrzyciskOdswiez.Enabled = true;
            }
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GenerujRaport();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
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
