/*
 * Builds and saves one inventory report. Setting Sesja creates a fresh RaportInwentaryzacji in
 * that session and binds the grid to its Pozycje. Load fills the warehouse combo and derives a
 * month range from DataWystawienia. Pobierz dane rebuilds the positions from warehouse stock
 * queries for the chosen warehouse and dates. OK stores the warehouse and saves the report, then
 * each of its positions.
 */
using System;
using System.Web;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;

using Allemex;
using Allemex.Dodatki;
using Allemex.Ustawienia;
using System.Diagnostics;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Allemex.Odpady
{
    public partial class RaportInwentaryzacji_Okno : DevExpress.XtraEditors.XtraForm
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UnitOfWork _Sesja;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RaportInwentaryzacji _xModel;

        public RaportInwentaryzacji_Okno()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Every assignment replaces xModel with a new report, so assigning Sesja after xModel
        /// discards that model.
        /// </summary>
        public UnitOfWork Sesja
        {
            get => _Sesja;
            set
            {
                _Sesja = value;
                xModel = new RaportInwentaryzacji(_Sesja);
                Lista.DataSource = xModel.Pozycje;
            }
        }
        public RaportInwentaryzacji xModel
        {
            get => _xModel;
            set => _xModel = value;
        }

        private void Przycisk_PobierzDane_Click(object sender, EventArgs e)
        {
            // The list is cleared before the warehouse check, so with no warehouse selected the
            // grid ends up empty.
            xModel.Pozycje.Clear();

            Magazyn TMP = cmbMagazyn.Wybrany<Magazyn>();
            if (TMP == null) return;

            foreach (StanMagazynuOdpady_ViewModel Stan in Baza.Magazyn.StanMagazynuOdpady(0,
                DataOd.DateTime.ToString("yyyy-MM-dd"), DataDo.DateTime.ToString("yyyy-MM-dd"), TMP.Id.ToString()))
            {
                RaportInwentaryzacji_Pozycja Pozycja = new RaportInwentaryzacji_Pozycja(_Sesja);

                // StanPoprzedni comes from a second query with no start date and the same end
                // date, keeping the row whose code matches. Single throws if no row, or more than
                // one, has that code.
                Pozycja.StanPoprzedni = Baza.Magazyn.StanMagazynuOdpady(0, null, DataDo.DateTime.ToString("yyyy-MM-dd"), TMP.Id.ToString()).Single(p => p.KodWgKlasyfikacji == Stan.KodWgKlasyfikacji).Saldo;

                Pozycja.KodWgKlasyfikacji = Stan.KodWgKlasyfikacji;
                Pozycja.NazwaTowaru = Stan.NazwaTowaru;

                Pozycja.PrzyjeciaIlosc = Stan.PrzyjeciaIlosc;
                Pozycja.PrzyjeciaWartosc = Stan.PrzyjeciaWartosc;

                // This count depends only on the warehouse and the date range, so every position
                // gets the same value.
                Pozycja.IlosciSetek = Baza.SprzetElektryczny.IlePochodziZSiatek(TMP.Id,
                    DataOd.DateTime.ToString("yyyy-MM-dd"), DataDo.DateTime.ToString("yyyy-MM-dd"));

                Pozycja.RozchodyIlosc = Stan.RozchodyIlosc;
                Pozycja.RozchodyWartosc = Stan.RozchodyWartosc;

                Pozycja.StanKoncowyIlosc = Stan.Saldo;
                Pozycja.StanKoncowyWartosc = Stan.WartoscSaldo;

                Pozycja.Iros = Stan.Iros;
                Pozycja.Unit = Stan.Unit;

                xModel.Pozycje.Add(Pozycja);
            }
        }

        private void RaportInwentaryzacji_Okno_Load(object sender, EventArgs e)
        {
            // In each reader row, column 1 holds the id and column 2 the name shown in the combo.
            IDataReader OdczytDanych = Baza.Pracownik.PoliczDaneWgSlowa("Magazyn", "", "id", "Nazwa", false);

            while (OdczytDanych.Read())
            {
                int id = Convert.ToInt32(OdczytDanych.GetValue(1));
                AllemexApp.DodajPozycje(cmbMagazyn, OdczytDanych.GetValue(2).ToString(), id);
            }

            OdczytDanych.Close();

            xModel = _xModel;

            if (_xModel != null)
            {
                // The range covers the whole month of DataWystawienia. On day 17, subtracting 16
                // days gives day 1; one month later minus 17 days gives day 0 of the next month,
                // which is the last day of this month.
                DataOd.DateTime = xModel.DataWystawienia.AddDays(-xModel.DataWystawienia.Day + 1);
                DataDo.DateTime = xModel.DataWystawienia.AddMonths(1).AddDays(-xModel.DataWystawienia.Day);
            }

            PaskiNarzedzi.Images = AllemexApp.PaskiNarzedzi_Obrazy;
            AllemexApp.SzablonWydrukow(MenuPodgladWydruku, xModel, Wydruk_ItemClick);
        }
        private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The report is printed in preview mode with an empty UUID, and only when the menu
            // item passes the check.
            if (AllemexApp.Menu_SprawdzWydruk<RaportInwentaryzacji>(e.Item, sender))
            {
                xModel.Drukuj(true, string.Empty);
            }
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            xModel.Magazyn = cmbMagazyn.Wybrany<Magazyn>();
            xModel.Save();

            // Positions are saved one by one after the report itself, and the dialog then returns
            // OK.
            foreach (RaportInwentaryzacji_Pozycja Pozycja in xModel.Pozycje)
            {
                Pozycja.Save();
            }

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
