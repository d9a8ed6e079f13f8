/*
 * Fetches KEP_ViewModel records from the BDO service for the chosen site and for other sites that
 * share its NUMERINWENTARZOWY, then filters them by year. The caller fills MiejscaDzialalnosci
 * before the form loads, and Load lists their numbers in a single-choice box. Pobierz resolves the
 * chosen number to a site, stores it in SelectedBranch, queries the service, drops records with a
 * repeated NumerID, passes the rest to AddToXDane and shows a copy of Dane. OK keeps only the Dane
 * records whose ROK equals the Rok box and stores them in model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Allemex.Dodatki.BDO.ViewModel;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Dodatki.BDO.GUI
{
    public partial class BDO_PobieranieKEP : Allemex.Dodatki.Interfejs.dsXtraForm
    {
        /// <summary>
        /// Read after AddToXDane and bound to the grid on load.
        /// </summary>
        List<KEP_ViewModel> Dane;
        List<Oddzial_ViewModel> miejscaDzialalnosci;
        List<KEP_ViewModel> model;
        Oddzial_ViewModel wybranyOddzial;
        int wybranyRok;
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
        public List<KEP_ViewModel> xModel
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

        public Oddzial_ViewModel SelectedBranch
        {
            get 
            {
                return wybranyOddzial; 
            }
            set 
            {
                wybranyOddzial = value; 
            }
        }

        public int WybranyRok
        {
            get
            {
                return wybranyRok;
            }
            set
            {
                wybranyRok = value;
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

        public BDO_PobieranieKEP()
        {
            InitializeComponent();
            Load += BDO_PobieranieKEP_Load;

        }

        private void BDO_PobieranieKEP_Load(object sender, EventArgs e)
        {
            // Lists every site, including those with an empty number. The box is not cleared
            // first, so items are added on each Load.
            cmbMiejsceDzialalnosci.Properties.Items.AddRange(miejscaDzialalnosci.Select(p => $@"{p.Naglowki.NUMERINWENTARZOWY}").ToArray());
            WidokListy.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightGreen;
            WidokListy.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            Lista.DataSource = Dane;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            try
            {
                Lista.DataSource = xModel;

                // Zero gets no special case here: a Rok of 0 keeps only records whose ROK is 0.
                WybranyRok = (int)Rok.Value;

                    // Always filters from Dane, so changing the year widens the list as well as
                    // narrowing it.
                    xModel = Dane.Where(p => (p.ROK == WybranyRok)).ToList();
                
                Lista.DataSource = xModel;
                Lista.ForceInitialize();
                WidokListy.BestFitColumns();
            }
            catch (Exception ex)
            {
                Helpers.WpiszBlad(ex.Message, "bdo_pobieraniekep_przycisk_ok_click", ex);

                Helpers.ShowInfoError(ex.Message, @"Informacja");
            }
        }

        private void Przycisk_Pobierz_Click(object sender, EventArgs e)
        {
            try
            {                
                // With nothing chosen, EditValue is null; the exception is caught below and shown.
                string SymbolOddzialu = cmbMiejsceDzialalnosci.EditValue.ToString();

                Oddzial_ViewModel vOddzial = MiejscaDzialalnosci.FirstOrDefault(a => a.Naglowki.NUMERINWENTARZOWY == SymbolOddzialu);

                // The first request uses IDENTYFIKATORODDZIALUWYTWARZAJACEGO as the identifier.
                string IdentyfikatorOddzialu = vOddzial.Naglowki.IDENTYFIKATORODDZIALUWYTWARZAJACEGO;
                string NUMERINWENTARZOWY = vOddzial.Naglowki.NUMERINWENTARZOWY;

                List<Oddzial_ViewModel> DaneOdzial = miejscaDzialalnosci.Where(p => p.Naglowki.NUMERINWENTARZOWY == NUMERINWENTARZOWY).ToList();

                SelectedBranch = miejscaDzialalnosci.Where(p => p.Naglowki.NUMERINWENTARZOWY == SymbolOddzialu).FirstOrDefault();

                List<KEP_ViewModel> listPomcja = [];

                var responseInneOddzialy = Api.Stacja.BDO_KEP_GET(IdentyfikatorOddzialu);

                listPomcja.AddRange(responseInneOddzialy ?? []);

                if (DaneOdzial.Count > 1)
                {
                    // Skips sites whose Identyfikator equals that first identifier and queries
                    // each remaining site by its Naglowki.IDENTYFIKATOR.
                    foreach (var item in DaneOdzial.Where(p => p.Identyfikator != IdentyfikatorOddzialu))
                    {
                        var response = Api.Stacja.BDO_KEP_GET(item.Naglowki.IDENTYFIKATOR);

                        listPomcja.AddRange(response ?? []);
                    }
                }

                // Keeps the first record for each NumerID, so the first response's copy wins over
                // later ones.
                List<KEP_ViewModel> DanePom = [.. listPomcja.GroupBy(p => p.NumerID).Select(g => g.First())];
                
                AddToXDane(DanePom);

                xModel = Dane.ToList();

                Lista.DataSource = xModel;
                Lista.ForceInitialize();
                WidokListy.BestFitColumns();

                // Tests all of Dane, not just this fetch, so the message appears only when nothing
                // has been gathered at all.
                if (Dane.Count == 0)
                {
                    Helpers.ShowInfoError(@"Nie znaleziono dokumentów w wybranym okresie !", @"Informacja");
                }
            }

            catch (Exception ex)
            {
                Helpers.WpiszBlad(ex.Message, "bdo_pobieraniekep_przycisk_pobierz_click", ex);

                Helpers.ShowInfoError(ex.Message, @"Informacja");
            }
        }
    }
}
