/*
 * Builds a summary of waste per KEOP for a date range and shows it in a pivot grid grouped by
 * KEOP, waste code and process. GenerujRaport runs when the form loads and on each Odśwież click.
 * It runs one query for produced amounts and another for processed and handed-over amounts, then
 * merges both into the Raport list by waste code, KEOP id and method. The merged list becomes the
 * pivot's data source, and the print items print or preview that pivot. Raport is the only state
 * the methods share, and each run rebuilds it from scratch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using ElzabSoftOmega;

namespace Allemex.Raporty
{
    public partial class Raport_OdpadyZDemontazu_KEOP : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilt by each GenerujRaport run and bound to the pivot; Znajdz expects at most one
        /// entry per (KodOdpadu, Id_KEOP, Proces) key.
        /// </summary>
        private List<PozycjaRaportu> Raport;
        /// <summary>
        /// Owns the bar manager created in InitializeComponent; Dispose releases it.
        /// </summary>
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

        /// <summary>
        /// Source for one pivot row: the three key fields plus four quantities. A quantity that
        /// neither query fills keeps the decimal default of 0.
        /// </summary>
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

        /// <summary>
        /// Returns null when no entry has this key. A second match makes SingleOrDefault throw, and
        /// GenerujRaport's catch shows that as a message box. Raport must already be created, so
        /// this is only called after the list is rebuilt.
        /// </summary>
        private PozycjaRaportu Znajdz(string KodOdpadu, int Id_KEOP, string Metoda)
        {
            var Odp = Raport.SingleOrDefault(p => p.KodOdpadu == KodOdpadu && p.Id_KEOP == Id_KEOP && p.Proces == Metoda);
            return Odp;
        }

        /// <summary>
        /// Fills the report as soon as the form opens, with whatever the date editors hold at that
        /// moment.
        /// </summary>
        private void Raport_OdpadyZDemontazu_KEOP_Load(object sender, EventArgs e)
        {
            GenerujRaport();
        }

        /// <summary>
        /// The refresh button is disabled for the whole run so it cannot be clicked again
        /// mid-rebuild; the outer finally re-enables it even after an error.
        /// </summary>
        private void GenerujRaport()
        {
            PrzyciskOdswiez.Enabled = false;
            try
            {
                // This local shadows the form's Cursor property, so the inner finally can restore
                // the original cursor whatever happens.
                var Cursor = this.Cursor;
                try
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    // Produced amounts come from confirmed (Status_KEOP = 1), non-deleted type F
                    // documents in the range, with both ends inclusive. For each line, the
                    // quantity minus what went to intermediaries is multiplied by density, then
                    // summed per KEOP, waste code and method. A missing KEOP id becomes 0 and its
                    // label '-'.
                    var Raport_Wejscie = WspolneFunkcje_KatalogiLokalizacje.SFunk.ZastosujOpisKEOP(StaleProgramu.BazaProgramuCX.GeneratorySqlServer.RunTimetowywolanie($@"
select IsNULL(p.Id_KEOP,0) as Id_KEOP, IsNULL((select kEOP from ewidencja_kEOP where id=p.Id_KEOP),'-') as KEOP, zWK.Kod_Odpadu as KodOdpadu, p.Metoda ,sum((zWK.Ilosc-dbo.func_Ilosc_Rozdysponowanego_Na_Posrednikow(zWK.Id))*zWK.Gestosc) as Wytworzono
from dbo.Lista_Dok_PrzyjecieWewnetrzneKEOP p 
join dbo.Zestawienie_Wiersze_KEOP zWK on p.Id_Dok=zWK.Id_Dok
where p.Data >= @DataOd and p.Data <= @DataDo
and p.Status_KEOP=1 and p.Usuniety is null and p.Typ='F'
group by p.Id_KEOP,zWK.Kod_odpadu,p.Metoda", SqlDataHelper.Parametry(new Dictionary<string, string>() { { "@DataOd", $"{DataOd.EditValue:yyyyMMdd}" }, { "@DataDo", $"{DataDo.EditValue:yyyyMMdd}" } })));

                    // Two grouped selects joined by union all. Typ 1 takes lines that point to an
                    // input document, and Typ 2 takes lines whose input document exists in the
                    // same list. Under union all, the result columns take their names from the
                    // first select.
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
", SqlDataHelper.Parametry(new Dictionary<string, string>() { { "@DataOd", $"{DataOd.EditValue:yyyyMMdd}" }, { "@DataDo", $"{DataDo.EditValue:yyyyMMdd}" } })));


                    // Every produced row becomes a new entry first, so the output rows below can
                    // find and complete it.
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

                    // An output row whose key has no entry yet gets a new entry. For an existing
                    // entry both amounts are assigned from the row, so with key K, a Typ 1 row
                    // followed by a Typ 2 row leaves the Typ 2 row's values.
                    foreach (var Otwarte in Raport_Wyjscie)
                    {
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

                    // Rebinding and refreshing makes the pivot regroup the new list under its
                    // KEOP, waste code and process row fields.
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
                // A failure in querying or merging ends here as a message, and the pivot keeps its
                // previous data source.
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

        /// <summary>
        /// Both print items act on Lista as it is now and do not rebuild the report.
        /// </summary>
        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        /// <summary>
        /// The pivot uses KEOP, waste code and process as row fields and the four quantities as
        /// data fields, bound by property name to PozycjaRaportu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new BarManager(this.components);
            this.bar1 = new Bar();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.DataOd = new BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.PrzyciskOdswiez = new BarButtonItem();
            this.MenuDrukuj = new BarSubItem();
            this.MenuDrukuj_Drukuj = new BarButtonItem();
            this.MenuDrukuj_Podglad = new BarButtonItem();
            this.MenuEksportuj = new BarSubItem();
            this.Lista = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.kolKEOP = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolKodOdpadu = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolProces = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolWytworzono = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolPrzetworzono = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolPrzekazano = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolPozostalo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.PaskiNarzedzi.Bars.AddRange(new Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new BarItem[] { this.DataOd, this.DataDo, this.PrzyciskOdswiez, this.MenuDrukuj, this.MenuDrukuj_Drukuj, this.MenuDrukuj_Podglad, this.MenuEksportuj });
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.DataOd), new LinkPersistInfo(this.DataDo), new LinkPersistInfo(this.PrzyciskOdswiez), new LinkPersistInfo(this.MenuDrukuj), new LinkPersistInfo(this.MenuEksportuj) });
            this.MenuDrukuj.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.MenuDrukuj_Drukuj), new LinkPersistInfo(this.MenuDrukuj_Podglad) });
            this.DataOd.Caption = "Od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataDo.Caption = "Do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Podglad.Caption = "Podgląd wydruku";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] { this.kolKEOP, this.kolKodOdpadu, this.kolProces, this.kolWytworzono, this.kolPrzetworzono, this.kolPrzekazano, this.kolPozostalo });
            this.kolKEOP.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.kolKEOP.Caption = "KEOP";
            this.kolKEOP.FieldName = "KEOP";
            this.kolKodOdpadu.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.kolKodOdpadu.Caption = "Kod odpadu";
            this.kolKodOdpadu.FieldName = "KodOdpadu";
            this.kolProces.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.kolProces.Caption = "Proces";
            this.kolProces.FieldName = "Proces";
            this.kolWytworzono.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.kolWytworzono.Caption = "Wytworzono";
            this.kolWytworzono.FieldName = "Wytworzono";
            this.kolPrzetworzono.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.kolPrzetworzono.Caption = "Przetworzono";
            this.kolPrzetworzono.FieldName = "Przetworzono";
            this.kolPrzekazano.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.kolPrzekazano.Caption = "Przekazano";
            this.kolPrzekazano.FieldName = "Przekazano";
            this.kolPozostalo.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.kolPozostalo.Caption = "Pozostało";
            this.kolPozostalo.FieldName = "Pozostalo";
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.MenuDrukuj_Podglad.ItemClick += this.MenuDrukuj_Podglad_ItemClick;
            this.Load += this.Raport_OdpadyZDemontazu_KEOP_Load;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.Lista, this.barDockControlLeft, this.barDockControlRight, this.barDockControlBottom, this.barDockControlTop });
            this.Text = "Odpady z demontażu według KEOP";
        }

        /// <summary>
        /// Releases the components container before the base form disposes its controls.
        /// </summary>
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
