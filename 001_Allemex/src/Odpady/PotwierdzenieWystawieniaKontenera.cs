/*
 * Persists a container issue confirmation in the dokumenty_pwk table with optimistic locking. It
 * keeps the contractor, issue and pickup dates, waste description, vehicle and driver, tare and
 * gross weights, pickup address and warehouse document reference. The Kontener reference is the
 * owning end of the association that Kontener.PWK reads. Lines are not held in fields: Pozycje
 * gathers the PWK_Pozycja objects that reference this confirmation, ordered by Id. Przelicz
 * derives the net weight, and Drukuj turns the header data and lines into a list printout.
 */
using Allemex.Kontrahenci;
using Allemex.Ustawienia;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UI.Native;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Allemex.Odpady
{
    /// <summary>
    /// OptimisticLocking makes XPO reject a save made from a stale copy when another session has
    /// saved the same row in the meantime.
    /// </summary>
    [Persistent("dokumenty_pwk")]
    [OptimisticLocking(true)]
    public class PotwierdzenieWystawieniaKontenera : XPLiteObject
    {
        public PotwierdzenieWystawieniaKontenera() : base()
        {
        }

        public PotwierdzenieWystawieniaKontenera(Session session) : base(session)
        {
        }

        private int id;
        /// <summary>
        /// The database generates the key on the first save; until then the object reads Id 0.
        /// </summary>
        [Persistent("id"), Key(true)]
        public int Id
        {
            get { return id; }
            set { SetPropertyValue(nameof(Id), ref id, value); }
        }

        private int fFlaga;
        [DisplayName("Flaga")]
        public int Flaga
        {
            get { return fFlaga; }
            set { SetPropertyValue(nameof(Flaga), ref fFlaga, value); }
        }

        private xPieczatka fFirma;
        public xPieczatka Firma
        {
            get { return fFirma; }
            set { SetPropertyValue(nameof(Firma), ref fFirma, value); }
        }

        private string numer;
        [Persistent("numer"), Size(512)]
        public string Numer
        {
            get { return numer; }
            set { SetPropertyValue(nameof(Numer), ref numer, value); }
        }

        private SeriaPWK fSeria;
        public SeriaPWK Seria
        {
            get { return fSeria; }
            set { SetPropertyValue(nameof(Seria), ref fSeria, value); }
        }

        private xKontrahent fKontrahent;
        /// <summary>
        /// The contractor reference is stored as its key in the id_kontrahenta column.
        /// </summary>
        [Persistent("id_kontrahenta")]
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        }

        private DateTime data_wstawienia;
        /// <summary>
        /// The three dates are non-nullable DateTime values, so an unset one stays
        /// DateTime.MinValue, and Drukuj prints that value as a date.
        /// </summary>
        [Persistent("data_wstawienia")]
        public DateTime DataWstawienia
        {
            get { return data_wstawienia; }
            set { SetPropertyValue(nameof(DataWstawienia), ref data_wstawienia, value); }
        }

        private DateTime data_odbioru;
        [Persistent("data_odbioru")]
        public DateTime DataOdbioru
        {
            get { return data_odbioru; }
            set { SetPropertyValue(nameof(DataOdbioru), ref data_odbioru, value); }
        }

        private DateTime przewidywana_data_odbioru;
        [Persistent("przewidywana_data_odbioru")]
        public DateTime PrzewidywanaDataOdbioru
        {
            get { return przewidywana_data_odbioru; }
            set { SetPropertyValue(nameof(PrzewidywanaDataOdbioru), ref przewidywana_data_odbioru, value); }
        }

        private bool odebrany;
        [Persistent("odebrany")]
        public bool Odebrany
        {
            get { return odebrany; }
            set { SetPropertyValue(nameof(Odebrany), ref odebrany, value); }
        }

        private bool fDoWydania;
        [Persistent("DoWydania")]
        public bool DoWydania
        {
            get { return fDoWydania; }
            set { SetPropertyValue(nameof(DoWydania), ref fDoWydania, value); }
        }

        private bool fGotowyDoOdebrania;
        [DisplayName("Gotowy do odebrania")]
        public bool GotowyDoOdebrania
        {
            get { return fGotowyDoOdebrania; }
            set { SetPropertyValue(nameof(GotowyDoOdebrania), ref fGotowyDoOdebrania, value); }
        }

        private string fNazwaTowaru;
        [Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue(nameof(NazwaTowaru), ref fNazwaTowaru, value); }
        }

        private string fKodOdpadu;
        [Size(20)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }
        }

        private string fRodzajOdpadu;
        [Size(512)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); }
        }

        private string numer_rejestracyjny;
        [Persistent("numer_rejestracyjny"), Size(255)]
        public string NumerRejestracyjny
        {
            get { return numer_rejestracyjny; }
            set { SetPropertyValue(nameof(NumerRejestracyjny), ref numer_rejestracyjny, value); }
        }

        private string fPojazd_Nazwa;
        [Size(255)]
        public string Pojazd_Nazwa
        {
            get { return fPojazd_Nazwa; }
            set { SetPropertyValue(nameof(Pojazd_Nazwa), ref fPojazd_Nazwa, value); }
        }

        private string dane_kierowcy;
        [Persistent("dane_kierowcy"), Size(150)]
        public string DaneKierowcy
        {
            get { return dane_kierowcy; }
            set { SetPropertyValue(nameof(DaneKierowcy), ref dane_kierowcy, value); }
        }

        private string notatka;
        /// <summary>
        /// DbType("text") overrides the column type XPO would pick for an unsized string.
        /// </summary>
        [Persistent("notatka"), DbType("text")]
        public string Notatka
        {
            get { return notatka; }
            set { SetPropertyValue(nameof(Notatka), ref notatka, value); }
        }

        /// <summary>
        /// The tare, gross and net weights are each stored on their own; Przelicz makes WagaNetto
        /// WagaBrutto minus WagaTara (1200 gross with 300 tare give 900 net).
        /// </summary>
        private decimal waga_tara;
        /// <summary>
        /// Setting either weight does not touch WagaNetto; only Przelicz updates it.
        /// </summary>
        [Persistent("waga_tara")]
        public decimal WagaTara
        {
            get { return waga_tara; }
            set { SetPropertyValue(nameof(WagaTara), ref waga_tara, value); }
        }

        private decimal waga_brutto;
        [Persistent("waga_brutto")]
        public decimal WagaBrutto
        {
            get { return waga_brutto; }
            set { SetPropertyValue(nameof(WagaBrutto), ref waga_brutto, value); }
        }

        private decimal fWagaNetto;
        /// <summary>
        /// A stored value, not a computed one: it keeps whatever was last set or computed until
        /// Przelicz runs again.
        /// </summary>
        public decimal WagaNetto
        {
            get { return fWagaNetto; }
            set { SetPropertyValue(nameof(WagaNetto), ref fWagaNetto, value); }
        }

        private string fMiasto;
        [Size(255)]
        public string Miasto
        {
            get { return fMiasto; }
            set { SetPropertyValue(nameof(Miasto), ref fMiasto, value); }
        }

        private string fKodPocztowy;
        [Size(20)]
        public string KodPocztowy
        {
            get { return fKodPocztowy; }
            set { SetPropertyValue(nameof(KodPocztowy), ref fKodPocztowy, value); }
        }

        private string fUlica;
        [Size(255)]
        public string Ulica
        {
            get { return fUlica; }
            set { SetPropertyValue(nameof(Ulica), ref fUlica, value); }
        }

        private string fNumerLokalu;
        [Size(20)]
        public string NumerLokalu
        {
            get { return fNumerLokalu; }
            set { SetPropertyValue(nameof(NumerLokalu), ref fNumerLokalu, value); }
        }

        private Kontener fKontener;
        /// <summary>
        /// The association name must match the one on Kontener.PWK; XPO pairs the two ends by that
        /// string.
        /// </summary>
        [Association(@"Kontener-PotwierdzenieWystawieniaKontenera")]
        public Kontener Kontener
        {
            get { return fKontener; }
            set { SetPropertyValue(nameof(Kontener), ref fKontener, value); }
        }

        private Pojazd fPojazd;
        /// <summary>The fleet vehicle that took the container.</summary>
        public Pojazd Pojazd
        {
            get { return fPojazd; }
            set { SetPropertyValue(nameof(Pojazd), ref fPojazd, value); }
        }

        private Allemex.Terminarze.Termin fTermin;
        public Allemex.Terminarze.Termin Termin
        {
            get { return fTermin; }
            set { SetPropertyValue(nameof(Termin), ref fTermin, value); }
        }

        private string fDokumentMagazynowy_Numer;
        [Size(255)]
        public string DokumentMagazynowy_Numer
        {
            get { return fDokumentMagazynowy_Numer; }
            set { SetPropertyValue(nameof(DokumentMagazynowy_Numer), ref fDokumentMagazynowy_Numer, value); }
        }

        private string fDokumentMagazynowy_UUID;
        [Size(255)]
        public string DokumentMagazynowy_UUID
        {
            get { return fDokumentMagazynowy_UUID; }
            set { SetPropertyValue(nameof(DokumentMagazynowy_UUID), ref fDokumentMagazynowy_UUID, value); }
        }

        #region Kolekcje dzieci

        [Association(@"PotwierdzenieWystawieniaKontenera-PWK_Pozycja")]
        public XPCollection<PWK_Pozycja> Pozycje
        {
            get
            {
                // OfType keeps only PWK_Pozycja objects among those that reference this
                // confirmation. Each read builds a new collection ordered by Id, which is the row
                // order Drukuj prints.
                IEnumerable<PWK_Pozycja> Count = from o in Session.CollectReferencingObjects(this).OfType<PWK_Pozycja>() orderby o.Id select o;
                return new XPCollection<PWK_Pozycja>(Session, Count);
            }
        }

        #endregion

        #region Analizy

        public static int ZnajdzDokumentTerminu(Session Sesja, int Id)
        {
            int Wynik = 0;

            return Wynik;
        }

        public void Przelicz()
        {
            // No check is made, so a tare above the gross gives a negative net (100 − 300 = −200).
            // The object is not saved here, so the caller must save it.
            WagaNetto = WagaBrutto - WagaTara;
        }

        #endregion

        #region Inne procedury

        public static void SprawdzWydruki()
        {
            
        }

        /// <summary>
        /// Prints the confirmation (previews it with Podglad) as a list printout: its number,
        /// dates, contractor, container and vehicle in the title, then a row for each of its lines.
        /// </summary>
        public void Drukuj(bool Podglad)
        {
            // The DisplayName doubles as the first line of the header text.
            var wydruk = new Allemex.Wydruki.WydrukListyUniwersalny { DisplayName = "Potwierdzenie wystawienia kontenera " + Numer };
            // Missing references print as an empty value: a null Kontrahent gives "Kontrahent: ".
            // The dates use the current culture's short date format.
            wydruk.DrukujPrzegladTablicyNaglowek.Text = string.Join(Environment.NewLine, wydruk.DisplayName,
                "Data wstawienia: " + DataWstawienia.ToShortDateString() + ", przewidywana data odbioru: " + PrzewidywanaDataOdbioru.ToShortDateString(),
                "Kontrahent: " + Kontrahent?.Nazwa, "Kontener: " + Kontener?.Nazwa, "Pojazd: " + NumerRejestracyjny + ", kierowca: " + DaneKierowcy);
            // The first row added holds the column labels, so it must come before the line rows.
            wydruk.DodajWiersz("Towar", "Kod odpadu", "Ilość", "Cena netto", "Wartość netto");
            foreach (PWK_Pozycja Pozycja in Pozycje)
                wydruk.DodajWiersz(Pozycja.NazwaTowaru, Pozycja.KodOdpadu, Pozycja.Ilosc.ToString("N2"), Pozycja.CenaNetto.ToString("N2"), Pozycja.WartoscNetto.ToString("N2"));
            // Podglad true opens the preview; false sends the list straight to the printer.
            if (Podglad) wydruk.ShowPreview(); else wydruk.Print();
        }

        #endregion
    }
}
