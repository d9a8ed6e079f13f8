using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Faktury
{
    /// <summary>
    /// The bank registers (Kasa i bank → Rejestry bankowe), as the cash registers' list: each added
    /// and changed in RejestrBankowy_Okno, in a unit of work of its own.
    /// </summary>
    public class RejestrBankowy_Lista : XtraForm
    {
        private XPCollection<RejestrBankowy> Dane;

        public RejestrBankowy_Lista()
        {
            InitializeComponent();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            ProstaLista.Odswiez(Dane, WidokListy);
        }

        /// <summary>Opens the register's window on the register made in a unit of work of its own; once stored the list reads its registers again.</summary>
        private void Otworz(Func<UnitOfWork, RejestrBankowy> Rejestr)
        {
            UnitOfWork Sesja = new UnitOfWork(XpoDefault.DataLayer);
            using (RejestrBankowy_Okno Okno = new RejestrBankowy_Okno { Sesja = Sesja, xModel = Rejestr(Sesja) })
                if (Okno.ShowDialog(this) == DialogResult.OK)
                    PrzyciskOdswiez_ItemClick(null, null);
        }

        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Otworz(Sesja => new RejestrBankowy(Sesja) { Waluta = "PLN", KolejnyNumer = 1, Typ = Dodatki.TypNumeracji.Miesieczna });
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WidokListy.GetFocusedRow() is RejestrBankowy Rejestr)
                Otworz(Sesja => Sesja.GetObjectByKey<RejestrBankowy>(Rejestr.Id));
        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WidokListy.GetFocusedRow() is RejestrBankowy Rejestr && ProstaLista.Usun(Rejestr, "Czy chcesz usunąć wskazany rejestr " + Rejestr.Nazwa + "?", "Usuwanie wskazanego rejestru"))
                PrzyciskOdswiez_ItemClick(sender, e);
        }

        private GridView WidokListy;

        private void InitializeComponent()
        {
            Dane = new XPCollection<RejestrBankowy>(XpoDefault.Session);
            WidokListy = ProstaLista.Zbuduj(this, Dane, new (string, ItemClickEventHandler)[] {
                ("Odśwież", PrzyciskOdswiez_ItemClick), ("Dodaj", PrzyciskDodaj_ItemClick), ("Modyfikuj", PrzyciskModyfikuj_ItemClick), ("Usuń", PrzyciskUsun_ItemClick) },
                new[] { "Nazwa", "Seria", "Typ", "KolejnyNumer", "Waluta", "KontoBankowe.Nazwa", "KontoBankowe.NumerRachunku", "Opis" },
                new[] { "Nazwa", "Seria", "Numeracja", "Kolejny numer", "Waluta", "Konto bankowe", "Numer rachunku", "Opis" }, PrzyciskModyfikuj_ItemClick);
            Text = "Rejestry bankowe";
        }
    }
}
