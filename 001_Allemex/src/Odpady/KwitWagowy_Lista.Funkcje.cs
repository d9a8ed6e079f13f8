using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady
{
    /// <summary>
    /// The rest of the weighing ticket list: reading the tickets as the view items say, the
    /// printouts, reports, exports, the stock document made from a ticket and the import from
    /// another database.
    /// </summary>
    public partial class KwitWagowy_Lista
    {
        /// <summary>
        /// Reads the tickets of the program's session anew, newest first, keeping those the pressed
        /// view items let through: the archive (all / without / only), the current month, persons
        /// (a contractor with a PESEL) or companies (with a NIP), and tickets without a stock document.
        /// </summary>
        private void Reload()
        {
            IEnumerable<KwitWagowy> kwity = new XPCollection<KwitWagowy>(Session.DefaultSession);
            if (MenuWidok_BezArchiwum.Down) kwity = kwity.Where(k => !k.Archiwum);
            if (MenuWidok_TylkoArchiwum.Down) kwity = kwity.Where(k => k.Archiwum);
            if (MenuWidok_OkresCzasu.Down)
            {
                var od = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                kwity = kwity.Where(k => k.DataWystawienia >= od);
            }
            if (MenuWidok_OsobyFizyczne.Down) kwity = kwity.Where(k => !string.IsNullOrEmpty(k.Kontrahent?.Pesel));
            if (MenuWidok_Firmy.Down) kwity = kwity.Where(k => !string.IsNullOrEmpty(k.Kontrahent?.NIP));
            if (MenuWidok_BezDokumentuMagazynowego.Down) kwity = kwity.Where(k => k.DokumentMagazynowy == null);
            WidokDrzewa.DataSource = kwity.OrderByDescending(k => k.DataWystawienia).ToList();
        }

        /// <summary>The scale connection settings: the list of weighing meters.</summary>
        private void Ustawienia_Polaczenie()
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.Waga.MiernikWagowy_Lista());
        }

        /// <summary>Prints the list as it is shown.</summary>
        private void WyswietlListe()
        {
            WidokDrzewa.Print();
        }

        /// <summary>The print preview of the list (in the ribbon preview when asked).</summary>
        private void PodgladListy(bool Wstazka)
        {
            if (Wstazka) WidokDrzewa.ShowRibbonPrintPreview(); else WidokDrzewa.ShowPrintPreview();
        }

        /// <summary>The weighing report of the ticket lines (per day and kind).</summary>
        private void RaportDzienny()
        {
            Allemex.Program.OtworzOknoNaKarcie(new Raporty_KwitWagowy_PozycjeDokumentow());
        }

        /// <summary>The weighings of a chosen contractor group in a period.</summary>
        private void RaportDlaOkresu()
        {
            Allemex.Program.OtworzOknoNaKarcie(new Raporty_KwitWagowy_GrupaKontrahentow());
        }

        /// <summary>Prints the label of the focused ticket on the label printer.</summary>
        private void Etykieta()
        {
            var xDokument = (KwitWagowy)WidokDrzewa.GetFocusedRow();
            if (xDokument == null) return;
            KwitWagowy.SprawdzWydruki();
            xDokument.Drukuj(false, xDokument.UUID);
        }

        /// <summary>The scale's monitor, showing the weight read from the meter.</summary>
        private void TabloMonitor()
        {
            new Allemex.Dodatki.Waga.MiernikWagowy_Monitor().Show();
        }

        /// <summary>
        /// Makes the WZ waste document of the focused ticket: its parties, warehouse and date, a
        /// line per ticket line with the line's net mass, numbered by its series; the ticket then
        /// points at the document. A ticket that has a stock document gets no second one.
        /// </summary>
        private void GenerujDokMag()
        {
            WidokDrzewa.PostEditor(); WidokDrzewa.UpdateCurrentNode();
            var xDokument = (KwitWagowy)WidokDrzewa.GetFocusedRow();
            if (xDokument == null) return;
            if (xDokument.DokumentMagazynowy != null)
            {
                MessageBox.Show("Kwit wagowy ma już dokument magazynowy " + xDokument.DokumentMagazynowy + ".", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            xDokument.GenerujWZ();
            xDokument.ZapiszWykonane();
            Reload();
        }

        /// <summary>
        /// Makes the equipment receipt (PZ Sprzęt) of each selected ticket without a stock document,
        /// stored and numbered as its window stores one (PWSprzet.Zapisz); the ticket then points at
        /// it and is marked processed (Przetworzony). The numbers made are shown (or that none was).
        /// </summary>
        private void PrzetworzZSEiE()
        {
            WidokDrzewa.PostEditor(); WidokDrzewa.UpdateCurrentNode();
            var numery = new List<string>();
            foreach (var wybrany in WidokDrzewa.GetSelectedObjects<KwitWagowy>().Where(k => k.DokumentMagazynowy == null))
            {
                var sesja = new UnitOfWork(wybrany.Session.DataLayer);
                var kwit = sesja.GetObjectByKey<KwitWagowy>(wybrany.Id);
                var pz = kwit.NowyPZSprzet(sesja);
                pz.Zapisz();
                sesja.CommitChanges();
                kwit.UstawDokumentMagazynowy(Allemex.Dodatki.TypDokumentu.PZSprzet, pz.Id, pz.Numer, pz.DataWystawienia);
                kwit.Przetworzony = true;
                kwit.ZapiszWykonane();
                numery.Add(pz.Numer);
            }
            Reload();
            MessageBox.Show(numery.Count > 0 ? "Utworzono dokumenty PZ Sprzęt: " + string.Join(", ", numery) + "." : "Wybrane kwity wagowe mają już dokumenty magazynowe.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Writes the selected tickets' lines for the Symfonia accounting import: date, ticket
        /// number, the contractor's NIP and name, the goods code and name, net mass, unit, net
        /// price and value.
        /// </summary>
        private void ZapiszDoSymfonii()
        {
            var wiersze = new List<string[]> { new[] { "Data", "Numer", "NIP", "Kontrahent", "KodTowaru", "NazwaTowaru", "MasaNetto", "Jednostka", "CenaNetto", "WartoscNetto" } };
            foreach (var k in WidokDrzewa.GetSelectedObjects<KwitWagowy>())
                foreach (var p in k.Pozycje.OrderBy(p => p.Lp))
                    wiersze.Add(new[] { k.DataWystawienia.ToString("yyyy-MM-dd"), k.Numer, k.Kontrahent?.NIP, k.Kontrahent?.Nazwa, p.KodTowaru, p.NazwaTowaru,
                        p.MasaNetto.ToString(System.Globalization.CultureInfo.InvariantCulture), p.Jednostka,
                        p.CenaNetto.ToString(System.Globalization.CultureInfo.InvariantCulture), p.WartoscNetto.ToString(System.Globalization.CultureInfo.InvariantCulture) });
            MargEksportCSV.Zapisz("Symfonia_KwityWagowe", wiersze);
        }

        /// <summary>
        /// Takes over the tickets of another database of the program's SQL server (its name asked):
        /// each ticket whose UUID this database lacks is copied with its lines (values, not the
        /// links to that database's contractors, warehouses or users).
        /// </summary>
        private void WczytajDaneOdpady()
        {
            string baza = DevExpress.XtraEditors.XtraInputBox.Show("Nazwa bazy danych, z której wczytać kwity wagowe:", "Import kwitów wagowych", "");
            if (string.IsNullOrWhiteSpace(baza)) return;
            string polaczenie = Allemex.Dodatki.BazaDanychPolaczenie.xpo_autoryzacja == 1
                ? MSSqlConnectionProvider.GetConnectionString(Allemex.Dodatki.BazaDanychPolaczenie.xpo_adres_sql, baza)
                : MSSqlConnectionProvider.GetConnectionString(Allemex.Dodatki.BazaDanychPolaczenie.xpo_adres_sql, Allemex.Dodatki.BazaDanychPolaczenie.xpo_uzytkownik, Allemex.Dodatki.BazaDanychPolaczenie.xpo_haslo, baza);
            int wczytane = 0;
            using (var zrodlo = new Session(XpoDefault.GetDataLayer(polaczenie, AutoCreateOption.None)))
            {
                var sesja = Session.DefaultSession;
                var obecne = new HashSet<string>(new XPCollection<KwitWagowy>(sesja).Select(k => k.UUID).Where(u => u != null));
                foreach (var z in new XPCollection<KwitWagowy>(zrodlo).Where(k => k.UUID != null && !obecne.Contains(k.UUID)).ToList())
                {
                    var k = new KwitWagowy(sesja)
                    {
                        UUID = z.UUID, Numer = z.Numer, NumerDostawy = z.NumerDostawy, DataWystawienia = z.DataWystawienia, DataDostawy = z.DataDostawy,
                        NumerRejestracyjny = z.NumerRejestracyjny, NazwaKierowcy = z.NazwaKierowcy, Jednostka = z.Jednostka, KodOdpadu = z.KodOdpadu, KodTowaru = z.KodTowaru,
                        MasaBrutto = z.MasaBrutto, MasaTara = z.MasaTara, MasaNetto = z.MasaNetto, MasaZanieczyszczen = z.MasaZanieczyszczen,
                        LiczbaPozycji = z.LiczbaPozycji, TypDokumentu = z.TypDokumentu, Komentarz = z.Komentarz, Archiwum = z.Archiwum, Flaga = z.Flaga
                    };
                    foreach (var p in z.Pozycje)
                        new KwitWagowy_Pozycja(sesja)
                        {
                            Dokument = k, UUID = p.UUID, Lp = p.Lp, NazwaTowaru = p.NazwaTowaru, KodTowaru = p.KodTowaru, KodOdpadu = p.KodOdpadu, RodzajOdpadu = p.RodzajOdpadu,
                            Jednostka = p.Jednostka, MasaBrutto = p.MasaBrutto, MasaTara = p.MasaTara, MasaTowaru = p.MasaTowaru, Zanieczyszczenie = p.Zanieczyszczenie,
                            CenaNetto = p.CenaNetto, WartoscNetto = p.WartoscNetto
                        };
                    k.ZapiszWykonane();
                    wczytane++;
                }
            }
            MessageBox.Show("Wczytano kwitów wagowych: " + wczytane + ".", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Reload();
        }
    }
}
