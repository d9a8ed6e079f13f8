/*
 * Edits one PZSprzetPozycja. On load the form fills the source combo, selects the stored Sprzet
 * and shows any linked record card together with the quantity issued against it. Picking a Sprzet
 * in cmbTowar copies its group, kind and waste data into the info fields. OK writes the chosen
 * source, then saves the position and, if present, its MagazynPozycja. Every handler that can
 * change Oznaczenie afterwards assigns xModel = _xModel, because that setter is what recomputes
 * the KartaEwidencji caption. The menu, link-removal and OK handlers dereference _xModel directly,
 * so xModel must be set before the form is used.
 */
using System;
using System.Web;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;

using DevExpress.Xpo;

using Allemex;
using Allemex.Dodatki;
using Allemex.Ustawienia;
using DevExpress.XtraEditors.Controls;

namespace Allemex.Odpady
{
    public partial class PZSprzetPozycja_Okno : DevExpress.XtraEditors.XtraForm
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PZSprzetPozycja _xModel;

        public PZSprzetPozycja_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigning the model also refreshes the card caption, so callers reuse the setter as a
        /// refresh. A null value throws here because Oznaczenie is read at once.
        /// </summary>
        public PZSprzetPozycja xModel
        {
            get => _xModel;
            set
            {
                _xModel = value;
                if (_xModel.Oznaczenie != null)
                {
                    // Exactly one marking shows that card's short name. Any other count, for
                    // example 0 or 3, shows the collective caption instead.
                    if (_xModel.Oznaczenie.Oznaczenia.Count == 1)
                    {
                        KartaEwidencji.Text = _xModel.Oznaczenie.NazwaSkrocona;
                    }
                    else
                    {
                        KartaEwidencji.Text = "Zbiorcza karta ewidencji";
                    }
                }
            }
        }

        /// <summary>
        /// When the selection clears to null, the method returns early and the info fields keep
        /// whatever the previous Sprzet put there.
        /// </summary>
        private void cmbTowar_EditValueChanged(object sender, EventArgs e)
        {
            Sprzet tmpTowar = cmbTowar.Wybrany<Sprzet>();
            if (tmpTowar == null) return;

            NumerGrupy.Text = tmpTowar.NumerGrupy;
            NazwaGrupy.Text = tmpTowar.NazwaGrupy;
            NumerRodzaju.Text = tmpTowar.NumerRodzaju;
            NazwaRodzaju.Text = tmpTowar.NazwaRodzaju;

#pragma warning disable CS0618 // Type or member is obsolete
            // The item's own KodOdpadu wins. Otherwise the general definition fields are searched
            // for an entry with Indeks 14 whose Opis equals the trimmed kind number. If neither
            // gives a value, KodOdpadu_Info keeps its earlier text. The obsolete-member warning is
            // silenced only around these accesses.
            if (string.IsNullOrEmpty(tmpTowar.KodOdpadu) == false)
            {
                KodOdpadu_Info.Text = tmpTowar.KodOdpadu;
            }
            else if (string.IsNullOrEmpty(NumerRodzaju.Text.Trim()) == false)
            {
                PoleDefinicji pole = Baza.Pracownik.PoleOgolneDefinicje.FirstOrDefault(x => x.Indeks == 14 && x.Opis == NumerRodzaju.Text.Trim());
                if (pole != null) KodOdpadu_Info.Text = pole.Wartosc;
            }
#pragma warning restore CS0618 // Type or member is obsolete

            RodzajOdpadu_Info.Text = tmpTowar.RodzajOdpadu;
        }

        private void Link_WybierzTowar_OpenLink(object sender, OpenLinkEventArgs e)
        {
            Sprzet_Lista okno = new Sprzet_Lista();

            AllemexApp.SzablonFormatkiPozycjiOkno(okno, cmbTowar, cmbTowar.Wybrany<Sprzet>());
        }

        /// <summary>
        /// The total is recomputed only when CenaNetto changes, and only while Prowizja is
        /// unchecked. For example, Masa 2.5 and CenaNetto 4.00 give WartoscNetto 10.00.
        /// </summary>
        private void CenaNetto_EditValueChanged(object sender, EventArgs e)
        {
            if (Prowizja.Checked == false)
            {
                WartoscNetto.Value = Masa.Value * CenaNetto.Value;
            }
        }

        /// <summary>
        /// Opens the same Sprzet_Lista picker as Link_WybierzTowar, bound to cmbTowar and its
        /// current selection.
        /// </summary>
        private void Link_WybierzRodzaj_OpenLink(object sender, OpenLinkEventArgs e)
        {
            Sprzet_Lista okno = new Sprzet_Lista();

            AllemexApp.SzablonFormatkiPozycjiOkno(okno, cmbTowar, cmbTowar.Wybrany<Sprzet>());
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // The combo index itself becomes the stored value. This holds because the combo was
            // filled with Enum.GetNames, which lists names in value order, so index n corresponds
            // to value n only while the enum values run 0, 1, 2 and so on.
            _xModel.ZrodloPochodzenia = (int)(ZrodloPochodzenia)(ZrodloPochodzenia.SelectedIndex);
            _xModel.Save();

            // The warehouse line is saved and given the issued quantity from Wydano only when the
            // position has one.
            if(_xModel.MagazynPozycja != null)
            {
                _xModel.MagazynPozycja.Save();

                _xModel.MagazynPozycja.WydanaIlosc = Wydano.Value;
            }
            Close();
        }

