/*
 * Fetches KEOK_ViewModel records from the BDO service for one chosen site, optionally keeping only
 * one commune, and lets the user filter them by number. The caller fills MiejscaDzialalnosci
 * before the form loads. Load lists their NUMERINWENTARZOWY values in a single-choice box and
 * empties the commune box. Pobierz resolves the chosen item back to its site, queries by
 * IDENTYFIKATORODDZIALUWYTWARZAJACEGO, passes the commune-filtered result to AddToXDane and shows
 * a copy of Dane. OK then narrows Dane by NUMER into model.
 */
using Allemex.Dodatki.BDO.ViewModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Dodatki.BDO.GUI
{
    public partial class BDO_PobieranieKEOK : Allemex.Dodatki.Interfejs.dsXtraForm
    {
        List<Oddzial_ViewModel> miejscaDzialalnosci;
        List<Gmina_ViewModel> gminy;
        List<KEOK_ViewModel> model;
        Oddzial_ViewModel wybraneMiejsce;
        bool kontoTestowe;

        public List<Oddzial_ViewModel> MiejscaDzialalnosci
        {
            get
            {
                return miejscaDzialalnosci;
            }
            set
            {
                miejscaDzialalnosci = value;
            }
        }

        public List<Gmina_ViewModel> Gminy
        {
            get
            {
                return gminy;
            }
            set
            {
                gminy = value;
            }
        }
        /// <summary>
        /// Read by Load, Pobierz and OK once AddToXDane has been called.
        /// </summary>
        List<KEOK_ViewModel> Dane;

        public List<KEOK_ViewModel> xModel
        {
            get
            {
                return model ?? Dane;
            }
            set
            {
                model = value;
            }
        }
        public Oddzial_ViewModel WybraneMiejsce
        {
            get
            {
                return wybraneMiejsce;
            }
            set
            {
                wybraneMiejsce = value;
            }
        }

        public bool KontoTestowe
        {
            get
            {
                return kontoTestowe;
            }
            set
            {
                kontoTestowe = value;
            }
        }

        public BDO_PobieranieKEOK()
        {
            InitializeComponent();
            Load += BDO_PobieranieKEOK_Load;
        }

        private void BDO_PobieranieKEOK_Load(object sender, EventArgs e)
        {
            // An empty string rather than null lets Pobierz call ToString on EditValue, and it
            // leaves the commune filter off.
            cmbGmina.EditValue = string.Empty;

            cmbMiejsceDzialalnosci.Properties.Items.Clear();

            // MiejscaDzialalnosci must be set before the form loads, or Where throws here. Sites
            // with an empty number are left out.
            cmbMiejsceDzialalnosci.Properties.Items.AddRange(miejscaDzialalnosci.Where(p => !string.IsNullOrEmpty(p.Naglowki.NUMERINWENTARZOWY)).Select(p => $@"{p.Naglowki.NUMERINWENTARZOWY}").ToArray());

            WidokListy.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightGreen;
            WidokListy.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;

            Lista.DataSource = Dane;
        }

        private void Przycisk_Pobierz_Click(object sender, EventArgs e)
        {
            try
            {
                // No site is known before the register lists them: the register is asked for the
                // sites, and its failure is caught below and shown to the user.
                if (cmbMiejsceDzialalnosci.SelectedItem == null && (MiejscaDzialalnosci == null || MiejscaDzialalnosci.Count == 0))
                    MiejscaDzialalnosci = Allemex.Odpady.GUI.Raporty.BDO.BDO_DostepneDane.PobierzMiejscaDzialalnosci();
                // Runs even after the sites were fetched above: the user must still pick an item,
                // and if none is picked nothing is requested.
                if (cmbMiejsceDzialalnosci.SelectedItem == null)
                {
                    Helpers.ShowInfoError("Wybierz miejsce działalności.", @"Informacja");
                    return;
                }
                string SymbolOddzialu = cmbMiejsceDzialalnosci.SelectedItem.ToString();
                string SymbolGminy = cmbGmina.EditValue.ToString();

                // Takes the first site with the chosen number; other sites that share it are not
                // queried.
                Oddzial_ViewModel vOddzial = MiejscaDzialalnosci.FirstOrDefault(a => a.Naglowki.NUMERINWENTARZOWY == SymbolOddzialu);

                string IdentyfikatorOddzialu = vOddzial.Naglowki.IDENTYFIKATORODDZIALUWYTWARZAJACEGO;

                var responseInneOddzialy = Api.Stacja.BDO_KEOK_GET(IdentyfikatorOddzialu);

                // With a commune entered, keeps only records whose KodTerytGmina equals the commune
                // box text exactly, so the box must hold the code as the service returns it.
                List<KEOK_ViewModel> DanePom = (responseInneOddzialy ?? []).Where(a => string.IsNullOrEmpty(SymbolGminy) || a.KodTerytGmina == SymbolGminy).ToList();

                AddToXDane(DanePom);

                // Shows a copy of Dane, so OK can replace model without changing Dane.
                xModel = Dane.ToList();


                Lista.DataSource = xModel;
                Lista.ForceInitialize();
                WidokListy.BestFitColumns();

            }
            catch (Exception ex)
            {
                Helpers.WpiszBlad(ex.Message, "bdo_pobieraniekeok_przycisk_pobierz_click", ex);

                Helpers.ShowInfoError(ex.Message, @"Informacja");
            }
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // NUMER must equal the search text exactly. An empty box shows a copy of all of
                // Dane. Each click starts again from Dane.
                string Szukaj = Szukaj_Numer.Text;

                if (!string.IsNullOrEmpty(Szukaj))
                {
                    xModel = Dane.Where(a => a.NUMER == Szukaj).ToList();
                }
                else
                {
                    xModel = Dane.Where(a => true).ToList();
                }

                Lista.DataSource = xModel;
                Lista.ForceInitialize();
                WidokListy.BestFitColumns();
            }
            catch (Exception ex)
            {
                Helpers.WpiszBlad(ex.Message, "bdo_pobieraniekeok_przycisk_ok_click", ex);

                Helpers.ShowInfoError(ex.Message, @"Informacja");
            }
        }

        #region ::  Właściwości - Wygląd i Zachowanie  ::
        /// <summary>
        /// The Delete button clears the commune so the next Pobierz keeps every commune; rows
        /// already shown stay as they are.
        /// </summary>
        private void cmbGmina_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
                cmbGmina.EditValue = string.Empty;
        }
        #endregion
    }
}
