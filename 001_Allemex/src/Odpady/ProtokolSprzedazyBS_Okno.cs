using Allemex.Dodatki;
using Allemex.Odpady.Raporty;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit.API.Native;
using System;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>
    /// Okno protokołu sprzedaży BS.
    /// </summary>
    public partial class ProtokolSprzedazyBS_Okno : DevExpress.XtraEditors.XtraForm
    {
        #region Inicjalizacja
        /// <summary>
        /// Tworzy nowy obiekt okna ProtokolSprzedazyBS_Okno.
        /// </summary>
        public ProtokolSprzedazyBS_Okno()
        {

        }

        /// <summary>
        /// Metoda wykonana podczas wczytywania okna.
        /// </summary>
        private void ProtokolSprzedazyBS_Okno_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Ustawia źródła danych dla gridów.
        /// </summary>
        private void UstawZrodlaDanychDlaGridow()
        {

        }
        #endregion

        #region Zarządzanie oknem
        /// <summary>
        /// Obsługa przycisku anulowania.
        /// </summary>
        private void PrzyciskAnuluj_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Obsługa przycisku zatwierdzania operacji.
        /// </summary>
        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Obsługa klawiszy w oknie.
        /// </summary>
        private void ProtokolSprzedazyBS_Okno_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Obsługa zdarzenia zamknięcia okna.
        /// </summary>
        private void ProtokolSprzedazyBS_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        #endregion
        
        #region Magazyn
        /// <summary>
        /// Obsługa przycisku sprawdzania stanu magazynowego (kw. zakupu).
        /// </summary>
        private void PrzyciskSprawdzStanMagazynowy_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Obsługa zmiany wartości komórki w siatce kwitu.
        /// </summary>
        private void WidokListyPozycjiRozchod_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Obsługa przycisku przypisania Zużytego Sprzętu do towaru.
        /// </summary>
        private void PrzyciskPrzypiszPozycjeSkladowe_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Blokuje wykonanie edycji dokumentów zatwierdzonych.
        /// </summary>
        private void Zablokuj_ZatwierdzonyRozchod()
        {

        }

        /// <summary>
        /// Blokuje wykonanie edycji dokumentów zatwierdzonych i zamkniętych.
        /// </summary>
        private void Zablokuj_DokumentZamkniety()
        {

        }

        /// <summary>
        /// Odblokowuje wykonywanie edycji dokumentów zatwierdzonych.
        /// </summary>
        private void Odblokuj_ZatwierdzonyRozchod()
        {

        }

        /// <summary>
        /// Odblokowuje wykonywanie edycji dokumentów zatwierdzonych i zamkniętych.
        /// </summary>
        private void Odblokuj_DokumentZamkniety()
        {

        }

        /// <summary>
        /// Oznacza pozycje RW i WZ jako pozycje zakwalifikowane do generowania dokumentów.
        /// </summary>
        private void OznaczPozycjeRW_WZ()
        {

        }

        /// <summary>
        /// Zwraca "true" jeżeli wszystkie wymagane pozycje protokółu sprzedazy BS zostały poprawnie
        /// zweryfikowane i uzupełnione.
        /// </summary>
        private bool ZweryfikowanoPozycje()
		{
            return true;
        }

        /// <summary>
        /// Zwraca "true" jeżeli wszystkie wymagane pozycje opisu towaru protokółu sprzedazy BS zostały poprawnie
        /// zweryfikowane i uzupełnione.
        /// </summary>
        private bool ZweryfikowanoOpisyPozycjiWZ()
        {
            return true;
        }

        /// <summary>
        /// Zatwierdza ilości rozchodowe.
        /// </summary>
        private void PrzyciskZatwierdzRozchod_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Generuj RW.
        /// </summary>
        private void PrzyciskGenerujRW_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Obsługa zmiany wartości komórki w widoku nt. opisów towaru.
        /// </summary>
        private void WidokListyOpisy_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Strony kwitu z informacjami o kontrahentach, kwocie i datach są tylko do odczytu
        /// jeżeli nieymagany jest wpływ kwitu na stan magazynu.
        /// </summary>
        private void chk_SkutekMagazynowy_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Obsługa zdarzenia zmiany stanu kwitu.
        /// </summary>
        private void cmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Obsługa zdarzenia wyświetlenia edytora w widoku REP.
        /// </summary>
        private void WidokListyPozycjiRozchod_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Nadaje wszystkim wierszom w magazynie, które nie są związane z transakcją specyficzny stan.
        /// </summary>
        private void WidokListyPozycjiRozchod_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }
        #endregion
        private void PrzyciskGenerujPW_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Obsługa szukajki kontrahenta - Faktura.
        /// </summary>
        private void KontrahentFaktura_Szukaj_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Obsługa odznaczenia kontrahenta - Faktura.
        /// </summary>
        private void Link_WyczyscKontrahentaFaktura_OpenLink(object sender, OpenLinkEventArgs e)
        {

        }

        #region Drukuj
        /// <summary>
        /// Obsługa przycisku odpowiadającego za pokazanie widoku wydruku.
        /// </summary>
        private void PrzyciskPodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Obsługa przycisku odpowiadającego za wysłanie wydruku na drukarkę.
        /// </summary>
        private void PrzyciskDrukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
		#endregion

		#region Towary

        /// <summary>
        /// Dodaje pozycję kwitu.
        /// </summary>
        private void PrzyciskDodajPozycje_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Modyfikuje zaznaczoną pozycję kwitu.
        /// </summary>
        private void PrzyciskModyfikujPozycje_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Usuwa zaznaczoną pozycję kwitu.
        /// </summary>
        private void PrzyciskUsunPozycje_Click(object sender, EventArgs e)
        {

        }
		#endregion

		#region Transportujacy

        /// <summary>
        /// Obsługa szukajki Transportujacego.
        /// </summary>
        private void Transportujacy_Szukaj_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Obsługa odznaczenia Transportujacego.
        /// </summary>
        private void Link_WyczyscTransportujacego_OpenLink(object sender, OpenLinkEventArgs e)
        {

        }
		#endregion

		#region Miejsce przeznaczenia

        /// <summary>
        /// Obsługa szukajki miejsca przeznaczenia.
        /// </summary>
        private void MiejscePrzeznaczenia_Szukaj_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Obsługa odznaczenia miejsca przeznaczenia.
        /// </summary>
        private void Link_WyczyscMiejscePrzeznaczenia_OpenLink(object sender, OpenLinkEventArgs e)
        {

        }
		#endregion
	}
}
