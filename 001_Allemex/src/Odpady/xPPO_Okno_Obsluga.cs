using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady
{
    /// <summary>The rows of a list view as the PPO window reads them.</summary>
    public static class xPPO_Okno_Widok
    {
        /// <summary>The view's data rows, in order.</summary>
        public static List<object> OkreslTabele(this GridView Widok)
        {
            return Enumerable.Range(0, Widok.DataRowCount).Select(i => Widok.GetRow(i)).ToList();
        }

        /// <summary>The focused row (null when none).</summary>
        public static object OkreslWierszAktywny(this GridView Widok) => Widok.GetFocusedRow();
    }

    /// <summary>The handlers of the PPO window that its designer wires and the given file lacks.</summary>
    public partial class xPPO_Okno
    {
        /// <summary>An entry of the dictionary T picked by the user (described by PoleOpisu), brought into the window's session; null when none picked.</summary>
        T Wybierz<T>(string PoleOpisu) where T : XPBaseObject
        {
            T wybrany = null;
            Obsluga.WyborSlownika(typeof(T), null, ref wybrany, null, null, PoleOpisu);
            return wybrany == null ? null : (T)Sesja.GetObjectByKey(typeof(T), wybrany.Session.GetKeyValue(wybrany));
        }

        /// <summary>A warehouse or unit chosen: the document takes it.</summary>
        private void cmbJednostka_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xModel == null) return;
            if (sender == cmbMagazynZrodlowy) xModel.MagazynZrodlowy = cmbMagazynZrodlowy.SelectedItem as Magazyn;
            if (sender == cmbMagazynDocelowy) xModel.MagazynDocelowy = cmbMagazynDocelowy.SelectedItem as Magazyn;
            if (sender == cmbJednostka) xModel.Jednostka = cmbJednostka.Text;
        }

        /// <summary>A series chosen: the document is numbered from it and takes its BDO setting.</summary>
        private void cmbSeria_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xModel == null || !(cmbSeria.SelectedItem is PPO_SeriaDokumentow seria) || seria == xModel.Seria) return;
            xModel.Seria = seria;
            xModel.SekwencjaId = seria.Id;
            xModel.BDO_Przeslij = seria.BDO_Przeslij;
            BDO_Przeslij.Checked = xModel.BDO_Przeslij;
        }

        /// <summary>Goods chosen (by code): the document takes their name, waste code and kind.</summary>
        private void cmbTowar_EditValueChanged(object sender, EventArgs e)
        {
            if (xModel == null || cmbTowar.EditValue == null) return;
            Towar t = Sesja.FindObject<Towar>(new DevExpress.Data.Filtering.BinaryOperator(nameof(Towar.KodTowaru), cmbTowar.EditValue.ToString()));
            if (t == null) return;
            xModel.NazwaTowaru = t.NazwaTowaru; xModel.KodOdpadu = t.KodOdpadu; xModel.RodzajOdpadu = t.RodzajOdpadu;
            NazwaTowaru.Text = t.NazwaTowaru; KodOdpadu.Text = t.KodOdpadu; RodzajOdpadu.Text = t.RodzajOdpadu;
            gridColumn5.Visible = KodOdpadu.Text == "17 06 03*";
            AktywujPrzyciski();
        }

        /// <summary>Recomputes and shows the mass still available on the record card.</summary>
        private void Dostepnosc_Sprawdz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            xModel.ObliczWartosciPochodne();
            Dostepnosc.EditValue = xModel.Dostepnosc;
            KartaEwidencji_Dostepnosc.EditValue = xModel.Dostepnosc;
            e.Handled = true;
        }

        /// <summary>Assigns the document to a record card picked by the user; it replaces the card it had.</summary>
        void PrzypiszKarte<T>(Action<T> Przypisz) where T : XPBaseObject
        {
            T karta = Wybierz<T>("Numer");
            if (karta == null) return;
            xModel.KEO = null; xModel.KEZSEiE = null; xModel.KEOP = null; xModel.KEOK = null;
            Przypisz(karta);
            KartaEwidencji.Text = xModel.KartaEwidencji;
            AktywujPrzyciski();
        }

        private void MenuKartaEwidencji_KEO_ItemClick(object sender, ItemClickEventArgs e) => PrzypiszKarte<xKEO>(k => xModel.KEO = k);
        private void MenuKartaEwidencji_KEZSEiE_ItemClick(object sender, ItemClickEventArgs e) => PrzypiszKarte<KEZSEiE>(k => xModel.KEZSEiE = k);
        private void MenuKartaEwidencji_KEOP_ItemClick(object sender, ItemClickEventArgs e) => PrzypiszKarte<Allemex.DemontazPojazdow.KEOP>(k => xModel.KEOP = k);
        private void MenuKartaEwidencji_KEOK_ItemClick(object sender, ItemClickEventArgs e) => PrzypiszKarte<Allemex.Odpady.Model.KEOK>(k => xModel.KEOK = k);

        /// <summary>Removes the document's link to its record card.</summary>
        private void MenuKartaEwidencji_UsunPowiazanie_ItemClick(object sender, ItemClickEventArgs e)
        {
            xModel.KEO = null; xModel.KEZSEiE = null; xModel.KEOP = null; xModel.KEOK = null;
            KartaEwidencji.Text = "";
            AktywujPrzyciski();
        }

        /// <summary>The source document is a KPO card picked by the user: the document is an issue under it.</summary>
        private void MenuDokument_KPO_ItemClick(object sender, ItemClickEventArgs e)
        {
            xKPO kpo = Wybierz<xKPO>("Numer");
            if (kpo == null) return;
            xModel.KPONumer = kpo.Id; xModel.PPONumer = 0;
            DokumentZrodlowy.Text = kpo.Numer;
        }

        /// <summary>The source document is a PZ waste receipt picked by the user: the document is an intake of it.</summary>
        private void MenuDokument_PZOdpady_ItemClick(object sender, ItemClickEventArgs e)
        {
            xPZOdpady pz = Wybierz<xPZOdpady>("Numer");
            if (pz == null) return;
            xModel.PPONumer = pz.Id; xModel.KPONumer = 0;
            DokumentZrodlowy.Text = pz.Numer;
        }

        /// <summary>Removes the focused machine from the document.</summary>
        private void Przycisk_Maszyny_Usun_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Maszyny_WidokListy.GetFocusedRow() is xPPO_Maszyna m) m.Delete();
        }

        /// <summary>
        /// Adds lines from a CSV file picked by the user: "goods name;waste code;quantity;net price"
        /// per row (semicolons; rows that do not parse are skipped).
        /// </summary>
        private void MenuImportuj_CSV_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (OpenFileDialog plik = new OpenFileDialog { Filter = "CSV|*.csv" })
            {
                if (plik.ShowDialog(this) != DialogResult.OK) return;
                foreach (string[] p in File.ReadAllLines(plik.FileName).Select(w => w.Split(';')).Where(p => p.Length >= 4))
                {
                    if (!decimal.TryParse(p[2], out decimal ilosc) || !decimal.TryParse(p[3], out decimal cena)) continue;
                    xModel.Pozycje.Add(new xPPO_Pozycja(Sesja) { NazwaTowaru = p[0], KodOdpadu = p[1], IloscTowaru = ilosc, CenaNetto = cena, WartoscNetto = ilosc * cena, DataWystawienia = xModel.DataWystawienia });
                }
            }
            AktywujPrzyciski();
        }

        /// <summary>
        /// Before the given Load the editors show the document (its Load reads the code's text box);
        /// after it the series and warehouse lists hold the session's ones with the document's
        /// chosen, an annex it is made from shows as its source document, the list shows its lines
        /// and the buttons follow them.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            Numer.Text = xModel.Numer; DataWystawienia.EditValue = xModel.DataWystawienia; NazwaTowaru.Text = xModel.NazwaTowaru;
            KodOdpadu.Text = xModel.KodOdpadu; RodzajOdpadu.Text = xModel.RodzajOdpadu; KartaEwidencji.Text = xModel.KartaEwidencji;
            base.OnLoad(e);
            Numer.Text = xModel.Numer; BDO_Przeslij.Checked = xModel.BDO_Przeslij;
            if (xModel.TypDokumentuZrodlowego == (int)Allemex.Dodatki.TypDokumentu.Zalacznik7) DokumentZrodlowy.Text = Sesja.GetObjectByKey<Zalacznik7>(xModel.IdDokumentuZrodlowego)?.Numer;
            cmbSeria.Properties.Items.AddRange(PPO_SeriaDokumentow.GenerujListe(Sesja).ToArray());
            PPO_SeriaDokumentow.Wybierz(cmbSeria, xModel.Seria);
            foreach (DevExpress.XtraEditors.ComboBoxEdit c in new[] { cmbMagazynZrodlowy, cmbMagazynDocelowy }) c.Properties.Items.AddRange(new XPCollection<Magazyn>(Sesja).ToArray());
            cmbMagazynZrodlowy.SelectedItem = xModel.MagazynZrodlowy; cmbMagazynDocelowy.SelectedItem = xModel.MagazynDocelowy;
            PokazPozycje();
            AktywujPrzyciski();
        }

        /// <summary>The document's lines as the list's rows.</summary>
        void PokazPozycje()
        {
            Lista.DataSource = xModel.LPozycje.Select(p => new xPPO_Pozycja_ViewModel { Pozycja = p, Id = p.Id, NazwaTowaru = p.NazwaTowaru, KodOdpadu = p.KodOdpadu, RodzajOdpadu = p.RodzajOdpadu, CenaNetto = p.CenaNetto, IloscTowaru = p.IloscTowaru, WartoscNetto = p.WartoscNetto, Jednostka = p.Jednostka, DataWystawienia = p.DataWystawienia, ProponowanaIlosc = p.IloscTowaru, Nowa = Sesja.IsNewObject(p) }).ToList();
        }

        /// <summary>A new line of the document's waste in the line window (xPPO_Pozycja_Okno); kept when it closes with OK.</summary>
        private void PrzyciskDodaj_Click(object sender, EventArgs e)
        {
            xPPO_Pozycja p = new xPPO_Pozycja(Sesja) { DataWystawienia = xModel.DataWystawienia, NazwaTowaru = xModel.NazwaTowaru, KodOdpadu = xModel.KodOdpadu, RodzajOdpadu = xModel.RodzajOdpadu, KEO = xModel.KEO, Magazyn = xModel.MagazynZrodlowy };
            using (xPPO_Pozycja_Okno okno = new xPPO_Pozycja_Okno { xModel = p })
            {
                if (okno.ShowDialog(this) != DialogResult.OK) { p.Delete(); return; }
            }
            xModel.Pozycje.Add(p);
            PokazPozycje();
            AktywujPrzyciski();
        }

        /// <summary>
        /// Sets the document's processing method from the rank its process codes give
        /// (HierarchiaNumer): disposal, backfilling, other recovery or recycling.
        /// </summary>
        private void Przycisk_PrzetwarzanieAutomatyczne_Click(object sender, EventArgs e)
        {
            int ranga = xModel.HierarchiaNumer;
            xModel.MetodaPrzetwarzania = new xSM.xPP { Metoda = ranga == 5 ? Allemex.Dodatki.MetodaPrzetwarzania.Unieszkodliwianie : ranga == 4 ? Allemex.Dodatki.MetodaPrzetwarzania.RekultywacjaTerenu : ranga == 3 ? Allemex.Dodatki.MetodaPrzetwarzania.Odzysk : Allemex.Dodatki.MetodaPrzetwarzania.Recykling };
            MetodaPrzetwarzania_Info.Text = xModel.MetodaPrzetwarzania.ToString();
        }
    }
}
