/*
 * Lets the user fetch KEO_ViewModel records from the BDO service for one or more checked sites,
 * then narrow them by waste code, site and year. The caller fills MiejscaDzialalnosci, and may
 * preset xModel and KodOdpadu, before the form loads. Load turns the sites into checkable items
 * and checks all of them. Pobierz passes each checked site through PobierzDane and
 * PobierzDokumentyOddzialu, which query the service, drop records with a repeated NumerID, hand
 * the rest to AddToXDane and remember the site in wybranyOddzial. OK then filters Dane by that
 * site, KodOdpadu and Rok into model, which xModel exposes to the grid.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki.BDO.ViewModel;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Dodatki.BDO.GUI
{
    public partial class BDO_PobieranieKEO : Allemex.Dodatki.Interfejs.dsXtraForm
    {
        /// <summary>
        /// Sites supplied by the caller; both Load and Pobierz read them.
        /// </summary>
        List<Oddzial_ViewModel> miejscaDzialalnosci;
        /// <summary>
        /// Set by the caller or by OK; while it is null, xModel falls back to Dane.
        /// </summary>
        List<KEO_ViewModel> model;
        bool kontoTestowe;
        string kodOdpadu;
        /// <summary>
        /// Zero means OK applies no year filter.
        /// </summary>
        int filtrRok;
        /// <summary>
        /// Site whose identifiers OK filters by; each successful fetch overwrites it, so after
        /// fetching several sites it holds the last one in the loop.
        /// </summary>
        Oddzial_ViewModel wybranyOddzial;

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

        List<KEO_ViewModel> Dane;

        /// <summary>
        /// Once OK assigns model, later reads return the filtered list instead of Dane.
        /// </summary>
        public List<KEO_ViewModel> xModel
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

        public string KodOdpadu
        {
            get
            {
                return kodOdpadu;
            }
            set
            {
                kodOdpadu = value;
            }
        }

        public int Filtr_Rok
        {
            get
            {
                return filtrRok;
            }
            set
            {
                filtrRok = value;
            }
        }

        public Oddzial_ViewModel SelectedBranch
        {
            get { return wybranyOddzial; }
            set { wybranyOddzial = value; }
        }

        public BDO_PobieranieKEO()
        {
            InitializeComponent();
            Load += BDO_PobieranieKEO_Load;

        }
        private void BDO_PobieranieKEO_Load(object sender, EventArgs e)
        {
                Szukaj_Numer.Text = "";

                cmbMiejsceDzialanosci_Wybierz_Click(null, EventArgs.Empty);

                cmbMiejsceDzialalnosci.Properties.Items.Clear();

            // Without a site list the box stays empty.
            if (miejscaDzialalnosci != null)
            {
                // Only sites with a non-empty NUMERINWENTARZOWY become items, and the item text is
                // that number, which Pobierz matches back to the sites.
                cmbMiejsceDzialalnosci.Properties.Items.AddRange(miejscaDzialalnosci.Where(p => !string.IsNullOrEmpty(p.Naglowki.NUMERINWENTARZOWY)).Select(p => $@"{p.Naglowki.NUMERINWENTARZOWY}").ToArray());

                // Every site starts checked, so Pobierz fetches all of them unless the user
                // unchecks some.
                cmbMiejsceDzialalnosci.CheckAll();
            }

                WidokListy.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightGreen;
                WidokListy.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;

                WidokListy.FocusedRowHandle = 0;

            // Preloads the waste code the caller set, so the first OK filters by it unless the
            // user edits the box.
            Szukaj_KodOdpadu.Text = KodOdpadu;

            // Binds model rather than Dane, so the grid shows only what the caller preset through
            // xModel, and nothing while model is null.
            Lista.DataSource = model;
        }

        /// <summary>
        /// Returns true when the fetch succeeds. On any exception it logs the message, the
        /// exception as JSON, the site, and the last BDO request and response, shows an error
        /// naming the site's NUMERINWENTARZOWY, and returns false, so one failing site does not
        /// stop the loop in Pobierz.
        /// </summary>
        bool PobierzDane(Oddzial_ViewModel vOddzial)
        {
            try
            {
                return PobierzDokumentyOddzialu(vOddzial);
            }
            catch (Exception ex)
            {
                string greskaPobieranie = $"Błąd podczas pobierania oddziału : {vOddzial.Naglowki.NUMERINWENTARZOWY}";
                Object[] ostatniBlad =
                        {
                            KEP_ImportowanieXmlBLL.ImportJsonBLL.GetJson(ex),
                            vOddzial,
                            new
                            {
                                OstanieZapytanieBDO = Klasy.KlasaApi.OstanieZapytanieBDO,
                                OstatniaOdpowiedzBDO = Klasy.KlasaApi.OstatniaOdpowiedzBDO,
                                Nazwa = "BDO_PobieranieKEP".ToLower()
                            }
                        };
                Helpers.WpiszBlad(ex.Message, "kep_blad", ostatniBlad);

                Helpers.ShowInfoError(greskaPobieranie, "OSTATNIE ZAPYTANIE BDO");
            }
            return false;
        }

        private void Przycisk_Pobierz_Click(object sender, EventArgs e)
        {
            try
            {
                // The "Pobierz wszystkie" check box sets kontoTestowe; no other code in this form
                // reads it.
                kontoTestowe = Ustawienia_PobierzWszystkie.Checked;

                // OK reads Rok again before it filters, so this value is overwritten there.
                Filtr_Rok = (int)Rok.Value;

                List<string> Wybrane = [];
                
                // Collects the text of every checked item, which are the NUMERINWENTARZOWY strings
                // added in Load.
                cmbMiejsceDzialalnosci.Properties.Items.Cast<CheckedListBoxItem>().ToList().ForEach(i =>
                {
                    if (i.CheckState == CheckState.Checked)
                        Wybrane.Add(i.Value.ToString());
                });

                // Every site whose number is checked matches, including sites that share a number.
                // For example, checking "A" when two sites carry "A" fetches both.
                List<Oddzial_ViewModel> DaneOdzial = miejscaDzialalnosci.Where(p => p.Naglowki.NUMERINWENTARZOWY != null && Wybrane.Contains(p.Naglowki.NUMERINWENTARZOWY)).ToList();

                foreach (Oddzial_ViewModel vOddzial in DaneOdzial)
                {
                    // Sites without an IDENTYFIKATOR are skipped and never become wybranyOddzial.
                    if (vOddzial.IDENTYFIKATOR != null)
                    {
                        try
                        {
                            PobierzDane(vOddzial);
                        }
                        catch(Exception ex)
                        {

                        }
                    }
                }

                // Shows model if the caller or an earlier OK set it; otherwise Dane.
                Lista.DataSource = xModel;
                Lista.ForceInitialize();
                WidokListy.BestFitColumns();
            }
            catch (Exception ex)
            {
                Helpers.WpiszBlad(ex.Message, "bdo_pobieraniekeo_przycisk_pobierz_click", ex);

                Helpers.ShowInfoError(ex.Message, @"Informacja");
            }
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            try
            {
                KodOdpadu = Szukaj_KodOdpadu.Text;
                Lista.DataSource = xModel;

                List<KEO_ViewModel> listPom;



                // Four cases, depending on whether a waste code was entered and whether
                // wybranyOddzial has an IDENTYFIKATOR. Every case starts from Dane, so repeated OK
                // clicks do not compound earlier filters.
                if (!string.IsNullOrEmpty(KodOdpadu))
                {
                    if (wybranyOddzial != null && !string.IsNullOrEmpty(wybranyOddzial.IDENTYFIKATOR))
                    {
                        // Records of type "2" match on the site's IDENTYFIKATOR, and type "1" on
                        // its IDENTYFIKATORODDZIALUWYTWARZAJACEGO. The waste code must equal
                        // KODODPADU exactly, case included.
                        listPom = Dane.Where(p => ((p.TYP == "2" && p.IDENTYFIKATORODDZIALU == wybranyOddzial.IDENTYFIKATOR) || (p.TYP == "1" && p.IDENTYFIKATORODDZIALU == wybranyOddzial.Naglowki.IDENTYFIKATORODDZIALUWYTWARZAJACEGO)) && (p.KODODPADU == KodOdpadu)).ToList();
                    }
                    else
                    {
                        listPom = Dane.Where(p => (p.KODODPADU == KodOdpadu)).ToList();
                    }

                }
                else
                {
                    if (wybranyOddzial != null && !string.IsNullOrEmpty(wybranyOddzial.IDENTYFIKATOR))
                    {
                        listPom = Dane.Where(p => ((p.TYP == "2" && p.IDENTYFIKATORODDZIALU == wybranyOddzial.IDENTYFIKATOR) || (p.TYP == "1" && p.IDENTYFIKATORODDZIALU == wybranyOddzial.Naglowki.IDENTYFIKATORODDZIALUWYTWARZAJACEGO))).ToList();
                    }
                    else
                    {
                        // Copies Dane, so the list stored in model is separate from Dane.
                        listPom = Dane.Where(p => true).ToList();
                    }

                }
                Filtr_Rok = (int)(Rok.Value);

                // A year of 0 keeps every year; any other value keeps only records whose ROK
                // equals it.
                if (Filtr_Rok != 0)
                {
                    listPom = listPom.Where(p => (p.ROK == Filtr_Rok)).ToList();
                }

                // Stored in model, so xModel returns the filtered list from now on.
                xModel = listPom;

                Lista.DataSource = xModel;
                Lista.ForceInitialize();
                WidokListy.BestFitColumns();
            }
            catch (Exception ex)
            {
                Helpers.WpiszBlad(ex.Message, "bdo_pobieraniekeo_przycisk_ok_click", ex);

                Helpers.ShowInfoError(ex.Message, @"Informacja");
            }
        }

        private void cmbMiejsceDzialanosci_Wybierz_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Helpers.WpiszBlad(ex.Message, "bdo_pobieraniekeo_cmbMiejsceDzialanosci_Wybierz_KeyDown", ex);

                Helpers.ShowInfoError(ex.Message, @"Informacja");
            }
        }

        /// <summary>
        /// First requests the site's own records by Identyfikator. It then requests records for the
        /// other sites that share its NUMERINWENTARZOWY, using their Naglowki.IDENTYFIKATOR.
        /// </summary>
        private bool PobierzDokumentyOddzialu(Oddzial_ViewModel vOddzial)
        {
            string IdentyfikatorOddzialu = vOddzial.Identyfikator;
            string NUMERINWENTARZOWY = vOddzial.Naglowki.NUMERINWENTARZOWY;

            List<Oddzial_ViewModel> DaneOdzial = miejscaDzialalnosci.Where(p => p.Naglowki.NUMERINWENTARZOWY == NUMERINWENTARZOWY).ToList();

            List<KEO_ViewModel> listPomcja = [];


            var responseInneOddzialy = Api.Stacja.BDO_KEO_GET(IdentyfikatorOddzialu);

            // A null response counts as no records.
            listPomcja.AddRange(responseInneOddzialy ?? []);

            // DaneOdzial contains the site itself, so only a count above one means other sites
            // share its number.
            if (DaneOdzial.Count > 1)
            {
                foreach (var item in DaneOdzial.Where(p => p.Identyfikator != IdentyfikatorOddzialu))
                {
                    var response = Api.Stacja.BDO_KEO_GET(item.Naglowki.IDENTYFIKATOR);

                    listPomcja.AddRange(response ?? []);
                }
            }

            // Keeps the first record seen for each NumerID, so the site's own record wins over
            // another site's. For example, own records 1 and 2 plus other records 2 and 3 give 1,
            // 2 (own) and 3.
            List<KEO_ViewModel> DanePom = [.. listPomcja.GroupBy(p => p.NumerID).Select(g => g.First())];

            AddToXDane(DanePom);

            // Reached only when no call threw, so a failed site never becomes the filter site.
            wybranyOddzial = vOddzial;

            return true;
        }
    }
}
