/*
 * Totals, for each branch and a reporting year, the masses of handed-over waste records, split
 * into recycling, recovery and energy recovery. On load the form preselects the previous year. It
 * then runs the same XPO filter four times per item in the branch combo through SesjaGlowna: three
 * times to sum a mass column and once to test whether any record matches. InitializeComponent
 * builds the year editor, the branch combo and the report button, and wires the Load and Click
 * handlers.
 */
using Allemex.DemontazPojazdow;
using Allemex.Kontrahenci;
using DevExpress.Xpo;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Odpady.GUI.Raporty.BDO
{
    public partial class BDO_DemontazPojazdow_Poziomy : DevExpress.XtraEditors.XtraForm
    {
        public BDO_DemontazPojazdow_Poziomy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// XPO unit of work that every query in the Load handler reads through.
        /// </summary>
        private UnitOfWork SesjaGlowna;
        private void BDO_DemontazPojazdow_Poziomy_Load(object sender, EventArgs e)
        {
            // SpinEdit.Value is a decimal, so each query below casts it back to int. Run in 2024,
            // this preselects 2023.
            cmbRok.Value = DateTime.Now.Year - 1;

            DefinicjaOddzialu xOddzial;

            // foreach casts each combo item to DefinicjaOddzialu, so an item of any other type
            // throws InvalidCastException.
            foreach (DefinicjaOddzialu xLoopOddzial in this.cmbOddzial.Properties.Items)
            {
                // Each Where below builds a separate query from this root, so the four filters do
                // not narrow one another.
                XPQuery<KEOP_PrzekazanyOdpad> _Odpadow = SesjaGlowna.Query<KEOP_PrzekazanyOdpad>();

                // Records must be registered, not flagged with a non-submission reason, not
                // cancelled, carry a TERYT code, belong to a branch with the same name, and fall
                // in the selected year on or after 2021-01-01. With year 2020, the year test and
                // the 2021 lower bound exclude everything, so the sum is 0. With 2022, only
                // records dated in 2022 count. The list is fetched first and then summed in
                // memory, where Sum skips null masses and yields 0 for no rows.
                Decimal MasaRecykling = _Odpadow.Where(p =>
               p.Zewidencjonowany == true &&
               p.Czy_PodanoPrzyczyneNiepodania == false &&
               p.DataPrzjecia.Value.Year == (int)this.cmbRok.Value &&
               p.DataPrzjecia.Value.CompareTo(new DateTime(2021, 1, 1)) >= 0 &&
               p.DataPrzjecia.Value.CompareTo(new DateTime((int)this.cmbRok.Value, 12, 31)) <= 0 &&
           p.Oddzial.Nazwa == xLoopOddzial.Nazwa &&
           p.Anulowany == false &&
               p.Teryt_WytworzeniaOdpadow != null).ToList().Sum(p => p.MasaOdpadow_Recykling) ?? 0;

                // Uses the same filter, but returns true only if at least one record matches. This
                // separates a branch whose masses add up to zero from a branch with no records.
                bool oddzialIlosc = _Odpadow.Where(p =>
               p.Zewidencjonowany == true &&
               p.Czy_PodanoPrzyczyneNiepodania == false &&
               p.DataPrzjecia.Value.Year == (int)this.cmbRok.Value &&
               p.DataPrzjecia.Value.CompareTo(new DateTime(2021, 1, 1)) >= 0 &&
               p.DataPrzjecia.Value.CompareTo(new DateTime((int)this.cmbRok.Value, 12, 31)) <= 0 &&
           p.Oddzial.Nazwa == xLoopOddzial.Nazwa &&
           p.Anulowany == false &&
               p.Teryt_WytworzeniaOdpadow != null).ToList().Any();

                // Uses the same filter and sums the energy-recovery mass column.
                decimal MasaOdzyskEnergii = _Odpadow.Where(p =>
               p.Zewidencjonowany == true &&
               p.Czy_PodanoPrzyczyneNiepodania == false &&
               p.DataPrzjecia.Value.Year == (int)this.cmbRok.Value &&
               p.DataPrzjecia.Value.CompareTo(new DateTime(2021, 1, 1)) >= 0 &&
               p.DataPrzjecia.Value.CompareTo(new DateTime((int)this.cmbRok.Value, 12, 31)) <= 0 &&
           p.Oddzial.Nazwa == xLoopOddzial.Nazwa &&
           p.Anulowany == false &&
               p.Teryt_WytworzeniaOdpadow != null).ToList().Sum(p => p.MasaOdpadow_OdzyskEnergii) ?? 0;

                // Uses the same filter and sums the recovery mass column.
                decimal MasaOdzysk = _Odpadow.Where(p =>
               p.Zewidencjonowany == true &&
               p.Czy_PodanoPrzyczyneNiepodania == false &&
               p.DataPrzjecia.Value.Year == (int)this.cmbRok.Value &&
               p.DataPrzjecia.Value.CompareTo(new DateTime(2021, 1, 1)) >= 0 &&
               p.DataPrzjecia.Value.CompareTo(new DateTime((int)this.cmbRok.Value, 12, 31)) <= 0 &&
           p.Oddzial.Nazwa == xLoopOddzial.Nazwa &&
           p.Anulowany == false &&
               p.Teryt_WytworzeniaOdpadow != null).ToList().Sum(p => p.MasaOdpadow_Odzysk) ?? 0;
            }
        }

        private void Przycisk_UtworzRaport_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// All three controls dock to the top. WinForms docks the last-added control first, so the
        /// year editor sits highest, then the branch combo, then the button.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbRok = new DevExpress.XtraEditors.SpinEdit();
            this.cmbOddzial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Przycisk_UtworzRaport = new DevExpress.XtraEditors.SimpleButton();
            this.cmbRok.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbRok.Name = "cmbRok";
            this.cmbOddzial.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbOddzial.Name = "cmbOddzial";
            this.Przycisk_UtworzRaport.Dock = System.Windows.Forms.DockStyle.Top;
            this.Przycisk_UtworzRaport.Name = "Przycisk_UtworzRaport";
            this.Przycisk_UtworzRaport.Text = "Utwórz raport";
            this.Przycisk_UtworzRaport.Click += new System.EventHandler(this.Przycisk_UtworzRaport_Click);
            this.ClientSize = new System.Drawing.Size(500, 200);
            this.Controls.Add(this.Przycisk_UtworzRaport);
            this.Controls.Add(this.cmbOddzial);
            this.Controls.Add(this.cmbRok);
            this.Name = "BDO_DemontazPojazdow_Poziomy";
            this.Text = "BDO - poziomy odzysku i recyklingu pojazdów";
            this.Load += new System.EventHandler(this.BDO_DemontazPojazdow_Poziomy_Load);
        }

        protected override void Dispose(bool disposing)
        {
            // The null check covers the case where components was never created, so disposing the
            // form still reaches base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Of the editors and layout items declared below, InitializeComponent creates only cmbRok,
        /// cmbOddzial and Przycisk_UtworzRaport.
        /// </summary>
        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.CalcEdit Pojazdy_MasaZwazona;
        private DevExpress.XtraEditors.CalcEdit Pojazdy_MasaWlasna;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SpinEdit Pojazdy_IloscPrzyjeta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.CalcEdit Demontaz_WytworzoneOdpady;
        private DevExpress.XtraEditors.CalcEdit Demontaz_WytworzoneCzesci;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOddzial;
        private DevExpress.XtraEditors.SpinEdit cmbRok;
        private DevExpress.XtraEditors.SimpleButton Przycisk_UtworzRaport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CalcEdit PrzekazaneOdpady_OdzyskEnergii;
        private DevExpress.XtraEditors.CalcEdit PrzekazaneOdpady_Odzysk;
        private DevExpress.XtraEditors.CalcEdit PrzekazaneOdpady_Recykling;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.CalcEdit PoziomOdzysku;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.CalcEdit PoziomRecyklingu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
    }
}
