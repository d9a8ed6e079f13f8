/*
 * Lists RejestrPrzyjec_Pozycja records in a grid bound to an XPCollection, with add, edit, delete,
 * refresh, print and export actions. It can also turn one record into an archived weigh ticket.
 * Load, Odśwież and both Wyświetl items reload through ZaladujTowary, and the two Wyświetl items
 * act as a two-state choice. Load restores the grid layout from the registry and FormClosing saves
 * it back. Generuj PZ builds a KwitWagowy_Archiwum from the focused record, saves it, and marks
 * the record as settled in storage and in the grid's row object.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    public partial class RejestrPrzyjec_Lista : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// False while Load restores the layout and loads data, and true once both are done.
        /// </summary>
        bool Zapisuj;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RejestrPrzyjec_Lista()
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Add hands the edit form a new record created with the parameterless constructor.
            RejestrPrzyjec_Edycja Formularz = new RejestrPrzyjec_Edycja(new RejestrPrzyjec_Pozycja());
            Formularz.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A negative handle means no data row is focused (nothing, or a group row), so nothing
            // opens.
            if (WidokListy.FocusedRowHandle >= 0)
            {
                RejestrPrzyjec_Pozycja Pozycja = ((RejestrPrzyjec_Pozycja)WidokListy.GetRow(WidokListy.FocusedRowHandle));
                RejestrPrzyjec_Edycja Formularz = new RejestrPrzyjec_Edycja(Pozycja);
                // The focused row goes to both the constructor and UstawDaneFormularza, so the
                // form opens with that record's current values.
                Formularz.UstawDaneFormularza(Pozycja);
                Formularz.ShowDialog();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The type test exits when nothing, or something other than a record, is focused.
            // Deleting needs the user's Yes, and Reload refetches the collection so the deleted
            // row leaves the grid.
            if (!(WidokListy.GetFocusedRow() is RejestrPrzyjec_Pozycja wybrany)) return;
            if (Komunikaty.Pytanie(Komunikaty.Slownik_PytanieOUsuniecie) != System.Windows.Forms.DialogResult.Yes) return;
            wybrany.Delete();
            Dane.Reload();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Eksportuj(Lista, 1, "xls");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuEksportuj_DOCX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Eksportuj(Lista, 2, "xls");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuEksportuj_DOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Eksportuj(Lista, 3, "xls");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Eksportuj(Lista, 4, "xls");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Eksportuj(Lista, 5, "xls");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Print and preview both pass the whole XPCollection, not only the selected rows, with
            // the list template. Only the last flag differs between them.
            DrukujRaport(Dane, "Szablony/Listy/Odpady_RejestrPrzyjec_Lista.repx", false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DrukujRaport(Dane, "Szablony/Listy/Odpady_RejestrPrzyjec_Lista.repx", true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuPowiazane_GenerujPZ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same focused-row guard as Modyfikuj, so group rows and an empty grid do nothing.
            if (WidokListy.FocusedRowHandle >= 0)
            {
                RejestrPrzyjec_Pozycja Pozycja = ((RejestrPrzyjec_Pozycja)WidokListy.GetRow(WidokListy.FocusedRowHandle));

                var Towar = Session.DefaultSession.Query<KwitWagowy>().FirstOrDefault();
                var NowyKwit = new KwitWagowy_Archiwum(Towar);
                NowyKwit.Typ = "PZ";

                var GrupyDokumentow = Session.DefaultSession.Query<DokumentyGrupy>().ToList();
                if (GrupyDokumentow.Count > 0)
                {
                    NowyKwit.GrupaDokumentow = GrupyDokumentow.Where(i => i.Id == GrupyDokumentow.Count).FirstOrDefault();
                }

                NowyKwit.Brutto = 0;
                NowyKwit.DataWagowania = Pozycja.DataPrzyjecia;
                NowyKwit.DataPrzyjecia = Pozycja.DataPrzyjecia;
                NowyKwit.DataZamkniecia = Pozycja.DataPrzyjecia;
                NowyKwit.DrukujNaDrugiejWadze = false;
                NowyKwit.GodzinaPrzyjecia = Pozycja.DataPrzyjecia;
                NowyKwit.IloscSztuk = 1;
                NowyKwit.KodOdpadu = Pozycja.NumerRodzaju;
                NowyKwit.NazwaTowaru = Pozycja.NazwaRodzaju;
                NowyKwit.ModulCrm_Kontaktujsie = false;
                NowyKwit.ModulCrm_NumerPrzypisania = "";
                NowyKwit.ModulCrm_NumerZewnetrztny = "";
                NowyKwit.Netto = 0;
                NowyKwit.NrWagi = "A";
                NowyKwit.PowodAnulacji = "";
                NowyKwit.ProduktOdpadowy = "Odpady komunalne";
                // Brutto 0 with Tara set to Masa×1000 keeps Tara non-zero and above Brutto for any
                // positive Masa, as the group weigh-ticket report's filters require. For Masa 2.5,
                // Tara becomes 2500 while WagaReczna keeps 2.5.
                NowyKwit.Tara = Pozycja.Masa * 1000;
                NowyKwit.TaraWcisnietaWSeparatorze = false;
                NowyKwit.TestDwochWag = false;
                NowyKwit.Usunieto = false;
                NowyKwit.Waga1_NrWagi = 0;
                NowyKwit.Waga1_NumerIndex = 0;
                NowyKwit.Waga1_WagaFormatowana = "";
                NowyKwit.Waga1_WagaSurowa = "";
                NowyKwit.Waga1_WagaWKilogramach = "";
                NowyKwit.Waga2_NrWagi = 0;
                NowyKwit.Waga2_NumerIndex = 0;
                NowyKwit.Waga2_WagaFormatowana = "";
                NowyKwit.Waga2_WagaSurowa = "";
                NowyKwit.Waga2_WagaWKilogramach = "";
                NowyKwit.WagaCzyszczoaAutomatyczniePoWazeniu = false;
                NowyKwit.WagaJestSkalowalna = false;
                NowyKwit.WagaKalibrowana = false;
                NowyKwit.WagaLegalizowana = false;
                NowyKwit.WagaReczna = Pozycja.Masa;
                // With Wagowano false, that report reads Masa from WagaReczna. Wydrukowano false
                // leaves the ticket out of the report, which takes only printed tickets.
                NowyKwit.Wagowano = false;
                NowyKwit.Wydrukowano = false;
                NowyKwit.Zanieczyszczenie = 0;
                NowyKwit.ZapiszPomiarNaDrugiejWadze = false;
                
                // The ticket is saved before the record is marked, so if this save throws,
                // Rozliczona stays unchanged.
                Session.DefaultSession.Save(NowyKwit);

                // The flag is saved on the focused object. The lines below find the row with the
                // same Id in the grid's data source, set the flag again and call PobierzDane, so
                // the grid shows the change without a reload.
                Pozycja.Rozliczona = true;
                Pozycja.Save();
              

                ((IEnumerable)Lista.DataSource).Cast<RejestrPrzyjec_Pozycja>().Where(w => w.Id == Pozycja.Id).FirstOrDefault().Rozliczona = true;
                ((IEnumerable)Lista.DataSource).Cast<RejestrPrzyjec_Pozycja>().Where(w => w.Id == Pozycja.Id).FirstOrDefault().PobierzDane();


            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuWyswietl_OkresCzasu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each item is a separate check button, so both Down states are set by hand to make
            // the pair behave as one choice. ZaladujTowary then reloads the list.
            MenuWyswietl_OkresCzasu.Down = true;
            MenuWyswietl_Wszystkie.Down = false;
            ZaladujTowary();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuWyswietl_Wszystkie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenuWyswietl_Wszystkie.Down = true;
            MenuWyswietl_OkresCzasu.Down = false;
            ZaladujTowary();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RejestrPrzyjec_Lista_Load(object sender, EventArgs e)
        {
            Zapisuj = false;
            // Reads from the same registry key FormClosing writes, so the grid layout carries over
            // between openings. FullLayout restores every layout part stored there.
            WidokListy.RestoreLayoutFromRegistry("HKEY_CURRENT_USER\\Software\\AlleMex\\Omega\\Layout\\WidokListyKartotek", OptionsLayoutBase.FullLayout);
            ZaladujTowary();
            Zapisuj = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RejestrPrzyjec_Lista_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            WidokListy.SaveLayoutToRegistry("HKEY_CURRENT_USER\\Software\\AlleMex\\Omega\\Layout\\WidokListyKartotek");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reloads with whichever Wyświetl item is currently down left unchanged.
            ZaladujTowary();
        }
    }
}