        private void PZSprzetPozycja_Okno_Load(object sender, EventArgs e)
        {
            try
            {
                if (_xModel != null)
                {
                    // A missing source selects the first combo entry.
                    ZrodloPochodzenia.SelectedIndex = _xModel.ZrodloPochodzenia == null ? 0 : (int)_xModel.ZrodloPochodzenia;

                    cmbTowar.Wybierz(_xModel.Towar);

                    if (_xModel.Oznaczenie != null)
                    {
                        xModel = _xModel;

                        if (_xModel.MagazynPozycja != null)
                        {
                            // The issued total adds every WydanaMasa of the card's Wydania to
                            // PonownieWydano. For example, issues of 3 and 2 plus 1 re-issued give
                            // 6.
                            decimal Suma = _xModel.Oznaczenie.Wydania.Sum(p => p.WydanaMasa) + _xModel.Oznaczenie.PonownieWydano;

                            Wydano.Value = Suma;
                        }
                    }
                    else
                    {
                        KartaEwidencji.Text = "";
                    }

                    PaskiNarzedzi.Images = AllemexApp.PaskiNarzedzi_Obrazy;   // obowiązkowo aby wyświetlić kolorowe ikonki w PopupMenu
                    MenuKarta.AddItems(Menu_KEO, Menu_KEZSEiE);               // obowiązkowo aby wyświetlić podmenu z ikonkami

                    // Under Test_Beta the Wydano row is hidden entirely.
                    if (AllemexApp.Test_Beta())
                    {
                        Kontener_Wydano.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }

                    // The Prowizja checkbox is hidden for the UE and Import sources and shown for
                    // every other source. It is also hidden when no model is set.
                    if (_xModel.ZrodloPochodzenia == (int)Odpady.ZrodloPochodzenia.UE ||
                        _xModel.ZrodloPochodzenia == (int)Odpady.ZrodloPochodzenia.Import)
                    {
                        layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    else
                    {
                        layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                }
                else
                {
                    layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

            }
            catch (Exception ex)
            {
                // The exception is logged and then rethrown, so the caller still sees the failure.
                Debug.WriteLine("Wyjątek w {0}: {1}", nameof(PZSprzetPozycja_Okno_Load), ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Does nothing when no card is linked. With one marking it opens that marking's card in
        /// the markings' session. With several it opens the collective card list for the card's
        /// warehouse. The caption is refreshed afterwards in both cases.
        /// </summary>
        private void Menu_KEO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_xModel.Oznaczenie != null)
            {
                if (_xModel.Oznaczenie.Oznaczenia.Count == 1)
                {
                    SprzetElektryczny_EwidencjaWszystkichOznaczen_Dane karta = new SprzetElektryczny_EwidencjaWszystkichOznaczen_Dane(_xModel.Oznaczenie.Oznaczenia.Sesja);
                    karta.xModel = _xModel.Oznaczenie.Oznaczenia[0];

                    AllemexApp.SzablonFormatki_Usun_Dodaj_Update(karta);

                    xModel = _xModel;
                }
                else
                {
                    MagazynSprzetZbiorka_ZbiorczaKartaEwidencji_Lista karta = new MagazynSprzetZbiorka_ZbiorczaKartaEwidencji_Lista(_xModel.Oznaczenie.Oznaczenia.Sesja);
                    karta.Magazyn = _xModel.Oznaczenie.Magazyn;

                    AllemexApp.SzablonFormatki_Usun_Dodaj_Update(karta);
                    xModel = _xModel;
                }
            }
        }

        private void Menu_KEZSEiE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This menu item acts only when no card is linked yet. It offers verified markings
            // filtered to the currently selected Sprzet.
            if (_xModel.Oznaczenie != null) return;

            MagazynSprzet_ZweryfikowaneOznaczenia_Lista zrodlo = new MagazynSprzet_ZweryfikowaneOznaczenia_Lista(_xModel.Sesja);
            zrodlo.Towar = cmbTowar.Wybrany<Sprzet>();

            SprzetElektryczny_WybierzOznaczenie_Okno wybor = new SprzetElektryczny_WybierzOznaczenie_Okno(zrodlo);
            wybor.WybranaPozycja = _xModel;
            wybor.ShowDialog();

            // Refreshes the caption after the modal picker closes, so a link chosen through it is
            // shown.
            xModel = _xModel;
        }

        private void KartaEwidencji_UsunieciePowiazania_Click(object sender, EventArgs e)
        {
            _xModel.Oznaczenie = null;

            xModel = _xModel;
        }

    }
}
