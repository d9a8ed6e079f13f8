/*
 * Lets the user edit one dismantling entry (pdp) inside the unit of work held in Sesja, together
 * with its part lines and waste lines. Load takes the vehicle from pdp.Pojazd, from the first car
 * of the PZD, or from none for a simplified PZD. It then fills in the title, date, number and the
 * mass and value labels. Shown binds the two grids to pdp.Czesci and pdp.Odpady, and the add,
 * modify and delete buttons edit those lines through a modal dialog and then refresh the labels
 * through PokazMasy. OK writes the form back into the entry and the vehicle, commits, and commits
 * again when ZapiszMagazyn returns true. Sesja and xModel must be set before the form loads.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Linq;
using System.Collections.Generic;
using Allemex.Odpady;
using DevExpress.XtraGrid;

namespace Allemex.DemontazPojazdow
{
    public partial class OknoPDP : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// New part and waste lines are created in this unit of work, and OK commits it, so it must
        /// be the session that owns pdp.
        /// </summary>
        UnitOfWork sesja;
        public UnitOfWork Sesja { get => sesja; set => sesja = value; }

        //Model widoku (PDP)
        xPDPPojazdy pdp;
        /// <summary>
        /// Load, OK and every line button dereference pdp without a null check, so it must be
        /// assigned before the form is shown.
        /// </summary>
        public xPDPPojazdy xModel { get => pdp; set => pdp = value; }

        //Obiekt danych demontowanego pojazdu
        xMagazynSamochodow pojazd;
        /// <summary>
        /// Load overwrites this with pdp.Pojazd or with the first vehicle of the PZD,
        /// and sets it to null for a simplified PZD. A value assigned from outside does not survive
        /// loading.
        /// </summary>
        public xMagazynSamochodow DemontowanyPojazd { get => pojazd; set => pojazd = value; }

        /// <summary>
        /// The mass the value label is priced on. Load sets it from the stored parts mass when that
        /// is positive, and from the vehicle mass otherwise.
        /// </summary>
        private decimal MasaPojazdu;
        /// <summary>
        /// Price per kilogram parsed from the vehicle classification. It is zero when the vehicle
        /// or its price is absent.
        /// </summary>
        private decimal CenaKg;

        /// <summary>
        /// Holds the designer-created components. Dispose releases them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.LabelControl DanePojazdu_Etykieta;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsun_Czesci;
        private DevExpress.XtraEditors.SimpleButton PrzyciskModyfikuj_Czesci;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDodaj_Czesci;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsun_Odpady;
        private DevExpress.XtraEditors.SimpleButton PrzyciskModyfikuj_Odpady;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDodaj_Odpady;
        private DevExpress.XtraGrid.GridControl Odpady_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Odpady_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.CheckEdit BezMagazynu;
        private DevExpress.XtraGrid.GridControl Czesci_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Czesci_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn OknoPDP_NazwaCzesci;
        private DevExpress.XtraGrid.Columns.GridColumn OknoPDP_RodzajCzesci;
        private DevExpress.XtraGrid.Columns.GridColumn OknoPDP_IloscSztuk;
        private DevExpress.XtraGrid.Columns.GridColumn OknoPDP_MasaSztuki;
        private DevExpress.XtraGrid.Columns.GridColumn OknoPDP_MasaCzesci;
        private DevExpress.XtraEditors.HyperLinkEdit Link_MagazynPojazdow;
        private DevExpress.XtraEditors.HyperLinkEdit Link_MagazynCzesci;
        private DevExpress.XtraEditors.HyperLinkEdit link_MagazynOdpadow;
        private DevExpress.XtraEditors.LabelControl Etykieta_MasaPojazdu;
        private DevExpress.XtraEditors.LabelControl Etykieta_MasaOdpadow;
        private DevExpress.XtraEditors.LabelControl Etykieta_MasaCzesci;
        private DevExpress.XtraEditors.LabelControl Etykieta_RoznicaMas;
        private DevExpress.XtraEditors.HyperLinkEdit Link_KartaEwidencji;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraGrid.Columns.GridColumn OknoPDP_CenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn OknoPDP_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn OknoPDP_KartaEwidencji;
        private DevExpress.XtraGrid.Columns.GridColumn OknoPDP_CenaKatalogowa;
        private DevExpress.XtraLayout.SimpleLabelItem Etykieta_WartoscPojazdu;
        private DevExpress.XtraLayout.SimpleLabelItem Etykieta_CenaKg;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzSposobDemontazu;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.LabelControl OpisRodzajuPrzetwarzania;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsunPuste;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZaladujSlownik;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKEOP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraEditors.CheckEdit PodlegajacyUstawie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKEO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Czesci_UsunPuste;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.CheckEdit Specjalny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazynPojazdow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazynOdpadow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazynCzesci;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PrzypiszMagazyn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.CheckEdit BDO_Przeslij;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Schemat_Zaladuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Przeslij_BDO;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Przycisk_Przeslij_BDO;

        public OknoPDP()
        {
            // Builds the controls and layout declared in the fields above.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose. A finalizer pass just calls the
            // base.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Metody służące do zarządania kontrolkami graficznymi
        #region Zarządzanie kontrolkami

        private void OknoPDP_Load(object sender, EventArgs e)
        {
            // OK writes the box back into the entry, so an entry opened again shows its own.
            PodlegajacyUstawie.Checked = pdp.PodlegajacyUstawie;

            #region PDP na podstawie pojazdu

            // The three regions below run in order and each can overwrite pojazd, the title, the
            // date and the number. When several apply, the last one wins, so a simplified PZD
            // overrides a vehicle found earlier.
            if (pdp.Pojazd != null)
            {
                pojazd = pdp.Pojazd;
                // The KEO box shows the classification code of the vehicle. WybierzKEO later reads
                // this text to build its list.
                cmbKEO.Text = pojazd.Klasyfikacja.Kod;

                if (pojazd != null)
                {
                    if (pojazd.Marka != null && pojazd.Model != null)
                    {
                        // Title branches run from most to least complete. When Marka or Model is
                        // null, the title falls back to MarkaPojazdu or ModelPojazdu. This block
                        // shows the vehicle's ID, while the PZD blocks below show pdp.Id.
                        this.Text = "Pozycja Dziennika Przyjęć w PDP " + pojazd.Id + " - " + pojazd.Marka.Nazwa + " " + pojazd.Model.Nazwa + " Nr rej. " + pojazd.NumerRejestracyjny.ToString() + " (" + pojazd.Rok.ToShortDateString() + ")";
                    }
                    else if (pojazd.Marka != null)
                    {
                        this.Text = "Pozycja Dziennika Przyjęć w PDP " + pojazd.Id + " - " + pojazd.Marka.Nazwa + " " + pojazd.Model + " Nr rej. " + pojazd.NumerRejestracyjny.ToString() + " (" + pojazd.Rok.ToShortDateString() + ")";
                    }
                    else if (pojazd.Model != null)
                    {
                        this.Text = "Pozycja Dziennika Przyjęć w PDP " + pojazd.Id + " - " + pojazd.Marka.Nazwa + " " + pojazd.Model.Nazwa + " Nr rej. " + pojazd.NumerRejestracyjny.ToString() + " (" + pojazd.Rok.ToShortDateString() + ")";
                    }
                    else
                    {
                        this.Text = "Pozycja Dziennika Przyjęć w PDP " + pojazd.Id + " - " + pojazd.Marka.Nazwa + " " + pojazd.Model.Nazwa + " Nr rej. " + pojazd.NumerRejestracyjny.ToString() + " (" + pojazd.Rok.ToShortDateString() + ")";

                    }

                    // With no PZD behind the entry, the date defaults to today and the number to a
                    // placeholder. OK refuses to store a number that starts with "---".
                    DataWystawienia.DateTime = DateTime.Today;
                    Numer.Text = "--- nie zdefiniowana ---";

                }
                else
                {
                    this.Text = "Pozycja Dziennika Przyjęć w PDP " + pdp.Id;
                    DataWystawienia.DateTime = DateTime.Today;
                    Numer.Text = "--- nie zdefiniowana ---";
                }
            }

            #endregion

            #region PDP na podstawie PZD

            if ((pdp.PZD != null) && (pdp.PZD.Samochody.Count > 0))
            {
                // The first car of the PZD becomes the dismantled vehicle and is written into the
                // entry, so OK and the next opening use it.
                pojazd = pdp.PZD.Samochody[0];
                pdp.Pojazd = pojazd;
                cmbKEO.Text = pojazd.Klasyfikacja.Kod;

                if (pojazd != null)
                {
                    if (pojazd.Marka != null && pojazd.Model != null)
                    {
                        this.Text = "Pozycja Dziennika Przyjęć w PDP " + pdp.Id + " - " + pojazd.Marka.Nazwa + " " + pojazd.Model.Nazwa + " Nr rej. " + pojazd.NumerRejestracyjny.ToString() + " (" + pojazd.Rok.ToShortDateString() + ")";
                    }
                    else if (pojazd.Marka != null)
                    {
                        this.Text = "Pozycja Dziennika Przyjęć w PDP " + pdp.Id + " - " + pojazd.Marka.Nazwa + " " + pojazd.Model + " Nr rej. " + pojazd.NumerRejestracyjny.ToString() + " (" + pojazd.Rok.ToShortDateString() + ")";
                    }
                    else if (pojazd.Model != null)
                    {
                        this.Text = "Pozycja Dziennika Przyjęć w PDP " + pdp.Id + " - " + pojazd.Marka.Nazwa + " " + pojazd.Model.Nazwa + " Nr rej. " + pojazd.NumerRejestracyjny.ToString() + " (" + pojazd.Rok.ToShortDateString() + ")";
                    }
                    else
                    {
                        this.Text = "Pozycja Dziennika Przyjęć w PDP " + pdp.Id + " - " + pojazd.Marka.Nazwa + " " + pojazd.Model.Nazwa + " Nr rej. " + pojazd.NumerRejestracyjny.ToString() + " (" + pojazd.Rok.ToShortDateString() + ")";

                    }
                    xPDPMaster ParentMaster_OP = pdp.PZD.xPDP;
                    // The date and number come from the PZD. For example, card 12, year 5,
                    // inventory number 7 and vehicle Id 40 give "12/5/7:40".
                    DataWystawienia.DateTime = pdp.PZD.DataPrzyjecia;
                    Numer.Text = pdp.PZD.NumerKarty.ToString() + "/" + pdp.PZD.Rok.ToString() + "/" + ParentMaster_OP.InwentarzPrzyjetychPojazdow.PelnyNumer.ToString() + ":" + pojazd.Id;
                    
                }
                else
                {
                    this.Text = "Pozycja Dziennika Przyjęć w PDP " + pdp.Id;
                    DataWystawienia.DateTime = DateTime.Today;
                    Numer.Text = "--- nie zdefiniowana ---";
                }

                // The branch is copied from the PZD only when the entry has none, so a branch
                // already chosen on the entry is kept.
                if(pdp.Oddzial == null && pdp.PZD.Oddzial != null)
                {
                    pdp.Oddzial = pdp.PZD.Oddzial;
                }
            }

            #endregion

            #region PDP na podstawie PZD uproszczonego

            if ((pdp.PZD != null) && (pdp.PZD.PojazdUproszczony != null))
            {
                // A simplified PZD has no vehicle object. With pojazd null, the mass labels count
                // the vehicle as zero, the add buttons leave the vehicle fields empty, and OK
                // skips the vehicle update.
                pojazd = null;
                cmbKEO.Text = pdp.PZD.PojazdUproszczony.KEO;

                if (pojazd == null)
                {
                    if (pdp.PZD.PojazdUproszczony.Marka != null && pdp.PZD.PojazdUproszczony.Model != null)
                    {
                        this.Text = "Pozycja Dziennika Przyjęć w PDP " + pdp.Id + " - " + pdp.PZD.PojazdUproszczony.Marka.Nazwa + " " + pdp.PZD.PojazdUproszczony.Model.Nazwa + " (przyjęty " + pdp.PZD.DataPrzyjecia.ToShortDateString() + ")";
                    }
                    else if (pdp.PZD.PojazdUproszczony.Marka != null)
                    {
                        this.Text = "Pozycja Dziennika Przyjęć w PDP " + pdp.Id + " - " + pdp.PZD.PojazdUproszczony.Marka.Nazwa + " " + pdp.PZD.PojazdUproszczony.Model + " (przyjęty " + pdp.PZD.DataPrzyjecia.ToShortDateString() + ")";
                    }
                    else if (pdp.PZD.PojazdUproszczony.Model != null)
                    {
                        this.Text = "Pozycja Dziennika Przyjęć w PDP " + pdp.Id + " - " + pdp.PZD.PojazdUproszczony.Marka.Nazwa + " " + pdp.PZD.PojazdUproszczony.Model.Nazwa + " (przyjęty " + pdp.PZD.DataPrzyjecia.ToShortDateString() + ")";
                    }
                    else
                    {
                        this.Text = "Pozycja Dziennika Przyjęć w PDP " + pdp.Id + " - " + pdp.PZD.PojazdUproszczony.Marka.Nazwa + " " + pdp.PZD.PojazdUproszczony.Model.Nazwa + " (przyjęty " + pdp.PZD.DataPrzyjecia.ToShortDateString() + ")";

                    }
                    xPDPMaster ParentMaster_OP = pdp.PZD.xPDP;
                    DataWystawienia.DateTime = pdp.PZD.DataPrzyjecia;
                    // The last part of the number is the entry's 1-based position in the
                    // inventory's Pozycje. Index 0 gives ":1". An entry not in the list gives
                    // ":0", because IndexOf returns -1.
                    Numer.Text = pdp.PZD.NumerKarty.ToString() + "/" + pdp.PZD.Rok.ToString() + "/" + ParentMaster_OP.InwentarzPrzyjetychPojazdow.PelnyNumer.ToString() + ":" + (ParentMaster_OP.InwentarzPrzyjetychPojazdow.Pozycje.IndexOf(pdp) + 1);
                    
                }
                else
                {
                    this.Text = "Pozycja Dziennika Przyjęć w PDP " + pdp.Id;
                    DataWystawienia.DateTime = DateTime.Today;
                    Numer.Text = "--- nie zdefiniowana ---";
                }

                if (pdp.Oddzial == null && pdp.PZD.Oddzial != null)
                {
                    pdp.Oddzial = pdp.PZD.Oddzial;
                }
            }

            #endregion
            
            #region wartość demontażu

            // This region reads pojazd, which is null for a simplified PZD; its mass then counts
            // as zero.
            Etykieta_MasaPojazdu.Text = (pojazd?.MasaPojazdu ?? 0).ToString("N3") + " kg";
            // The first figure is the mass stored at the last OK (the _Pominiete fields). The
            // figure in brackets is the current sum of the lines, with elements.
            Etykieta_MasaOdpadow.Text = pdp.MasaOdpadow_Pominiete.ToString("N3") + " kg (" + pdp.MasaOdpadow.ToString("N3") + " z elementami)";
            Etykieta_MasaCzesci.Text = pdp.MasaCzesci_Pominiete.ToString("N3") + " kg (" + pdp.MasaCzesci.ToString("N3") + " z elementami)";

            // The difference uses the stored masses. For example, 900 kg vehicle minus 300 kg
            // waste minus 120 kg parts gives 480 kg.
            Etykieta_RoznicaMas.Text = ((pojazd?.MasaPojazdu ?? 0) - pdp.MasaOdpadow_Pominiete - pdp.MasaCzesci_Pominiete).ToString("N3") + " kg";

            if (pojazd?.Klasyfikacja?.CenaKg != null)
            {
                // The price is held as a string and parsed with the current culture. Text that is
                // not a number in that culture makes Decimal.Parse throw.
                CenaKg = Decimal.Parse(pojazd.Klasyfikacja.CenaKg);

                Etykieta_CenaKg.Text = CenaKg.ToString("C2");
            }
            else
            {
                CenaKg = Decimal.Zero;
                Etykieta_CenaKg.Text = "-- brak --";
            }

            // The stored parts mass takes precedence. For example, 120 kg of parts gives 120,
            // while 0 kg of parts with a 900 kg vehicle gives 900.
            MasaPojazdu = (pdp.MasaCzesci_Pominiete  > 0 ? pdp.MasaCzesci_Pominiete : (pojazd?.MasaPojazdu ?? 0));

            // The value is price times mass. For example, 0.50 per kg times 900 kg shows as 450.00
            // in the current currency format.
            Etykieta_WartoscPojazdu.Text = "= " + (CenaKg * MasaPojazdu).ToString("C2");

            #endregion
    }

        /// <summary>
        /// Shows the planner operator and the dismantling method on the form. The text becomes
        /// "Nieokreślony" when the operator is null, and "Nie przygotowany" when no planner is
        /// attached.
        /// </summary>
        public void PokazMetodePrzetwarzania()
        {
            #region Sposób demontażu

            if (pdp.Planista != null)
            {
                Link_WybierzSposobDemontazu.Text = "Zmień sposób demontażu";
                OpisRodzajuPrzetwarzania.Text = (pdp.Planista.Operator != null) ? pdp.Planista.Operator : "Nieokreślony";

                // Only the first method of the planner is shown, so Metody needs at least one
                // element. A value not listed below adds nothing after the operator.
                switch (pdp.Planista.Metody[0].MetodaDemontazu)
                {
                    case Allemex.DemontazPojazdow.Planista.TypMetodyDemontazu.Recznie:
                        OpisRodzajuPrzetwarzania.Text += " - ręcznie";
                        break;

                    case Allemex.DemontazPojazdow.Planista.TypMetodyDemontazu.DwarfSledz:
                        OpisRodzajuPrzetwarzania.Text += " - Dwarf Śledź";
                        break;

                    case Allemex.DemontazPojazdow.Planista.TypMetodyDemontazu.DwarfWiertarka:
                        OpisRodzajuPrzetwarzania.Text += " - Dwarf Wiertarka";
                        break;

                    case Allemex.DemontazPojazdow.Planista.TypMetodyDemontazu.Nieokreslony:
                        OpisRodzajuPrzetwarzania.Text += "?";
                        break;
                }

            }
            else
            {
                OpisRodzajuPrzetwarzania.Text = "Nie przygotowany";
            }

            #endregion
        }

        /// <summary>
        /// Rebuilds the items of the KEO box from its current text. "Wszystkie" lists every goods
        /// category in the central BDO session. Text containing a dash keeps only the part after
        /// the first dash, so "A - B" becomes the single item "B".
        /// </summary>
        private void WybierzKEO()
        {
            //Tworzenie słownika
            Dictionary<string, bool> Slownik = new Dictionary<string, bool>();

            //Element "Wszystkie"
            if (String.Compare(cmbKEO.Text, "Wszystkie") == 0)
            {
                Slownik.Add("Wszystkie", true);
                // The lock on the shared BDO session keeps other code that locks the same session
                // out while the query runs.
                lock (CentralnaBazaDanych.xBDO.Sesja)
                {
                    //Budowanie słownika
                    foreach (Allemex.Odpady.Towar xKategoria in CentralnaBazaDanych.xBDO.Sesja.Query<Allemex.Odpady.Towar>().Cast<Allemex.Odpady.Towar>().ToList())
                    {
                        // Keys are "code - trimmed name". A second goods item with the same key
                        // only resets its flag, so every item appears once.
                        if (!Slownik.ContainsKey(xKategoria.KodTowaru.ToString() + " - " + xKategoria.Nazwa.Trim()))
                        {
                            Slownik.Add(xKategoria.KodTowaru.ToString() + " - " + xKategoria.Nazwa.Trim(), false);
                        }
                        else
                        {
                            string KluczEx = xKategoria.KodTowaru.ToString() + " - " + xKategoria.Nazwa.Trim();
                            Slownik[KluczEx] = false;
                        }
                    }

                    // The indexer adds this key when no goods item produced it, so it is always in
                    // the list when "Wszystkie" is chosen.
                    Slownik["RM - Różne miejsca w kraju, stacje demontażu"] = true;
                }
            }
            else
            {
                if (cmbKEO.Text.Contains('-'))
                {
                    string xNazwaKategorii = cmbKEO.Text.Substring(cmbKEO.Text.IndexOf("-") + 1).Trim();
                    Slownik.Add(xNazwaKategorii, true);
                }
            }

            //Transfer kategorii na listę
            cmbKEO.Properties.Items.Clear();

            foreach (KeyValuePair<string, bool> xPozycja in Slownik)
            {
                cmbKEO.Properties.Items.Add(xPozycja.Key);
            }

            // Selects the first item in the rebuilt list.
            cmbKEO.SelectedIndex = 0;

        }

        /// <summary>
        /// OK stores the entry in the window's unit of work with its parts and wastes and its masses, marks
        /// the vehicle dismantled, books the parts to the parts stock (ZapiszMagazyn) and commits (the
        /// button's DialogResult closes the window).
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // An existing date is kept. Otherwise the editor's date is used, or today when the
            // editor is empty (MinValue).
            if (pdp.DataWystawienia == DateTime.MinValue) pdp.DataWystawienia = DataWystawienia.DateTime == DateTime.MinValue ? DateTime.Today : DataWystawienia.DateTime;
            // A number is stored only when the entry has none and the text is not the "---"
            // placeholder.
            if (string.IsNullOrEmpty(pdp.Numer) && !Numer.Text.StartsWith("---")) pdp.Numer = Numer.Text.Trim();
            pdp.PodlegajacyUstawie = PodlegajacyUstawie.Checked;
            if (pojazd != null)
            {
                // The vehicle's make, model, type, category and production year are copied onto
                // the entry. The vehicle is then marked dismantled on the entry's date.
                pdp.Marka = pojazd.Marka; pdp.Model = pojazd.Model; pdp.Typ = pojazd.Typ; pdp.Kategoria = pojazd.Kategoria; pdp.RokProdukcji = pojazd.RokProdukcji;
                pojazd.Demontowany = true;
                pojazd.DataDemontazu = pdp.DataWystawienia;
                // The remaining mass is clamped at zero. For example, 900 − 120 − 300 = 480, but
                // 100 − 80 − 50 would be −30 and is stored as 0.
                pojazd.PozostalaMasa = Math.Max(0, pojazd.MasaPojazdu - pdp.MasaCzesci - pdp.MasaOdpadow);
                pojazd.Save();
            }
            // The current line masses become the stored masses that Load shows first and uses for
            // the value the next time the entry is opened.
            pdp.MasaCzesci_Pominiete = pdp.MasaCzesci;
            pdp.MasaOdpadow_Pominiete = pdp.MasaOdpadow;
            pdp.Save();
            // The first commit saves the entry before the stock booking. The second commit runs
            // only when ZapiszMagazyn returns true.
            sesja.CommitChanges();
            if (pdp.ZapiszMagazyn()) sesja.CommitChanges();
        }

        /// <summary>The grids show the entry's parts and wastes.</summary>
        private void OknoPDP_Shown(object sender, EventArgs e)
        {
            // Binding happens in Shown, after Load has set up the entry, so the grids show its
            // live collections.
            Czesci_Lista.DataSource = pdp.Czesci;
            Odpady_Lista.DataSource = pdp.Odpady;
        }

        /// <summary>The masses after a line changed.</summary>
        private void PokazMasy()
        {
            // Lines are edited in place, so the grids are refreshed to show new values.
            Czesci_Lista.RefreshDataSource();
            Odpady_Lista.RefreshDataSource();
            // Unlike Load, these labels show only the current sums of the lines, not the stored
            // masses.
            Etykieta_MasaOdpadow.Text = pdp.MasaOdpadow.ToString("N3") + " kg";
            Etykieta_MasaCzesci.Text = pdp.MasaCzesci.ToString("N3") + " kg";
            // Without a vehicle, the difference label keeps the text Load gave it.
            if (pojazd != null) Etykieta_RoznicaMas.Text = (pojazd.MasaPojazdu - pdp.MasaOdpadow - pdp.MasaCzesci).ToString("N3") + " kg";
        }

        /// <summary>A dialog of the given fields under their captions, OK and Anuluj; true on OK.</summary>
        private bool Edytuj(string Tytul, Control[] Pola, string[] Etykiety)
        {
            // Passes this form as the owner along with the editors and their captions, one caption
            // per editor in the same order.
            return LayoutUtil.EdytujPola(this, Tytul, Pola, Etykiety);
        }

        /// <summary>The part line's name, kind, quantity, unit mass and net price; its mass is quantity times unit mass.</summary>
        private bool EdytujCzesc(xPDPPojazdy_Czesc Czesc)
        {
            // The editors start with the line's current values. On Anuluj the method returns false
            // before any field of the line is changed.
            TextEdit Nazwa = new TextEdit { Text = Czesc.NazwaCzesci }, Rodzaj = new TextEdit { Text = Czesc.RodzajCzesci };
            SpinEdit Ilosc = new SpinEdit { EditValue = Czesc.IloscSztuk };
            CalcEdit Masa = new CalcEdit { EditValue = Czesc.MasaSztuki }, Cena = new CalcEdit { EditValue = Czesc.CenaNetto };
            if (!Edytuj("Część z demontażu", new Control[] { Nazwa, Rodzaj, Ilosc, Masa, Cena }, new[] { "Nazwa części", "Rodzaj części", "Ilość [szt.]", "Masa sztuki [kg]", "Cena netto" })) return false;
            Czesc.NazwaCzesci = Nazwa.Text.Trim();
            Czesc.RodzajCzesci = Rodzaj.Text.Trim();
            // Convert.ToInt32 rounds the spin value to the nearest integer, with halves going to
            // the even number, so 2.5 becomes 2.
            Czesc.IloscSztuk = Convert.ToInt32(Ilosc.Value);
            // An empty calculator counts as 0.
            Czesc.MasaSztuki = Convert.ToDecimal(Masa.EditValue ?? 0m);
            // For example, 4 pieces of 2.5 kg give a 10 kg part line.
            Czesc.MasaCzesci = Czesc.IloscSztuk * Czesc.MasaSztuki;
            Czesc.CenaNetto = Convert.ToDecimal(Cena.EditValue ?? 0m);
            // The net value is per piece. For example, 30 net times 4 pieces gives 120.
            Czesc.WartoscNetto = Czesc.CenaNetto * Czesc.IloscSztuk;
            return true;
        }

        /// <summary>The waste line's name, code, mass and net price.</summary>
        private bool EdytujOdpad(xPDPPojazdy_Odpad Odpad)
        {
            TextEdit Nazwa = new TextEdit { Text = Odpad.NazwaOdpadu }, Kod = new TextEdit { Text = Odpad.KodOdpadu };
            CalcEdit Masa = new CalcEdit { EditValue = Odpad.MasaOdpadow }, Cena = new CalcEdit { EditValue = Odpad.CenaNetto };
            if (!Edytuj("Odpad z demontażu", new Control[] { Nazwa, Kod, Masa, Cena }, new[] { "Nazwa odpadu", "Kod odpadu", "Masa [kg]", "Cena netto" })) return false;
            Odpad.NazwaOdpadu = Nazwa.Text.Trim();
            Odpad.KodOdpadu = Kod.Text.Trim();
            // An empty mass or price editor counts as 0.
            Odpad.MasaOdpadow = Convert.ToDecimal(Masa.EditValue ?? 0m);
            Odpad.CenaNetto = Convert.ToDecimal(Cena.EditValue ?? 0m);
            // The net value is price times mass. For example, 0.8 per kg times 250 kg gives 200.
            Odpad.WartoscNetto = Odpad.CenaNetto * Odpad.MasaOdpadow;
            return true;
        }

        /// <summary>A new part line of the entry, with the vehicle's data and the entry's parts warehouse; kept on OK.</summary>
        private void PrzyciskDodaj_Czesci_Click(object sender, EventArgs e)
        {
            // The line starts with 1 piece, the entry's parts warehouse and flags, the form's date
            // and the vehicle data. Without a vehicle the descriptors are null and the year is 0.
            xPDPPojazdy_Czesc Czesc = new xPDPPojazdy_Czesc(sesja) { IloscSztuk = 1, Magazyn = pdp.MagazynCzesci, BezMagazynu = pdp.BezMagazynu, PodlegajacyUstawie = pdp.PodlegajacyUstawie, DataWystawienia = DataWystawienia.DateTime,
                Marka = pojazd?.Marka, Model = pojazd?.Model, Typ = pojazd?.Typ, Kategoria = pojazd?.Kategoria, RokProdukcji = pojazd?.RokProdukcji ?? 0 };
            // A cancelled line is deleted, so it is not committed with the session.
            if (!EdytujCzesc(Czesc)) { Czesc.Delete(); return; }
            // The line joins the entry only after OK in the dialog. The masses are then
            // recalculated and the new row is focused.
            pdp.Czesci.Add(Czesc);
            PokazMasy();
            Czesci_WidokListy.FocusedRowHandle = Czesci_WidokListy.FindRow(Czesc);
        }

        private void PrzyciskModyfikuj_Czesci_Click(object sender, EventArgs e)
        {
            // Does nothing when no part line is focused or the dialog is cancelled.
            if (Czesci_WidokListy.GetFocusedRow() is xPDPPojazdy_Czesc Czesc && EdytujCzesc(Czesc)) PokazMasy();
        }

        /// <summary>Deletes the focused line of the grid's view from the entry's lines.</summary>
        private void UsunPozycje<T>(GridView Widok, XPCollection<T> Pozycje) where T : XPBaseObject
        {
            // Does nothing when no row is focused or the row is not of the expected line type.
            if (!(Widok.GetFocusedRow() is T Pozycja)) return;
            // The line is removed from the entry's collection and then deleted, so the next commit
            // removes it from storage too.
            Pozycje.Remove(Pozycja);
            Pozycja.Delete();
            PokazMasy();
        }

        private void PrzyciskUsun_Czesci_Click(object sender, EventArgs e)
        {
            UsunPozycje(Czesci_WidokListy, pdp.Czesci);
        }

        /// <summary>A new waste line of the entry, with the vehicle's data and the entry's waste warehouse; kept on OK.</summary>
        private void PrzyciskDodaj_Odpady_Click(object sender, EventArgs e)
        {
            // The waste warehouse is stored by Id, 0 when the entry has none. The unit is always
            // "kg", which matches the mass-based value in EdytujOdpad.
            xPDPPojazdy_Odpad Odpad = new xPDPPojazdy_Odpad(sesja) { IdMagazynuOdpadow = pdp.MagazynOdpadow?.Id ?? 0, BezMagazynu = pdp.BezMagazynu, PodlegajacyUstawie = pdp.PodlegajacyUstawie, DataWystawienia = DataWystawienia.DateTime, Jednostka = "kg",
                Marka = pojazd?.Marka, Model = pojazd?.Model, Typ = pojazd?.Typ, Kategoria = pojazd?.Kategoria, RokProdukcji = pojazd?.RokProdukcji ?? 0 };
            // As with parts, a cancelled waste line is deleted so it is not committed.
            if (!EdytujOdpad(Odpad)) { Odpad.Delete(); return; }
            pdp.Odpady.Add(Odpad);
            PokazMasy();
            Odpady_WidokListy.FocusedRowHandle = Odpady_WidokListy.FindRow(Odpad);
        }

        private void PrzyciskModyfikuj_Odpady_Click(object sender, EventArgs e)
        {
            // Does nothing when no waste line is focused or the dialog is cancelled.
            if (Odpady_WidokListy.GetFocusedRow() is xPDPPojazdy_Odpad Odpad && EdytujOdpad(Odpad)) PokazMasy();
        }

        private void PrzyciskUsun_Odpady_Click(object sender, EventArgs e)
        {
            UsunPozycje(Odpady_WidokListy, pdp.Odpady);
        }

        private void PodlegajacyUstawie_CheckedChanged(object sender, EventArgs e)
        {
            // The column is visible only while the box is checked. OK also copies the box into the
            // entry.
            gridColumn5.Visible = PodlegajacyUstawie.Checked;
        }

        private void Specjalny_CheckedChanged(object sender, EventArgs e)
        {
            // The column is visible only while the Specjalny box is checked.
            gridColumn6.Visible = Specjalny.Checked;
        }

        #endregion

    }
}
