/*
 * Looks up the business places of a known BDO contractor and lets the user pick several, returned
 * through xModel. The caller sets Token, NumerRejestrowy, Identyfikator and KontoTestowe before
 * showing the form. The search passes them to DodatekBDO.KontrahentMiejsca.PrzeszukajKontrahenta
 * and binds the result to the grid. A saved option, toggled by a checkbox on the form, makes Load
 * run that search by itself, and the last results can be exported to XLS.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Allemex.Dodatki.Interfejs;
using DevExpress.XtraLayout.Utils;
using System.Net.Http;
using Allemex.Dodatki.BDO.ViewModel;
using DevExpress.XtraEditors;

namespace Allemex.Dodatki.BDO.GUI
{
    /// Formularz przeszukania przeglądowego
    public partial class BDO_WyborOddzialuKontrahenta : dsXtraForm
    {
        /// Dane od strony WebApi
        private List<Kontrahent_MiejsceDzialanosci_ViewModel> Dane;
        /// Token sesji stworzonej tutaj przez tę biblioteczkę
        public string Token { get; set; }
        /// Numer rejestrowy w BDO znanego kontrahenta, którego miejsce działalności odszukujemy.
        public string Identyfikator { get; set; }
        /// Typ numeru w BDO, którego miejsce działalności szukamy.
        public string NumerRejestrowy { get; set; }
        /// Konto testowe czy produkcyjne
        public bool KontoTestowe { get; set; }
        /// Dane modelu operacyjnego
        public List<Kontrahent_MiejsceDzialanosci_ViewModel> xModel { get; set; }

        #region Kontrolki
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.CheckEdit Ustawienia_PrzeszukujAutomatycznie;
        private DevExpress.XtraEditors.SpinEdit IloscMiejsc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit SzukanyTekst;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Szukaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Eksportuj_XLS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        #endregion

        public BDO_WyborOddzialuKontrahenta()
        {
            #region Obowiązkowe
            InitializeComponent();
            #endregion
            // The saved option is applied before CheckedChanged is subscribed, so this first
            // assignment neither saves settings nor shows the message.
            Ustawienia_PrzeszukujAutomatycznie.Checked = AllemexShared.Ustawienia.OpcjeKarty.WyszukiwanieBDO.OddzialKontrahenta.Opcje.PrzeskanowanieZBDO;
            #region MAIN:Zdarzenia
            this.Load += BDO_WyborOddzialuKontrahenta_Load;
            this.Przycisk_OK.Click += Przycisk_OK_Click;
            this.Ustawienia_PrzeszukujAutomatycznie.CheckedChanged += Ustawienia_PrzeszukujAutomatycznie_CheckedChanged;
            this.Przycisk_Szukaj.Click += Przycisk_Szukaj_Click;
            this.Przycisk_Eksportuj_XLS.Click += Przycisk_Eksportuj_XLS_Click;
            #endregion
        }

        /// Load
        private void BDO_WyborOddzialuKontrahenta_Load(object sender, EventArgs e)
        {
            // Runs the search on open by calling the click handler directly with a new object and
            // empty EventArgs, so Token must already be set or the session warning appears while
            // loading.
            if (Ustawienia_PrzeszukujAutomatycznie.Checked == true)
            {
                Przycisk_Szukaj_Click(new object(), new EventArgs());
            }

            this.LookAndFeel.UseDefaultLookAndFeel = false;
            LookAndFeel.SkinName = dsMainClass.BazowyMotyw;
        }

        /// Kliknięcie na OK
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // Returns only the rows selected in the grid; the list is empty if nothing is selected.
            xModel = Allemex.Frad.RaportyFinansowo_Ksiegowe._PobierzZaznaczone<Kontrahent_MiejsceDzialanosci_ViewModel>(WidokListy);
            Close();
        }

        /// Zmiana opcji automatycznego przeszukiwania
        private void Ustawienia_PrzeszukujAutomatycznie_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle writes the shared option and saves all options through
            // dsMainClass.ZapiszOpcje, so the choice carries over to later openings of this form.
            AllemexShared.Ustawienia.OpcjeKarty.WyszukiwanieBDO.OddzialKontrahenta.Opcje.PrzeskanowanieZBDO = Ustawienia_PrzeszukujAutomatycznie.Checked;

            dsMainClass.ZapiszOpcje();

            // The message appears only when enabling; disabling saves silently.
            if (Ustawienia_PrzeszukujAutomatycznie.Checked == true)
            {
                MessageBox.Show("Samo przeszukiwanie bazy zostanie zaaktywowane przy następnym otwarciu, gdy prośba się nie zmieni.", "Sukces", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// Klknięcie na szukaj.
        private void Przycisk_Szukaj_Click(object sender, EventArgs e)
        {
            // A null or empty token shows the session warning and leaves the grid as it was.
            if (Token != null && string.IsNullOrEmpty(Token) == false)
            {
                // Replaces Dane with the lookup result for the given registry type and identifier,
                // using the test or production account per KontoTestowe.
                this.Dane = DodatekBDO.KontrahentMiejsca.PrzeszukajKontrahenta(Token, NumerRejestrowy, Identyfikator, KontoTestowe);
                Lista.DataSource = Dane;
            }
            else
            {
                MessageBox.Show("Błąd sesji lub token. Zamknij formularz i otwórz ponownie. Jeżeli to nie pomoże - zrestartuj program", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// Eksportuj do xls
        private void Przycisk_Eksportuj_XLS_Click(object sender, EventArgs e)
        {
            // Exports Dane, which is null if no search has run, under a name taken from this.Tag;
            // Tag must be non-null or ToString throws.
            ExportToXLS(Dane
                       ,this.Tag.ToString());
        }
    }
}
