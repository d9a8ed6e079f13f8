using dsManagerAPI.ViewModel;
using DevExpress.XtraEditors;
using System.Collections.Generic;
namespace dsManagerAPI.ViewModel
{
    /// <summary>
    /// Plain data holder for a business partner. No property checks its value, so any string may be
    /// null or empty and is stored exactly as given.
    /// </summary>
    public class Kontrahent_ViewModel
    {
        #region ZMIENNE PRYWATNE

        /// <summary>
        /// Backing fields are hidden from the debugger so each value shows once, under its public
        /// property, rather than twice.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _id;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _nazwa;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _kodKontrahenta;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ulica;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _nrDomu;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _nrLokalu;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _kodPocztowy;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _miasto;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _gmina;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _powiat;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _wojewodztwo;
        /// <summary>
        /// Registry, phone and tax numbers are kept as text, so leading zeros and separators
        /// survive unchanged; nothing here checks their length or format.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _regon;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _telefon;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _nip;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _adresEmail;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _transportujacy;
        /// <summary>
        /// Nothing here creates this list, so Adresy stays null until assigned and callers must
        /// check before enumerating. The setter keeps the caller's list reference, so later changes
        /// to that list show through this object.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<dsManagerAPI.ViewModel.Kontrahent_Adres_ViewModel> _adresy;

        #endregion

        #region KONSTRUKTORY

        /// <summary>
        /// Leaves every field at its default: Id 0, all strings null, the flag field false and the
        /// address list null. It lets code create an empty instance first and fill the properties
        /// afterwards.
        /// </summary>
        public Kontrahent_ViewModel()
        {

        }
        public Kontrahent_ViewModel(Allemex.Kontrahenci.xKontrahent xModel, bool PelneDane = false)
        {

        }

        #endregion

        #region WLASCIWOSCI PUBLICZNE

        /// <summary>
        /// Unikalny identyfikator wiersza danej tabeli
        /// </summary>
        public int Id { get => _id; set => _id = value; }
        /// <summary>
        /// Pole przechowujace nazwe kontrahenta
        /// </summary>
        public string Nazwa { get => _nazwa; set => _nazwa = value; }
        /// <summary>
        /// Pole przechowujące kod kontrahenta
        /// </summary>
        public string KodKontrahenta { get => _kodKontrahenta; set => _kodKontrahenta = value; }
        /// <summary>
        /// Pole przechowujace informacje o ulicy
        /// </summary>
        public string Ulica { get => _ulica; set => _ulica = value; }
        /// <summary>
        /// Pole przechowujące informacje o numerze domu
        /// </summary>
        public string NrDomu { get => _nrDomu; set => _nrDomu = value; }
        /// <summary>
        /// Pole przechowujące informacje o numerze lokalu
        /// </summary>
        public string NrLokalu { get => _nrLokalu; set => _nrLokalu = value; }
        /// <summary>
        /// Pole przechowujące kod pocztowy
        /// </summary>
        public string KodPocztowy { get => _kodPocztowy; set => _kodPocztowy = value; }
        /// <summary>
        /// Pole przechowujące informacje o miecie
        /// </summary>
        public string Miasto { get => _miasto; set => _miasto = value; }
        /// <summary>
        /// Pole przechowywujące informacje o gminie
        /// </summary>
        public string Gmina { get => _gmina; set => _gmina = value; }
        /// <summary>
        /// Pole przechowywujące informacje o powiecie
        /// </summary>
        public string Powiat { get => _powiat; set => _powiat = value; }
        /// <summary>
        /// Pole przechowywujące informacje o województwie
        /// </summary>
        public string Wojewodztwo { get => _wojewodztwo; set => _wojewodztwo = value; }
        /// <summary>
        /// Pole przechowywujące numer REGON
        /// </summary>
        public string REGON { get => _regon; set => _regon = value; }
        /// <summary>
        /// Pole przechowywujące numer telefony
        /// </summary>
        public string Telefon { get => _telefon; set => _telefon = value; }
        /// <summary>
        /// Pole przechowywujące NIP
        /// </summary>
        public string NIP { get => _nip; set => _nip = value; }
        /// <summary>
        /// Pole przechowywujące informacje o adresie e-mail
        /// </summary>
        public string AdresEmail { get => _adresEmail; set => _adresEmail = value; }
        /// <summary>
        /// Pole przechowywujące informacje o tym, czy dany kontrahent jest transportującym
        /// </summary>
        public bool Transportujacy { get => _transportujacy; set => _transportujacy = value; }
        /// <summary>
        /// Pole będące listą adresów kontrahenta
        /// </summary>
        public List<dsManagerAPI.ViewModel.Kontrahent_Adres_ViewModel> Adresy { get => _adresy; set => _adresy = value; }

        #endregion
        #region METODY PUBLICZNE

        #endregion
    }
}
