using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// The shift of equipment between warehouses (PMM Sprzęt, xPMMSprzet): series, number, date,
    /// branch, source and target warehouse (or none) and the lines, each picked from the equipment
    /// definitions with its mass and price. OK stores it through xPMMSprzet.Zapisz (which numbers
    /// it from its series and sums its lines) and commits the window's unit of work.
    /// </summary>
    public class PMMSprzet_Okno : OknoDokumentuSprzetu
    {
        private ComboBoxEdit cmbSeria = new ComboBoxEdit();
        private ComboBoxEdit cmbMagazynDocelowy = new ComboBoxEdit();
        private CheckEdit BezMagazynu = new CheckEdit();
        private SpinEdit CenaNetto = new SpinEdit();

        public PMMSprzet_Okno()
        {
            BezMagazynu.Properties.Caption = "Dokument bez magazynu";
            PrzyciskDodaj.Click += new EventHandler(this.PrzyciskDodaj_Click);
            PrzyciskUsun.Click += new EventHandler(this.PrzyciskUsun_Click);
            PrzyciskOk.Click += new EventHandler(this.PrzyciskOk_Click);
            Load += new EventHandler(this.PMMSprzet_Okno_Load);
            Uloz("PMM sprzęt",
                new[] { ("Opis", "Nazwa sprzętu"), ("KodOdpadu", "Kod odpadu"), ("Masa", "Masa"), ("CenaNetto", "Cena netto"), ("WartoscNetto", "Wartość netto") },
                ("Seria", cmbSeria), ("Numer", Numer), ("Data wystawienia", DataWystawienia), ("Oddział", cmbOddzial), ("", BezMagazynu), ("Magazyn źródłowy", cmbMagazyn), ("Magazyn docelowy", cmbMagazynDocelowy),
                ("Komentarz", Komentarz), ("", ListaPozycji), ("Sprzęt", cmbSprzet), ("Masa", Ilosc), ("Cena netto", CenaNetto), ("", PrzyciskDodaj), ("", PrzyciskUsun), ("", PrzyciskOk), ("", PrzyciskAnuluj));
        }

        /// <summary>The document edited; set before the window is shown, in a unit of work of its own.</summary>
        public xPMMSprzet xModel { get; set; }

        private void PMMSprzet_Okno_Load(object sender, EventArgs e)
        {
            Wczytaj(xModel.Session, xModel.Numer, xModel.DataWystawienia, xModel.Komentarz, xModel.Oddzial, xModel.MagazynZrodlowy);
            Combo.Wypelnij(cmbMagazynDocelowy, Magazyn.GenerujListe(xModel.Session), m => m.Id == xModel.MagazynDocelowy?.Id);
            xPMMSprzet_SeriaNumeracji.UtworzDomyslne();
            Combo.Wypelnij(cmbSeria, xPMMSprzet_SeriaNumeracji.GenerujListe(xModel.Session), s => s.Id == xModel.Seria?.Id);
            if (xModel.Seria == null) xPMMSprzet_SeriaNumeracji.Wybierz(cmbSeria, null);
            BezMagazynu.Checked = xModel.BezMagazynu;
            ListaPozycji.DataSource = xModel.Pozycje;
        }

        /// <summary>Adds a line of the picked equipment with the mass and price given (its definition's price is its source price).</summary>
        private void PrzyciskDodaj_Click(object sender, EventArgs e)
        {
            Sprzet sprzet = WybranySprzet();
            if (sprzet == null) return;
            decimal masa = Ilosc.Value, cena = CenaNetto.Value;
            xModel.Pozycje.Add(new xPMMSprzet_Pozycja(xModel.Session)
            {
                DataWystawienia = (DateTime)DataWystawienia.EditValue,
                Opis = sprzet.Nazwa,
                KodOdpadu = sprzet.KodOdpadu,
                RodzajOdpadu = sprzet.RodzajOdpadu,
                Jednostka = sprzet.Jednostka,
                NumerGrupy = sprzet.NumerGrupy,
                NazwaGrupy = sprzet.NazwaGrupy,
                NumerRodzaju = sprzet.NumerRodzaju,
                NazwaRodzaju = sprzet.NazwaRodzaju,
                ZrodlowaCenaNetto = sprzet.CenaNetto,
                CenaNetto = cena,
                Masa = masa,
                WartoscNetto = masa * cena,
            });
        }

        private void PrzyciskUsun_Click(object sender, EventArgs e)
        {
            UsunPozycje(xModel.Pozycje, () => { });
        }

        /// <summary>The editors go back into the document and its lines, which it stores; the window's unit of work is committed.</summary>
        private void PrzyciskOk_Click(object sender, EventArgs e)
        {
            xModel.Seria = cmbSeria.EditValue as xPMMSprzet_SeriaNumeracji;
            xModel.Numer = Numer.Text.Trim();
            xModel.DataWystawienia = (DateTime)DataWystawienia.EditValue;
            xModel.Komentarz = Komentarz.Text;
            xModel.Oddzial = cmbOddzial.EditValue as Allemex.Kontrahenci.DefinicjaOddzialu;
            xModel.BezMagazynu = BezMagazynu.Checked;
            xModel.MagazynZrodlowy = BezMagazynu.Checked ? null : cmbMagazyn.EditValue as Magazyn;
            xModel.MagazynDocelowy = BezMagazynu.Checked ? null : cmbMagazynDocelowy.EditValue as Magazyn;
            foreach (xPMMSprzet_Pozycja p in xModel.Pozycje)
            {
                p.MagazynZrodlowy = xModel.MagazynZrodlowy;
                p.MagazynDocelowy = xModel.MagazynDocelowy;
            }
            var wynik = xModel.Zapisz();
            if (wynik.Blad)
            {
                Komunikaty.Blad(wynik.Komunikat);
                return;
            }
            ((UnitOfWork)xModel.Session).CommitChanges();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
