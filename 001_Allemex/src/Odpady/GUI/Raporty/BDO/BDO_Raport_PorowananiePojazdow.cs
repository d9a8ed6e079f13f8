/*
 * Compares accepted vehicle records (KEOP_PrzyjetyPojazd) with the
 * BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP report records that point to them through OwnerUUID, and
 * shows one PozycjaRaportu per grid row. Load opens two UnitOfWork sessions and selects mode 0.
 * The generate button then walks either all vehicles, looking up each one's newest report record,
 * or all report records, looking up each owner vehicle. The rows go into a fresh list bound to the
 * grid. The export button writes the grid to the first unused dated .xls name in SciezkaKlienta
 * and opens that file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.IO;
using DevExpress.XtraBars;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting;
using Allemex.DemontazPojazdow;
using DevExpress.XtraLayout;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data.Filtering;
using Allemex.Dodatki.BDO.Model;

namespace Allemex.Odpady.GUI.Raporty.BDO
{
    public partial class BDO_Raport_PorowananiePojazdow : XtraForm
    {
        /// <summary>
        /// One grid row. Masses are in tonnes, and the three bool flags start true, so a row shows
        /// false only where the generator sets it.
        /// </summary>
        class PozycjaRaportu
        {
            // Data przyjęcia na zakład
            public DateTime DataPrzyjecia { get; set; }            
          
            // Pojazd
            public string                           Marka { get; set; }
            public string                           Model { get; set; }
            public string                           NrRejestracyjny { get; set; }
            public decimal                          MasaWlasna { get; set; }
            public decimal                          MasaZWagi { get; set; }
            /// <summary>
            /// Set to false only in report-first mode, when no vehicle matches the record's
            /// OwnerUUID.
            /// </summary>
            public bool                             Kompletny { get; set; } = true;

            // Ewidencja
            public bool                             Ewidencja { get; set; } = true;

            // MPD
            public bool                             Sprawozdanie { get; set; } = true;
            /// <summary>
            /// In vehicle-first mode this is the newest matching report record; in report-first
            /// mode it is the record the row was built from. It is null when there is no record.
            /// </summary>
            public string                           MPD_UUID { get; set; }
            public string                           MPD_Nazwa { get; set; }                        
        }

        #region Elementy WIDOKU
        private IContainer components;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.GridControl Lista;

        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private LayoutControl layoutControl1;
        private ComboBoxEdit cmbSprawozdanie;
        private SimpleButton Przycisk_GenerujRaport;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem1;
        #endregion

        /// <summary>
        /// Long-lived session used for the per-record vehicle lookups in report-first mode.
        /// </summary>
        private UnitOfWork Sesja;
        /// <summary>
        /// Replaced by a new list on each generation rather than cleared, and the grid is rebound
        /// to the current instance.
        /// </summary>
        private List<PozycjaRaportu> Dane;
        /// <summary>
        /// Session used for the per-vehicle report queries in vehicle-first mode; it is disposed
        /// when the form closes.
        /// </summary>
        private UnitOfWork SesjaGlowna;
        private SimpleButton Przycisk_Eksportuj_MSExcel;
        private LayoutControlItem layoutControlItem4;

        public BDO_Raport_PorowananiePojazdow()
        {
            InitializeComponent();            
        }

        private void BDO_Raport_PorowananiePojazdow_Load(object sender, EventArgs e)
        {
            this.Icon = GlobalSettings.Popup_Icon;

            SesjaGlowna = new UnitOfWork();
            
            Dane = new List<PozycjaRaportu>();
            Lista.DataSource = Dane;

            // 0 selects vehicle-first mode. The generator unboxes EditValue as int, so any other
            // type makes it throw, and the catch reports that as an error message.
            cmbSprawozdanie.EditValue = 0;

            Sesja = new UnitOfWork();
            Dane = new List<PozycjaRaportu>();
            Lista.DataSource = Dane;
        }

        private void Przycisk_GenerujRaport_Click(object sender, EventArgs e)
        {
            // Both buttons stay disabled and the wait cursor stays on until finally restores them,
            // including when generation fails.
            this.Przycisk_GenerujRaport.Enabled = false;
            this.Przycisk_Eksportuj_MSExcel.Enabled = false;
            
            Cursor l_Konik = this.Cursor;
            this.Cursor = Cursors.WaitCursor;

            // Binding an empty list first clears the previous result from the grid while the
            // queries run.
            Dane = new List<PozycjaRaportu>();
            Lista.DataSource = Dane;

            try
            {                  
                // 0 gives one row per vehicle; any other value gives one row per report record.
                if (((int)cmbSprawozdanie.EditValue) == 0)
                {
                    // Mamy do czynienia z ewidencja                    

                    IEnumerable<Allemex.DemontazPojazdow.KEOP_PrzyjetyPojazd> xListaPojazdow = null;

                    using (var sesja = new UnitOfWork())
                    {
                        System.Linq.IQueryable<Allemex.DemontazPojazdow.KEOP_PrzyjetyPojazd> lqPojazdy = null;

                        lqPojazdy = from f in new XPQuery<Allemex.DemontazPojazdow.KEOP_PrzyjetyPojazd>(sesja)
                                    select f;

                        // ToList loads every vehicle before the short-lived session is disposed at
                        // the end of the using block. The query has no filter, so all vehicles are
                        // listed whatever their date.
                        xListaPojazdow = lqPojazdy.ToList();
                    }


                    if (xListaPojazdow != null)
                    {
                        foreach (var xPojazd in xListaPojazdow)
                        {
                            var xPozycja = new PozycjaRaportu();

                            // Pojazd 
                            xPozycja.DataPrzyjecia = xPojazd.Dokument.ModifiedOn;
                            
                            xPozycja.Marka = xPojazd.MarkaPojazdu;
                            xPozycja.Model = xPojazd.ModelPojazdu;
                            xPozycja.NrRejestracyjny = xPojazd.NumerRejestracyjny;
                            // Converts kilograms to tonnes and counts a missing mass as 0; for
                            // example, 1250 kg gives 1.25.
                            xPozycja.MasaWlasna = xPojazd.MasaWlasnaKG.GetValueOrDefault(0) / 1000m;
                            xPozycja.MasaZWagi = xPojazd.MasaKG.GetValueOrDefault(0) / 1000m;
                            xPozycja.Kompletny = true;
                            xPozycja.Ewidencja = true;

                            // Ewidencja
                            xPozycja.Ewidencja = ((xPojazd.Status != null) && (xPojazd.Status.UUID == Consts.KEOP_PrzyjetyPojazd_Status_Zakonczony))
                                                 ||
                                                 ((xPojazd.StatusDemontazu != null) && (xPojazd.StatusDemontazu.UUID == Allemex.DemontazPojazdow.Consts.KEOP_PrzyjetyPojazd_StatusDemontazu_Zakonczony));

                            // MPD
                            var xMPD = new XPQuery<Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP>(SesjaGlowna).Where(f => f.OwnerUUID == xPojazd.UUID).OrderByDescending(f => f.ModifiedOn).FirstOrDefault();

                            // Only the newest record by ModifiedOn is kept, so a vehicle yields
                            // one row however many records it has. With no record, the three MPD
                            // fields mark the row as unreported.
                            xPozycja.Sprawozdanie = xMPD != null;
                            xPozycja.MPD_UUID = (xMPD == null) ? null : xMPD.UUID;
                            // The name joins the record's part and catalogue code; for example,
                            // Czesc "A" with Kod "B" gives "A (B)".
                            xPozycja.MPD_Nazwa = (xMPD == null) ? null : (xMPD.RodzajOdpadu_Dzial_VIII.Czesc + " (" + xMPD.KatalogowyNrOdpadu.Kod + ")"); 

                            Dane.Add(xPozycja);
                        }

                        // Reassigned after filling because a List<T> raises no change
                        // notifications, so the grid is not told about items added after the
                        // earlier binding.
                        Lista.DataSource = Dane;
                    }
                }
                else
                {
                    // Mamy do czynienia z czyms innym

                    IEnumerable<Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP> xListaMPD = null;

                    using (var sesja = new UnitOfWork())
                    {
                        System.Linq.IQueryable<Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP> lqMPD = null;

                        lqMPD = from f in new XPQuery<Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP>(sesja)
                                select f;

                        // Every report record is loaded, so a vehicle with several records appears
                        // once per record in this mode, unlike the vehicle-first mode.
                        xListaMPD = lqMPD.ToList();
                    }


                    if (xListaMPD != null)
                    {
                        foreach (var xMPD in xListaMPD)
                        {
                            var xPozycja = new PozycjaRaportu();

                            // Pojazd                             
                            var xPojazd = Sesja.FindObject<Allemex.DemontazPojazdow.KEOP_PrzyjetyPojazd>(new BinaryOperator("UUID", xMPD.OwnerUUID));

                            // When the owner UUID matches no vehicle, OwnerTekst fills make, model
                            // and registration so the row still names its owner. Masses are set to
                            // 0 and Kompletny to false.
                            if (xPojazd == null)
                            {
                                // With no vehicle, the record's own ModifiedOn is used as the
                                // row's date.
                                xPozycja.DataPrzyjecia = xMPD.ModifiedOn;

                                xPozycja.Marka = xMPD.OwnerTekst;
                                xPozycja.Model = xMPD.OwnerTekst;
                                xPozycja.NrRejestracyjny = xMPD.OwnerTekst;
                                xPozycja.MasaWlasna = 0;
                                xPozycja.MasaZWagi = 0;
                                xPozycja.Kompletny = false;
                            }
                            else
                            {
                                // The acceptance card's ModifiedOn serves as the intake date,
                                // the same as in the vehicle-first branch.
                                xPozycja.DataPrzyjecia = xPojazd.Dokument.ModifiedOn;

                                xPozycja.Marka = xPojazd.MarkaPojazdu;
                                xPozycja.Model = xPojazd.ModelPojazdu;
                                xPozycja.NrRejestracyjny = xPojazd.NumerRejestracyjny;
                                xPozycja.MasaWlasna = xPojazd.MasaWlasnaKG.GetValueOrDefault(0) / 1000m;
                                xPozycja.MasaZWagi = xPojazd.MasaKG.GetValueOrDefault(0) / 1000m;
                                xPozycja.Kompletny = true;
                            }

                            // Ewidencja
                            xPozycja.Ewidencja = (xPojazd == null) ? false
                                                                   :
                                                                   ((xPojazd.Status != null) && (xPojazd.Status.UUID == Consts.KEOP_PrzyjetyPojazd_Status_Zakonczony))
                                                                   ||
                                                                   ((xPojazd.StatusDemontazu != null) && (xPojazd.StatusDemontazu.UUID == Allemex.DemontazPojazdow.Consts.KEOP_PrzyjetyPojazd_StatusDemontazu_Zakonczony));


                            // MPD                        
                            xPozycja.Sprawozdanie = xMPD != null;
                            // xMPD comes from the loaded list, so Sprawozdanie ends up true for
                            // each row in this mode.
                            xPozycja.MPD_UUID = (xMPD == null) ? null : xMPD.UUID;
                            xPozycja.MPD_Nazwa = (xMPD == null) ? null : (xMPD.RodzajOdpadu_Dzial_VIII.Czesc + " (" + xMPD.KatalogowyNrOdpadu.Kod + ")");

                            Dane.Add(xPozycja);
                        }

                        Lista.DataSource = Dane;
                    }
                }
            }
            catch (Exception ex)
            { 
                // A failure in either mode is only reported as a message. Rows added before the
                // failure remain in Dane.
                MsgBox.BOX(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Restores the cursor that was saved before the wait cursor was set.
                this.Cursor = l_Konik;
                this.Przycisk_GenerujRaport.Enabled = true;
                this.Przycisk_Eksportuj_MSExcel.Enabled = true;
            }
        }

        private void BDO_Raport_PorowananiePojazdow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the session used for the per-vehicle report queries.
            SesjaGlowna.Dispose();            
        }

        private void Przycisk_Eksportuj_MSExcel_Click(object sender, EventArgs e)
        {
            this.Lista.FocusedView = this.WidokListy;

            // DefaultExportType is a static setting, so the WYSIWYG type also applies to later
            // grid exports elsewhere in the application.
            DevExpress.Export.ExportSettings.DefaultExportType = DevExpress.Export.ExportType.WYSIWYG;
            DevExpress.XtraPrinting.XlsExportOptions optionsXLS = new DevExpress.XtraPrinting.XlsExportOptions();

            var xTimeStamp = DateTime.Now;

            var xNumer = -1;
            var xNazwa = "";
            
            // Tries suffixes 0 to 998 and keeps the first name not on disk; if ".00.xls" and
            // ".01.xls" exist, i = 2 gives ".02.xls". D2 pads to two digits, so from 100 upward
            // the suffix has three. The year also goes through D2 but keeps all four digits.
            for (int i = 0; i < 999; ++i)
            {
                xNazwa = Path.Combine(SciezkaKlienta.ToString(), "_Porownanie pojazdow BDO_" +
                                                                 String.Format("{0:D2}", xTimeStamp.Year) +
                                                                 String.Format("{0:D2}", xTimeStamp.Month) +
                                                                 String.Format("{0:D2}", xTimeStamp.Day) + "." +
                                                                 String.Format("{0:D2}", i) + ".xls");

                if (File.Exists(xNazwa) == false)
                {
                    xNumer = i;
                    break;
                }
            }            
            
            // xNumer stays -1 only when all 999 names already exist; in that case the localized
            // eksport_alert_1 message is shown instead of exporting.
            if (xNumer != -1)
            {
                try
                {
                    // Writes the grid as displayed, then opens the file with the application the
                    // system associates with .xls. Only IOException is caught here, so other
                    // exceptions are not handled in this method.
                    this.WidokListy.ExportToXls(xNazwa, optionsXLS);
                    System.Diagnostics.Process.Start(xNazwa);
                }
                catch (IOException ex)
                {
                    MsgBox.BOX(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                MsgBox.BOX(SlownikJezykowy.GetSlowo("eksport_alert_1"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components container before the base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
