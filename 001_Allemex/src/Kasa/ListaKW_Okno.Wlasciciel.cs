using System.Windows.Forms;

namespace Allemex.Kasa
    {
    /// <summary>
    /// The voucher list's owner (user level, window size, contractor link), the provider enabling
    /// its buttons, the import base dialog, the wait cursor of its import and the view set-up.
    /// </summary>
    public partial class ListaKW_Okno
        {
        private readonly FormUpraOptima FormUpraOptima = new FormUpraOptima();
        private OwnerForm.Messages.FormItemsProvider FormItems;

        private OwnerForm Wlasciciel;
        public OwnerForm OwnerForm
            {
            get
                {
                if (Wlasciciel == null)
                    Wlasciciel = new OwnerForm(this);
                return Wlasciciel;
                }
            }

        private void LoadingShow() => UseWaitCursor = true;
        private void LoadingHide() => UseWaitCursor = false;

        /// <summary>Shows the vouchers of every kind again: the list's filter on the kind is cleared.</summary>
        private void wyczyscFiltrTypowDokumentu()
            {
            WidokListy.ClearColumnsFilter();
            }

        /// <summary>Fits the list's columns to the loaded vouchers.</summary>
        private void InicjalizacjaInterfejsu()
            {
            Raporty.Interfejs_Raportu.Ustaw_Standardowa_Szerokosc_Kolumny(WidokListy);
            }
        }
    }
