using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Faktury
{
    /// <summary>
    /// The WE invoices (Faktury → Faktura WE): each added and changed in FakturaWE_Okno, in a unit
    /// of work of its own; printed on its printout; Ustawienia shows the settings and numbering
    /// series (FakturaWE_Ustawienia); Wystaw korektę opens a
    /// correction of the focused one (FakturaWE_Korekta_Okno).
    /// </summary>
    public class FakturaWE_Lista : XtraForm
    {
        private XPCollection<FakturaWE> Dane;

        public FakturaWE_Lista()
        {
            InitializeComponent();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            ProstaLista.Odswiez(Dane, WidokListy);
        }

        /// <summary>Opens the invoice's window on the document made in a unit of work of its own; once stored the list reads its invoices again.</summary>
        private void Otworz(Func<UnitOfWork, FakturaWE> Dokument)
        {
            UnitOfWork Sesja = new UnitOfWork(XpoDefault.DataLayer);
            using (FakturaWE_Okno Okno = new FakturaWE_Okno { Sesja = Sesja, xModel = Dokument(Sesja) })
                if (Okno.ShowDialog(this) == DialogResult.OK)
                    PrzyciskOdswiez_ItemClick(null, null);
        }

        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Otworz(Sesja => new FakturaWE(Sesja) { Waluta = "PLN", Waluta_Kurs = 1 });
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WidokListy.GetFocusedRow() is FakturaWE Faktura)
                Otworz(Sesja => Sesja.GetObjectByKey<FakturaWE>(Faktura.Id));
        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WidokListy.GetFocusedRow() is FakturaWE Faktura && ProstaLista.Usun(Faktura, "Czy na pewno usunąć fakturę " + Faktura.Numer + "?", "Pytanie"))
                PrzyciskOdswiez_ItemClick(sender, e);
        }

        /// <summary>
        /// A correction of the focused invoice (as the VAT list's Wystaw korektę): its window makes
        /// it from the invoice's lines in a unit of work of its own; its OK stores it. The correction
        /// names the invoice's buyer, so an invoice without one is refused with a message.
        /// </summary>
        private void PrzyciskKorekta_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is FakturaWE Faktura)) return;
            if (Faktura.Kontrahent == null)
            {
                XtraMessageBox.Show("Faktura " + Faktura.Numer + " nie ma nabywcy: wybierz go w fakturze (Modyfikuj).", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            UnitOfWork Sesja = new UnitOfWork(XpoDefault.DataLayer);
            using (var Okno = new Allemex.Odpady.Faktury.FakturaWE_Korekta_Okno { Sesja = Sesja, Korygowany = Sesja.GetObjectByKey<FakturaWE>(Faktura.Id), Nowa = true })
                Okno.ShowDialog(this);
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            (WidokListy.GetFocusedRow() as FakturaWE)?.Drukuj(false, 0);
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            (WidokListy.GetFocusedRow() as FakturaWE)?.Drukuj(true, 0);
        }

        /// <summary>The settings panel in a window of its own; its OK stores them and closes it.</summary>
        private void MenuUstawienia_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (XtraForm Okno = new XtraForm { Text = "Ustawienia faktur WE", ClientSize = new System.Drawing.Size(640, 660), StartPosition = FormStartPosition.CenterParent })
            {
                Okno.Controls.Add(new FakturaWE_Ustawienia { Dock = DockStyle.Fill });
                Okno.ShowDialog(this);
            }
        }

        private GridView WidokListy;

        private void InitializeComponent()
        {
            Dane = new XPCollection<FakturaWE>(XpoDefault.Session);
            WidokListy = ProstaLista.Zbuduj(this, Dane, new (string, ItemClickEventHandler)[] {
                ("Odśwież", PrzyciskOdswiez_ItemClick), ("Dodaj", PrzyciskDodaj_ItemClick), ("Modyfikuj", PrzyciskModyfikuj_ItemClick), ("Usuń", PrzyciskUsun_ItemClick), ("Wystaw korektę", PrzyciskKorekta_ItemClick),
                ("Drukuj", MenuDrukuj_Drukuj_ItemClick), ("Podgląd wydruku", MenuDrukuj_PodgladWydruku_ItemClick), ("Ustawienia", MenuUstawienia_ItemClick) },
                new[] { "Numer", "DataWystawienia", "DataSprzedazy", "Kontrahent.Nazwa", "TerminPlatnosci", "WartoscNetto", "WartoscBrutto", "Waluta" },
                new[] { "Numer", "Data wystawienia", "Data sprzedaży", "Nabywca", "Termin płatności", "Wartość netto", "Wartość brutto", "Waluta" }, PrzyciskModyfikuj_ItemClick);
            Text = "Faktury WE";
        }
    }
}
