/*
 * Builds a weigh-ticket report for one customer group over a date range, shows it in a read-only
 * grid, and prints or previews the same rows. Load sets both date pickers to today and fills the
 * group combo with an empty entry followed by each distinct customer group name. The Utwórz raport
 * click checks that a group and both dates are chosen before UtworzRaport runs. UtworzRaport
 * queries active and archived tickets in three passes each and flattens them into PozycjaRaportu
 * rows held in Raport. The print items hand that list on with a template path.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Allemex.Odpady
{
    public partial class Raporty_KwitWagowy_GrupaKontrahentow : XtraForm
    {
        /// <summary>
        /// A flat row for the grid and the print template. Its property names must match the grid
        /// columns' FieldName values, or the renamed column shows empty.
        /// </summary>
        public class PozycjaRaportu
        {
            public string NumerDokumentu { get; set; }
            public string NazwaTowaru { get; set; }
            public string KodOdpadu { get; set; }
            public string ProduktOdpadowy { get; set; }
            public string Jednostka { get; set; }
            public DateTime DataWystawienia { get; set; }
            public decimal Masa { get; set; }
            public decimal Zanieczyszczenie { get; set; }
            public string Typ { get; set; }
            public string NumerRejestracyjny { get; set; }
        }

        /// <summary>
        /// Holds the rows from the last UtworzRaport call. It stays null until the first report is
        /// built, and each build replaces it with a new list.
        /// </summary>
        List<PozycjaRaportu> Raport;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Raporty_KwitWagowy_GrupaKontrahentow()
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Raporty_KwitWagowy_GrupaKontrahentow_Load(object sender, EventArgs e)
        {
            // Both dates start at today, so the DateTime check in the click handler passes without
            // any user input.
            DataOd.EditValue = DateTime.Today;
            DataDo.EditValue = DateTime.Today;
            // Clearing first means the combo holds only what this load adds. The empty entry added
            // next matches the empty EditValue, which the click handler treats as no choice.
            repositoryItemComboBox1.Items.Clear();
            GrupaKontrahenta.EditValue = "";
            repositoryItemComboBox1.Items.Add("");
            // GroupBy on the group name followed by taking the keys yields each name once, however
            // many customers share it. Customers with an empty group name are filtered out.
            foreach (var item in Session.DefaultSession.Query<Allemex.Kontrahenci.xKontrahent>().Where(w => (string)w.Grupa.NazwaGrupy != "" && w.Grupa != null).GroupBy(g => g.Grupa.NazwaGrupy).Select(s => s.Key))
                repositoryItemComboBox1.Items.Add(item);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UtworzRaport()
        {
            Raport = new List<PozycjaRaportu>();
            // These casts rely on the click handler having checked that both values are DateTime.
            // Calling this public method while a date editor is cleared would throw.
            DateTime DataOd_Edit = (DateTime)DataOd.EditValue;
            DateTime DataDo_Edit = (DateTime)DataDo.EditValue;
            //Aktywne
            var Aktywne_1 = Session.DefaultSession.Query<KwitWagowy>().Where(w =>w.Kontrahent.Grupa.NazwaGrupy == (string)GrupaKontrahenta.EditValue && w.DataWagowania.Date >= DataOd_Edit.Date && w.DataWagowania.Date <= DataDo_Edit.Date && w.Usunieto != true && w.Tara > w.Brutto && w.Wydrukowano == true && w.Typ == "PZ" && w.Wagowano == true && w.Tara != 0).ToList();
            // First pass: active, not deleted, printed PZ tickets that were weighed on the scale,
            // with non-zero tare, in the chosen group. Only date parts are compared, so both end
            // days are included and a ticket from late on the last day still counts. Masa is the
            // Brutto and Tara difference divided by 1000. Jednostka receives the customer's name.
            foreach (var item in Aktywne_1)
                Raport.Add(new PozycjaRaportu
                {
                    DataWystawienia = item.DataWagowania,
                    NazwaTowaru = item.NazwaTowaru,
                    NumerDokumentu = item.NumerPelny,
                    Masa = (item.Brutto - item.Tara) / 1000,
                    NumerRejestracyjny = item.NumerRejestracyjny,
                    Zanieczyszczenie = item.Zanieczyszczenie,
                    KodOdpadu = item.KodOdpadu,
                    ProduktOdpadowy = item.ProduktOdpadowy,
                    Jednostka = item.Kontrahent.Nazwa,
                    Typ = item.Typ
                });

            var Aktywne_2 = Session.DefaultSession.Query<KwitWagowy>().Where(w =>w.Kontrahent.Grupa.NazwaGrupy == (string)GrupaKontrahenta.EditValue && w.DataWagowania.Date >= DataOd_Edit.Date && w.DataWagowania.Date <= DataDo_Edit.Date && w.Usunieto != true && w.Tara > w.Brutto && w.Wydrukowano == true && w.Typ == "PZ" && w.Wagowano == false && w.Tara != 0).ToList();
            // Differs from the first pass only in Wagowano being false. Masa then takes WagaReczna
            // as stored, with no division by 1000.
            foreach (var item in Aktywne_2)
                Raport.Add(new PozycjaRaportu
                {
                    DataWystawienia = item.DataWagowania,
                    NazwaTowaru = item.NazwaTowaru,
                    NumerDokumentu = item.NumerPelny,
                    Masa = item.WagaReczna,
                    NumerRejestracyjny = item.NumerRejestracyjny,
                    Zanieczyszczenie = item.Zanieczyszczenie,
                    KodOdpadu = item.KodOdpadu,
                    ProduktOdpadowy = item.ProduktOdpadowy,
                    Jednostka = item.Kontrahent.Nazwa,
                    Typ = item.Typ
                });

            var Aktywne_3 = Session.DefaultSession.Query<KwitWagowy>().Where(w => w.Kontrahent.Grupa.NazwaGrupy == (string)GrupaKontrahenta.EditValue && w.DataWagowania.Date >= DataOd_Edit.Date && w.DataWagowania.Date <= DataDo_Edit.Date && w.Usunieto != true && w.Tara > w.Brutto && w.Wydrukowano == true && w.Typ == "PDS" && w.Tara != 0).ToList();
            // PDS tickets are taken whether or not they were weighed. Their Masa always comes from
            // Brutto and Tara divided by 1000.
            foreach (var item in Aktywne_3)
                Raport.Add(new PozycjaRaportu
                {
                    DataWystawienia = item.DataWagowania,
                    NazwaTowaru = item.NazwaTowaru,
                    NumerDokumentu = item.NumerPelny,
                    Masa = (item.Brutto - item.Tara) / 1000,
                    NumerRejestracyjny = item.NumerRejestracyjny,
                    Zanieczyszczenie = item.Zanieczyszczenie,
                    KodOdpadu = item.KodOdpadu,
                    ProduktOdpadowy = item.ProduktOdpadowy,
                    Jednostka = item.Kontrahent.Nazwa,
                    Typ = item.Typ

                });

            //Zarchiwizowane
            var Zarchiwizowane_1 = Session.DefaultSession.Query<KwitWagowy_Archiwum>().Where(w => w.Kontrahent.Grupa.NazwaGrupy == (string)GrupaKontrahenta.EditValue && w.DataWagowania.Date >= DataOd_Edit.Date && w.DataWagowania.Date <= DataDo_Edit.Date && w.Usunieto != true && w.Tara > w.Brutto && w.Wydrukowano == true && w.Typ == "PZ" && w.Wagowano == true && w.Tara != 0).ToList();
            // The three archive passes repeat the active ones on KwitWagowy_Archiwum with the same
            // filters and mapping. Rows are appended in pass order and not sorted here.
            foreach (var item in Zarchiwizowane_1)
                Raport.Add(new PozycjaRaportu
                {
                    DataWystawienia = item.DataWagowania,
                    NazwaTowaru = item.NazwaTowaru,
                    NumerDokumentu = item.NumerPelny,
                    Masa = (item.Brutto - item.Tara) / 1000,
                    NumerRejestracyjny = item.NumerRejestracyjny,
                    Zanieczyszczenie = item.Zanieczyszczenie,
                    KodOdpadu = item.KodOdpadu,
                    ProduktOdpadowy = item.ProduktOdpadowy,
                    Jednostka = item.Kontrahent.Nazwa,
                    Typ = item.Typ
                });

            var Zarchiwizowane_2 = Session.DefaultSession.Query<KwitWagowy_Archiwum>().Where(w => w.Kontrahent.Grupa.NazwaGrupy == (string)GrupaKontrahenta.EditValue && w.DataWagowania.Date >= DataOd_Edit.Date && w.DataWagowania.Date <= DataDo_Edit.Date && w.Usunieto != true && w.Tara > w.Brutto && w.Wydrukowano == true && w.Typ == "PZ" && w.Wagowano == false && w.Tara != 0).ToList();
            foreach (var item in Zarchiwizowane_2)
                Raport.Add(new PozycjaRaportu
                {
                    DataWystawienia = item.DataWagowania,
                    NazwaTowaru = item.NazwaTowaru,
                    NumerDokumentu = item.NumerPelny,
                    Masa = item.WagaReczna,
                    NumerRejestracyjny = item.NumerRejestracyjny,
                    Zanieczyszczenie = item.Zanieczyszczenie,
                    KodOdpadu = item.KodOdpadu,
                    ProduktOdpadowy = item.ProduktOdpadowy,
                    Jednostka = item.Kontrahent.Nazwa,
                    Typ = item.Typ
                });

            var Zarchiwizowane_3 = Session.DefaultSession.Query<KwitWagowy_Archiwum>().Where(w => w.Kontrahent.Grupa.NazwaGrupy == (string)GrupaKontrahenta.EditValue && w.DataWagowania.Date >= DataOd_Edit.Date && w.DataWagowania.Date <= DataDo_Edit.Date && w.Usunieto != true && w.Tara > w.Brutto && w.Wydrukowano == true && w.Typ == "PDS" && w.Tara != 0).ToList();
            foreach (var item in Zarchiwizowane_3)
                Raport.Add(new PozycjaRaportu
                {
                    DataWystawienia = item.DataWagowania,
                    NazwaTowaru = item.NazwaTowaru,
                    NumerDokumentu = item.NumerPelny,
                    Masa = (item.Brutto - item.Tara) / 1000,
                    NumerRejestracyjny = item.NumerRejestracyjny,
                    Zanieczyszczenie = item.Zanieczyszczenie,
                    KodOdpadu = item.KodOdpadu,
                    ProduktOdpadowy = item.ProduktOdpadowy,
                    Jednostka = item.Kontrahent.Nazwa,
                    Typ = item.Typ

                });

            //Lista
            Lista.BeginUpdate();
            // BeginUpdate and EndUpdate hold off repainting until the grid is rebound to the new
            // list.
            Lista.DataSource = null;
            Lista.DataSource = Raport;
            Lista.EndUpdate();
            // Collapses any grouping the user set up, so each fresh report opens folded.
            WidokListy.CollapseAllGroups();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przycisk_UtworzRaport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both null and the empty combo entry count as no group chosen, and both stop with the
            // same message.
            if (GrupaKontrahenta.EditValue == null)
            {
                XtraMessageBox.Show("Musisz wybrać grupę kontrahenta",
                       @"Informacja", System.Windows.Forms.MessageBoxButtons.OK,
                       System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            else if ((string)GrupaKontrahenta.EditValue == "")
            {
                XtraMessageBox.Show("Musisz wybrać grupę kontrahenta",
                      @"Informacja", System.Windows.Forms.MessageBoxButtons.OK,
                      System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }


            // The DateTime test turns away a cleared date editor before UtworzRaport casts the
            // values.
            if (!(DataOd.EditValue is DateTime) || !(DataDo.EditValue is DateTime))
            {
                XtraMessageBox.Show("Musisz wybrać zakres dat",
                      @"Informacja", System.Windows.Forms.MessageBoxButtons.OK,
                      System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            UtworzRaport();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes the list from the last build together with the template. The final argument
            // is false here and true for the preview item, which is the only difference between
            // the two.
            DrukujRaport(Raport, "Szablony/Raporty/Raport_KwityWagowe_GrupaKontrahentow.repx", false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            DrukujRaport(Raport, "Szablony/Raporty/Raport_KwityWagowe_GrupaKontrahentow.repx", true);
        }
    }
}
