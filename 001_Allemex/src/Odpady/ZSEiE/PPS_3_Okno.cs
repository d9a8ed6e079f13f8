using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>
    /// The equipment intake protocol (PPS-3) in the plainest form of the equipment documents'
    /// windows: series, number, date, contractor, transporter, branch, warehouse, comment and the
    /// equipment lines, each picked from the equipment definitions with its quantity. OK stores it
    /// through PPS_3.Zapisz (a document without a number takes the next one of its series) and
    /// commits the window's unit of work.
    /// </summary>
    public class PPS_3_Okno : OknoDokumentuSprzetu
    {
        private ComboBoxEdit cmbSeria = new ComboBoxEdit();
        private ComboBoxEdit cmbKontrahent = new ComboBoxEdit();
        private ComboBoxEdit cmbTransportujacy = new ComboBoxEdit();

        public PPS_3_Okno()
        {
            PrzyciskDodaj.Click += new EventHandler(this.PrzyciskDodaj_Click);
            PrzyciskUsun.Click += new EventHandler(this.PrzyciskUsun_Click);
            PrzyciskOk.Click += new EventHandler(this.PrzyciskOk_Click);
            Load += new EventHandler(this.PPS_3_Okno_Load);
            Uloz("Protokół przyjęcia PPS-3",
                new[] { ("NazwaTowaru", "Nazwa sprzętu"), ("KodOdpadu", "Kod odpadu"), ("Ilosc", "Ilość"), ("Jednostka", "Jedn.") },
                ("Seria", cmbSeria), ("Numer", Numer), ("Data wystawienia", DataWystawienia), ("Kontrahent", cmbKontrahent), ("Transportujący", cmbTransportujacy), ("Oddział", cmbOddzial),
                ("Magazyn", cmbMagazyn), ("Komentarz", Komentarz), ("", ListaPozycji), ("Sprzęt", cmbSprzet), ("Ilość", Ilosc), ("", PrzyciskDodaj), ("", PrzyciskUsun), ("", PrzyciskOk), ("", PrzyciskAnuluj));
        }

        /// <summary>The document edited; set before the window is shown, in a unit of work of its own.</summary>
        public PPS_3 xModel { get; set; }

        private void PPS_3_Okno_Load(object sender, EventArgs e)
        {
            Wczytaj(xModel.Session, xModel.Numer, xModel.DataWystawienia, xModel.Komentarz, xModel.Oddzial, xModel.Magazyn);
            PPS_3_SeriaNumeracji domyslna = PPS_3_SeriaNumeracji.PobierzDomyslna(xModel.Session);
            Combo.Wypelnij(cmbSeria, PPS_3_SeriaNumeracji.GenerujListe(xModel.Session), s => s.Id == (xModel.Seria ?? domyslna).Id);
            var kontrahenci = new XPCollection<Allemex.Kontrahenci.xKontrahent>(xModel.Session);
            Combo.Wypelnij(cmbKontrahent, kontrahenci, k => k.Id == xModel.Kontrahent?.Id);
            Combo.Wypelnij(cmbTransportujacy, kontrahenci, k => k.Id == xModel.Transportujacy?.Id);
            ListaPozycji.DataSource = xModel.Sprzet;
        }

        /// <summary>Adds a line of the picked equipment (its name, waste code, group and kind) with the quantity given.</summary>
        private void PrzyciskDodaj_Click(object sender, EventArgs e)
        {
            Sprzet sprzet = WybranySprzet();
            if (sprzet == null) return;
            xModel.Sprzet.Add(new PPS_3_Sprzet(xModel.Session)
            {
                NazwaTowaru = sprzet.Nazwa,
                KodOdpadu = sprzet.KodOdpadu,
                RodzajOdpadu = sprzet.RodzajOdpadu,
                Jednostka = sprzet.Jednostka,
                NumerGrupy = sprzet.NumerGrupy,
                NazwaGrupy = sprzet.NazwaGrupy,
                NumerRodzaju = sprzet.NumerRodzaju,
                NazwaRodzaju = sprzet.NazwaRodzaju,
                Magazyn = cmbMagazyn.EditValue as Magazyn,
                Ilosc = Ilosc.Value,
            });
        }

        private void PrzyciskUsun_Click(object sender, EventArgs e)
        {
            if (WidokListy.GetFocusedRow() is PPS_3_Sprzet pozycja && Komunikaty.PytanieTakNie("Czy na pewno chcesz usunąć wybraną pozycję z listy ?"))
            {
                xModel.UsunPozycje_Sprzet(pozycja);
                pozycja.Delete();
            }
        }

        /// <summary>The editors go back into the document, which stores itself; the window's unit of work is committed.</summary>
        private void PrzyciskOk_Click(object sender, EventArgs e)
        {
            xModel.Seria = cmbSeria.EditValue as PPS_3_SeriaNumeracji;
            xModel.Numer = Numer.Text.Trim();
            xModel.DataWystawienia = (DateTime)DataWystawienia.EditValue;
            xModel.Komentarz = Komentarz.Text;
            xModel.Kontrahent = cmbKontrahent.EditValue as Allemex.Kontrahenci.xKontrahent;
            xModel.Transportujacy = cmbTransportujacy.EditValue as Allemex.Kontrahenci.xKontrahent;
            xModel.Oddzial = cmbOddzial.EditValue as Allemex.Kontrahenci.DefinicjaOddzialu;
            xModel.Magazyn = cmbMagazyn.EditValue as Magazyn;
            if (xModel.Zapisz())
            {
                ((UnitOfWork)xModel.Session).CommitChanges();
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
