/*
 * Flat, non-persistent row holding contractor identity and address fields for display or printing.
 * The two Utworz overloads copy one from either a contractor or the own firm's stamp, and give
 * null for null input.
 */
namespace Allemex.Kontrahenci
{
    public class Kontrahent_ViewModel
    {
        /// <summary>
        /// Neither Utworz overload sets Wybrany, so it starts false. Only callers change it.
        /// </summary>
        bool fWybrany;
        int fId;
        string fNazwa;
        string fREGON;
        string fNIP;
        string fAdres;
        string fKod;
        string fTelefon;
        string fFaks;
        string fAdresEmail;
        string fWojewodztwo;
        string fGmina;
        string fMiasto;
        string fUlica;
        string fNrDomu;
        string fNrLokalu;
        string fKodPocztowy;

        public bool Wybrany { get { return fWybrany; } set { fWybrany = value; } }
        public int Id { get { return fId; } set { fId = value; } }
        public string Nazwa { get { return fNazwa; } set { fNazwa = value; } }
        public string REGON { get { return fREGON; } set { fREGON = value; } }
        public string NIP { get { return fNIP; } set { fNIP = value; } }
        public string Adres { get { return fAdres; } set { fAdres = value; } }
        public string Kod { get { return fKod; } set { fKod = value; } }
        public string Telefon { get { return fTelefon; } set { fTelefon = value; } }
        public string Faks { get { return fFaks; } set { fFaks = value; } }
        public string AdresEmail { get { return fAdresEmail; } set { fAdresEmail = value; } }
        public string Wojewodztwo { get { return fWojewodztwo; } set { fWojewodztwo = value; } }
        public string Gmina { get { return fGmina; } set { fGmina = value; } }
        public string Miasto { get { return fMiasto; } set { fMiasto = value; } }
        public string Ulica { get { return fUlica; } set { fUlica = value; } }
        public string NrDomu { get { return fNrDomu; } set { fNrDomu = value; } }
        public string NrLokalu { get { return fNrLokalu; } set { fNrLokalu = value; } }
        public string KodPocztowy { get { return fKodPocztowy; } set { fKodPocztowy = value; } }

        /// <summary>
        /// A row of the contractor's card; null for no contractor.
        /// </summary>
        public static Kontrahent_ViewModel Utworz(xKontrahent k)
        {
            if (k == null)
                return null;

            // Some names differ between source and target: Faks comes from Fax, NrDomu from
            // NumerDomu, and NrLokalu from NumerLokalu. Adres is copied as is.
            return new Kontrahent_ViewModel
            {
                Id = k.Id, Nazwa = k.Nazwa, REGON = k.REGON, NIP = k.NIP, Adres = k.Adres, Kod = k.Kod,
                Telefon = k.Telefon, Faks = k.Fax, AdresEmail = k.AdresEmail, Wojewodztwo = k.Wojewodztwo,
                Gmina = k.Gmina, Miasto = k.Miasto, Ulica = k.Ulica, NrDomu = k.NumerDomu, NrLokalu = k.NumerLokalu,
                KodPocztowy = k.KodPocztowy
            };
        }

        /// <summary>
        /// A row of the own firm's stamp, where the firm stands as a party of a document; null for
        /// no stamp.
        /// </summary>
        public static Kontrahent_ViewModel Utworz(Allemex.Ustawienia.xPieczatka f)
        {
            if (f == null)
                return null;

            // Here Adres comes from the stamp's PelnaUlica. Kod is not assigned, so it stays null
            // for a firm row.
            return new Kontrahent_ViewModel
            {
                Id = f.Id, Nazwa = f.Nazwa, REGON = f.REGON, NIP = f.NIP, Adres = f.PelnaUlica, Telefon = f.Telefon,
                Faks = f.Fax, AdresEmail = f.AdresEmail, Wojewodztwo = f.Wojewodztwo, Gmina = f.Gmina, Miasto = f.Miasto,
                Ulica = f.Ulica, NrDomu = f.NrDomu, NrLokalu = f.NrLokalu, KodPocztowy = f.KodPocztowy
            };
        }
    }
}
