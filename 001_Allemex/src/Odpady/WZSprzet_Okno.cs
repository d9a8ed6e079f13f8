/*
 * Edits one equipment release document held in xModel. On Load the header editors, the contractor
 * combo and the line grid are filled from that document and its session. Adding or removing a line
 * changes xModel.Pozycje directly and then calls xModel.Przelicz. OK copies the header editors
 * back and calls Zapisz, and the window closes only when Zapisz returns true. xModel must be set
 * before Load, which reads it without a null check.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// The equipment release (WZ Sprzęt): number, date, contractor, branch, warehouse (or none)
    /// and the lines, each picked from the equipment definitions with its quantity and price. OK
    /// stores it through xWZSprzet.Zapisz, which commits its session.
    /// </summary>
    public class WZSprzet_Okno : OknoDokumentuSprzetu
    {
        /// <summary>
        /// Holds xKontrahent objects read through the document's session; OK reads it back with
        /// "as", so a value that is not a contractor is stored as null.
        /// </summary>
        private ComboBoxEdit cmbKontrahent = new ComboBoxEdit();
        /// <summary>
        /// When checked, OK stores no warehouse, whatever cmbMagazyn shows.
        /// </summary>
        private CheckEdit BezMagazynu = new CheckEdit();
        /// <summary>
        /// The price typed for the next line; the definition's own price goes separately into
        /// ZrodlowaCenaNetto.
        /// </summary>
        private SpinEdit CenaNetto = new SpinEdit();

        public WZSprzet_Okno()
        {
            BezMagazynu.Properties.Caption = "Dokument bez magazynu";
            PrzyciskDodaj.Click += new EventHandler(this.PrzyciskDodaj_Click);
            PrzyciskUsun.Click += new EventHandler(this.PrzyciskUsun_Click);
            PrzyciskOk.Click += new EventHandler(this.PrzyciskOk_Click);
            Load += new EventHandler(this.WZSprzet_Okno_Load);
            // The column pairs name the line properties set in PrzyciskDodaj_Click with their
            // captions; an empty label is given to the controls that carry no caption.
            Uloz("WZ sprzęt",
                new[] { ("NazwaSprzetu", "Nazwa sprzętu"), ("KodOdpadu", "Kod odpadu"), ("IloscTowaru", "Ilość"), ("CenaNetto", "Cena netto"), ("WartoscNetto", "Wartość netto") },
                ("Numer", Numer), ("Data wystawienia", DataWystawienia), ("Kontrahent", cmbKontrahent), ("Oddział", cmbOddzial), ("", BezMagazynu), ("Magazyn", cmbMagazyn), ("Komentarz", Komentarz), ("", ListaPozycji),
                ("Sprzęt", cmbSprzet), ("Ilość", Ilosc), ("Cena netto", CenaNetto), ("", PrzyciskDodaj), ("", PrzyciskUsun), ("", PrzyciskOk), ("", PrzyciskAnuluj));
        }

        /// <summary>The document edited; set before the window is shown, in a unit of work of its own.</summary>
        public xWZSprzet xModel { get; set; }

        private void WZSprzet_Okno_Load(object sender, EventArgs e)
        {
            Wczytaj(xModel.Session, xModel.Numer, xModel.DataWystawienia, xModel.Komentarz, xModel.Oddzial, xModel.Magazyn);
            BezMagazynu.Checked = xModel.BezMagazynu;
            // The Id match preselects the document's contractor; with none, Kontrahent?.Id is
            // null, no Id equals it, and nothing is preselected.
            Combo.Wypelnij(cmbKontrahent, new DevExpress.Xpo.XPCollection<Allemex.Kontrahenci.xKontrahent>(xModel.Session), k => k.Id == xModel.Kontrahent?.Id);
            ListaPozycji.DataSource = xModel.Pozycje;
        }

        /// <summary>Adds a line of the picked equipment with the quantity and price given.</summary>
        private void PrzyciskDodaj_Click(object sender, EventArgs e)
        {
            Sprzet sprzet = WybranySprzet();
            // With no equipment picked, nothing is added.
            if (sprzet == null) return;
            // For example, 3 pieces at 12.50 give WartoscNetto 37.50.
            decimal ilosc = Ilosc.Value, cena = CenaNetto.Value;
            xModel.Pozycje.Add(new xWZSprzetPozycja(xModel.Session)
            {
                DataWystawienia = (DateTime)DataWystawienia.EditValue,
                NazwaSprzetu = sprzet.Nazwa,
                KodOdpadu = sprzet.KodOdpadu,
                Jednostka = sprzet.Jednostka,
                GrupaTowaru = sprzet.GrupaTowaru,
                NumerGrupy = sprzet.NumerGrupy,
                NazwaGrupy = sprzet.NazwaGrupy,
                NumerRodzaju = sprzet.NumerRodzaju,
                NazwaRodzaju = sprzet.NazwaRodzaju,
                ZrodlowaCenaNetto = sprzet.CenaNetto,
                CenaNetto = cena,
                IloscTowaru = ilosc,
                WartoscNetto = ilosc * cena,
            });
            // Przelicz runs after every change to the lines, here and as the callback handed to
            // UsunPozycje.
            xModel.Przelicz();
        }

        private void PrzyciskUsun_Click(object sender, EventArgs e)
        {
            UsunPozycje(xModel.Pozycje, xModel.Przelicz);
        }

        /// <summary>The editors go back into the document, which stores itself.</summary>
        private void PrzyciskOk_Click(object sender, EventArgs e)
        {
            xModel.Numer = Numer.Text.Trim();
            xModel.DataWystawienia = (DateTime)DataWystawienia.EditValue;
            xModel.Komentarz = Komentarz.Text;
            xModel.Kontrahent = cmbKontrahent.EditValue as Allemex.Kontrahenci.xKontrahent;
            xModel.Oddzial = cmbOddzial.EditValue as Allemex.Kontrahenci.DefinicjaOddzialu;
            xModel.BezMagazynu = BezMagazynu.Checked;
            // The checkbox wins over the combo.
            xModel.Magazyn = BezMagazynu.Checked ? null : cmbMagazyn.EditValue as Magazyn;
            // Recomputed only here: lines of 3 and 2 give 5, and no lines give 0.
            xModel.IloscTowaru = xModel.Pozycje.Sum(p => p.IloscTowaru);
            // On false the window stays open, but the editors' values are already written into
            // xModel.
            if (xModel.Zapisz())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
