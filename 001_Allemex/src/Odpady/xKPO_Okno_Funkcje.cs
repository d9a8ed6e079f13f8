using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki.Interfejs;

namespace Allemex.Odpady
{
    /// <summary>The card editor's steps its handlers call: the waste code, the warehouse steps of the save and the new lines.</summary>
    public partial class xKPO_Okno : dsXtraForm
    {
        /// <summary>
        /// Sets the card's waste code from the catalogue and describes it in KodOdpadu_Info; a code
        /// the catalogue lacks shows "Błąd: ..." there, which blocks the save. A code chosen in the
        /// search (ZWyszukiwania) is also written into the search field.
        /// </summary>
        void Ustaw_KodOdpadu(string Kod, bool ZWyszukiwania = false)
        {
            if (string.IsNullOrWhiteSpace(Kod))
            {
                KodOdpadu_Info.Text = "";
                return;
            }
            var ilKod = xKodOdpadu.Find_ByKod(_sesja, Kod.Trim());
            if (ilKod == null)
            {
                KodOdpadu_Info.Text = "Błąd: brak kodu odpadu " + Kod + " w katalogu.";
                return;
            }
            _dokument.KodOdpadu = ilKod.Kod;
            _dokument.RodzajOdpadu = ilKod.Rodzaj;
            KodOdpadu_Info.Text = ilKod.Kod + " " + ilKod.Rodzaj;
            if (ZWyszukiwania && KodOdpadu_Szukaj.Text != ilKod.Kod)
                KodOdpadu_Szukaj.Text = ilKod.Kod;
        }

        /// <summary>An intake card kept in the warehouse gets its receipt (PZ) number.</summary>
        void Magazyn_DokumentPZ()
        {
            if (!_dokument.BezMagazynu && _dokument.Rodzaj == xKPO.RodzajDokumnetu_Przyjecie && string.IsNullOrEmpty(_dokument.DokumentMagazynowy_Numer))
                _dokument.DokumentMagazynowy_Numer = "PZ/" + _dokument.Numer;
        }

        /// <summary>A card passing waste on (processed) kept in the warehouse gets its issue (WZ) number.</summary>
        void Magazyn_DokumentWZ()
        {
            if (!_dokument.BezMagazynu && _dokument.Rodzaj == xKPO.RodzajDokumnetu_0_Przetworzone && string.IsNullOrEmpty(_dokument.DokumentMagazynowy_Numer))
                _dokument.DokumentMagazynowy_Numer = "WZ/" + _dokument.Numer;
        }

        /// <summary>A collection card without a warehouse takes the window's default one.</summary>
        void Magazyn_OdbiorMagazyn()
        {
            if (_dokument.Odbior && !_dokument.BezMagazynu && _dokument.Magazyn == null)
                _dokument.Magazyn = DomyslnyMagazyn;
        }

        /// <summary>
        /// Adds the new waste line (the chosen goods, the quantity and unit typed) to the card when
        /// the card has a record card (KEO) to keep it on; else tells the user and adds nothing.
        /// </summary>
        void SprawdzDziennikiPrzyDodawaniuPozycji(xKPO_Odpady Pozycja)
        {
            if (_dokument.KartaPrzekazania == null && _dokument.KEO == null)
            {
                DisplayMessage("dziennik", "Nie wykryto dziennika w jakim prowadzona będzie ewidencja. Pozycja nie zostanie dodana");
                return;
            }
            Pozycja.Towar = _dokument.Towar;
            Pozycja.NazwaTowaru = _dokument.Towar?.NazwaTowaru;
            Pozycja.KodOdpadu = _dokument.Towar?.KodOdpadu ?? _dokument.KodOdpadu;
            Pozycja.MasaOdpadow = Conv.toDec0(IloscTowaru_Odpad.EditValue);
            Pozycja.Jednostka = cmb_Jednostka_Odpad.Text;
            Pozycja.Data = _dokument.DataWystawienia;
            _dokument.Odpady.Add(Pozycja);
            Lista_Odpady.RefreshDataSource();
        }

        /// <summary>
        /// Whether the card has a record card for equipment (KEZSEiE or KEO); when it has, the new
        /// equipment line (the group and kind of the chosen equipment, the mass typed) is added.
        /// </summary>
        bool SprawdzDzienniki(xKPO_Sprzet Pozycja)
        {
            if (_dokument.KEZSEiE == null && _dokument.KartaPrzekazania == null)
                return false;
            var ilWzor = _sesja.GetObjectByKey<Sprzet>(cmbTowar_Sprzet.EditValue);
            Pozycja.NazwaSprzetu = ilWzor?.Nazwa;
            Pozycja.KodOdpadu = ilWzor?.KodOdpadu ?? _dokument.KodOdpadu;
            Pozycja.NumerGrupy = ilWzor?.NumerGrupy;
            Pozycja.NazwaGrupy = ilWzor?.NazwaGrupy;
            Pozycja.NumerRodzaju = ilWzor?.NumerRodzaju;
            Pozycja.NazwaRodzaju = ilWzor?.NazwaRodzaju;
            Pozycja.Masa = Conv.toDec0(IloscTowaru_Sprzet.EditValue);
            Pozycja.Jednostka = cmb_Jednostka_Sprzet.Text;
            Pozycja.Data = _dokument.DataWystawienia;
            _dokument.Sprzet.Add(Pozycja);
            Lista_Sprzet.RefreshDataSource();
            return true;
        }

        /// <summary>Shows a warning of the editor (Rodzaj names what it is about).</summary>
        void DisplayMessage(string Rodzaj, string Tresc)
        {
            MessageBox.Show(Tresc, PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
