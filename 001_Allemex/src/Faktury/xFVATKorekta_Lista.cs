/*
 * Lists the VAT invoice corrections in a grid built by ProstaLista.Zbuduj over an XPCollection on
 * the default session, with buttons to refresh, change, delete, print and preview. A correction is
 * changed in xFVATKorekta_Okno, on a new unit of work holding its own copy of the row. The list
 * reads its data again only when that window returns OK or a deletion is confirmed.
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
    /// The list of VAT invoice corrections (Faktury → Faktury korygujące); a correction is made
    /// from its invoice in the VAT invoice list (Wystaw korektę) and changed here.
    /// </summary>
    public class xFVATKorekta_Lista : XtraForm
    {
        /// <summary>
        /// Read through XpoDefault.Session, so changes committed by other units of work show here
        /// only after Odswiez.
        /// </summary>
        private XPCollection<xFVATKorekta> Dane;

        public xFVATKorekta_Lista()
        {
            InitializeComponent();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            ProstaLista.Odswiez(Dane, WidokListy);
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens when no row is focused.
            if (!(WidokListy.GetFocusedRow() is xFVATKorekta Korekta)) return;
            UnitOfWork Sesja = new UnitOfWork(XpoDefault.DataLayer);
            // The correction is loaded again by its key in a fresh unit of work, so edits made in
            // the window touch neither the list's object nor the database until the window
            // commits.
            using (xFVATKorekta_Okno Okno = new xFVATKorekta_Okno { Sesja = Sesja, xModel = Sesja.GetObjectByKey<xFVATKorekta>(Korekta.Id) })
                if (Okno.ShowDialog(this) == DialogResult.OK)
                    PrzyciskOdswiez_ItemClick(sender, e);
        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Refreshes only when ProstaLista.Usun returns true.
            if (WidokListy.GetFocusedRow() is xFVATKorekta Korekta && ProstaLista.Usun(Korekta, "Czy na pewno usunąć korektę " + Korekta.Numer + "?", "Pytanie"))
                PrzyciskOdswiez_ItemClick(sender, e);
        }

        /// <summary>The focused correction's printout (Drukuj) or its preview (Podgląd).</summary>
        private void PrzyciskDrukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            (WidokListy.GetFocusedRow() as xFVATKorekta)?.Drukuj(false, false, null);
        }

        /// <summary>
        /// Passes true as the first argument where printing passes false; the other arguments are
        /// the same.
        /// </summary>
        private void PrzyciskPodglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            (WidokListy.GetFocusedRow() as xFVATKorekta)?.Drukuj(true, false, null);
        }

        private GridView WidokListy;

        private void InitializeComponent()
        {
            Dane = new XPCollection<xFVATKorekta>(XpoDefault.Session);
            WidokListy = ProstaLista.Zbuduj(this, Dane, new (string, ItemClickEventHandler)[] {
                ("Odśwież", PrzyciskOdswiez_ItemClick), ("Modyfikuj", PrzyciskModyfikuj_ItemClick), ("Usuń", PrzyciskUsun_ItemClick), ("Drukuj", PrzyciskDrukuj_ItemClick), ("Podgląd", PrzyciskPodglad_ItemClick) },
                new[] { "Numer", "DataWystawienia", "NumerDokumentuZrodlowego", "Nabywca_NazwaKontrahenta", "PowodKorekty", "RazemNetto_Korekta", "RazemVAT_Korekta", "RazemBrutto_Korekta", "PoKorekcie_WartoscBrutto" },
                new[] { "Numer", "Data wystawienia", "Faktura korygowana", "Nabywca", "Powód korekty", "Korekta netto", "Korekta VAT", "Korekta brutto", "Brutto po korekcie" }, PrzyciskModyfikuj_ItemClick);
            Text = "Faktury korygujące";
        }
    }
}
