using System;
using System.Windows.Forms;
using Allemex.Odpady.ZSEiE;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// The equipment goods receipt (PZ Sprzęt, ZSEiE.PWSprzet): series, number, date, branch,
    /// warehouse and the lines, each picked from the equipment definitions with its quantity and
    /// net value. OK stores it through PWSprzet.Zapisz (which gives a new document its number, date
    /// and branch) and commits the window's unit of work.
    /// </summary>
    public class PWSprzet_Okno : OknoDokumentuSprzetu
    {
        private ComboBoxEdit cmbSeria = new ComboBoxEdit();
        private SpinEdit WartoscNetto = new SpinEdit();

        public PWSprzet_Okno()
        {
            PrzyciskDodaj.Click += new EventHandler(this.PrzyciskDodaj_Click);
            PrzyciskUsun.Click += new EventHandler(this.PrzyciskUsun_Click);
            PrzyciskOk.Click += new EventHandler(this.PrzyciskOk_Click);
            Load += new EventHandler(this.PWSprzet_Okno_Load);
            Uloz("PZ sprzęt",
                new[] { ("KodTowaru", "Kod towaru"), ("GrupaTowaru", "Grupa towaru"), ("RodzajOdpaduOznaczKod", "Kod odpadu"), ("Ilosc", "Ilość"), ("WartoscNetto", "Wartość netto") },
                ("Seria", cmbSeria), ("Numer", Numer), ("Data wystawienia", DataWystawienia), ("Oddział", cmbOddzial), ("Magazyn", cmbMagazyn), ("Komentarz", Komentarz), ("", ListaPozycji),
                ("Sprzęt", cmbSprzet), ("Ilość", Ilosc), ("Wartość netto", WartoscNetto), ("", PrzyciskDodaj), ("", PrzyciskUsun), ("", PrzyciskOk), ("", PrzyciskAnuluj));
        }

        /// <summary>The document edited; set before the window is shown, in a unit of work of its own.</summary>
        public PWSprzet xModel { get; set; }

        private void PWSprzet_Okno_Load(object sender, EventArgs e)
        {
            Wczytaj(xModel.Session, xModel.Numer, xModel.DataWystawienia, xModel.Komentarz, xModel.Oddzial, xModel.Magazyn);
            PWSprzet_SeriaNumeracji.UtworzDomyslne();
            Combo.Wypelnij(cmbSeria, PWSprzet_SeriaNumeracji.GenerujListe(xModel.Session), s => s.Id == xModel.Seria?.Id);
            ListaPozycji.DataSource = xModel.Pozycje;
        }

        /// <summary>Adds a line of the picked equipment with the quantity and net value given.</summary>
        private void PrzyciskDodaj_Click(object sender, EventArgs e)
        {
            Sprzet sprzet = WybranySprzet();
            if (sprzet == null) return;
            xModel.Pozycje.Add(new PWSprzet_Pozycja(xModel.Session)
            {
                KodTowaru = sprzet.KodTowaru,
                GrupaTowaru = sprzet.GrupaTowaru,
                RodzajOdpadu = sprzet.RodzajOdpadu,
                RodzajOdpaduOznaczKod = sprzet.KodOdpadu,
                Ilosc = Ilosc.Value,
                WartoscNetto = WartoscNetto.Value,
            });
            xModel.Przelicz();
        }

        private void PrzyciskUsun_Click(object sender, EventArgs e)
        {
            UsunPozycje(xModel.Pozycje, xModel.Przelicz);
        }

        /// <summary>The editors go back into the document, which stores itself; the window's unit of work is committed.</summary>
        private void PrzyciskOk_Click(object sender, EventArgs e)
        {
            xModel.Seria = cmbSeria.EditValue as PWSprzet_SeriaNumeracji;
            xModel.Numer = Numer.Text.Trim();
            xModel.DataWystawienia = (DateTime)DataWystawienia.EditValue;
            xModel.Komentarz = Komentarz.Text;
            xModel.Oddzial = cmbOddzial.EditValue as Allemex.Kontrahenci.DefinicjaOddzialu;
            xModel.Magazyn = cmbMagazyn.EditValue as Magazyn;
            xModel.IloscTowaru = 0;
            foreach (PWSprzet_Pozycja p in xModel.Pozycje) xModel.IloscTowaru += p.Ilosc;
            if (xModel.Zapisz())
            {
                ((UnitOfWork)xModel.Session).CommitChanges();
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
