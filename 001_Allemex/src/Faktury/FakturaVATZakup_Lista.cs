/*
 * Lists purchase invoices from a collection in the default session, with the grid, the four bar
 * buttons and the columns built by ProstaLista.Zbuduj. Adding and modifying both go through
 * Otworz. It gives FakturaVATZakup_Okno an invoice bound to a new UnitOfWork, so edits in the
 * window stay apart from the list's session. A dialog closed with OK, or a confirmed deletion,
 * reloads the list through ProstaLista.Odswiez.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Faktury
{
    /// <summary>
    /// The purchase invoices (Faktury → Faktura VAT zakup lista): each added and changed in
    /// FakturaVATZakup_Okno, in a unit of work of its own.
    /// </summary>
    public class FakturaVATZakup_Lista : XtraForm
    {
        private XPCollection<FakturaVATZakup> Dane;

        public FakturaVATZakup_Lista()
        {
            InitializeComponent();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            ProstaLista.Odswiez(Dane, WidokListy);
        }

        /// <summary>Opens the invoice's window on the document made in a unit of work of its own; once stored the list reads its invoices again.</summary>
        private void Otworz(Func<UnitOfWork, FakturaVATZakup> Dokument)
        {
            // The window gets this unit of work as its Sesja; the document factory must create or
            // fetch the invoice in it.
            UnitOfWork Sesja = new UnitOfWork(XpoDefault.DataLayer);
            using (FakturaVATZakup_Okno Okno = new FakturaVATZakup_Okno { Sesja = Sesja, xModel = Dokument(Sesja) })
                if (Okno.ShowDialog(this) == DialogResult.OK)
                    PrzyciskOdswiez_ItemClick(null, null);
        }

        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new invoice starts dated today on every date field, in PLN with an exchange rate
            // of 1.
            Otworz(Sesja => new FakturaVATZakup(Sesja) { DataWystawienia = DateTime.Today, DataZakupu = DateTime.Today, DataWplywu = DateTime.Today, TerminPlatnosci = DateTime.Today, Waluta = "PLN", Waluta_Kurs = 1 });
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The focused row belongs to the list's session, so the invoice is fetched again by Id
            // in the window's own unit of work.
            if (WidokListy.GetFocusedRow() is FakturaVATZakup Faktura)
                Otworz(Sesja => Sesja.GetObjectByKey<FakturaVATZakup>(Faktura.Id));
        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The list is refreshed only when ProstaLista.Usun reports the deletion done.
            if (WidokListy.GetFocusedRow() is FakturaVATZakup Faktura && ProstaLista.Usun(Faktura, "Czy na pewno usunąć fakturę " + Faktura.Numer + "?", "Pytanie"))
                PrzyciskOdswiez_ItemClick(sender, e);
        }

        private GridView WidokListy;

        private void InitializeComponent()
        {
            Dane = new XPCollection<FakturaVATZakup>(XpoDefault.Session);
            WidokListy = ProstaLista.Zbuduj(this, Dane, new (string, ItemClickEventHandler)[] {
                ("Odśwież", PrzyciskOdswiez_ItemClick), ("Dodaj", PrzyciskDodaj_ItemClick), ("Modyfikuj", PrzyciskModyfikuj_ItemClick), ("Usuń", PrzyciskUsun_ItemClick) },
                new[] { "Numer", "NumerFVAT", "DataWystawienia", "DataZakupu", "Kontrahent.Nazwa", "TerminPlatnosci", "WartoscNetto", "WartoscVAT", "WartoscBrutto" },
                new[] { "Numer", "Numer faktury", "Data wystawienia", "Data zakupu", "Sprzedawca", "Termin płatności", "Wartość netto", "Wartość VAT", "Wartość brutto" }, PrzyciskModyfikuj_ItemClick);
            Text = "Faktury VAT zakupu";
        }
    }
}
