/*
 * Maps a bookkeeping note onto a database row through XPO; every stored property goes through
 * SetPropertyValue, so the owning Session records the change and tells bound views before the note
 * is saved. The note links to a company stamp, a numbering series, a contractor and a cash or bank
 * register. NotaKsiegowa_SeriaNumeracji.GenerujNumer reads Seria, DataWystawienia and Session to
 * fill Numer, and Drukuj hands the note alone to the shared printing routine.
 */
using System;


using Allemex.Kontrahenci;
using Allemex.Ustawienia;
using Allemex.Dodatki;
using Allemex.Kasa;
using Allemex.Faktury;

using DevExpress.Xpo;

namespace Allemex.Odpady.Faktury
{
    /// <summary>
    /// With optimistic locking XPO keeps a version value in the row and checks it on save, so
    /// saving over a row another session changed meanwhile fails with a locking exception instead
    /// of overwriting it.
    /// </summary>
    [OptimisticLocking(true)]
    public class NotaKsiegowa : XPLiteObject
    {
        private int fId;
        /// <summary>
        /// The database generates the key on the first save; until then the note has Id 0.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        private xPieczatka fFirma;
        public xPieczatka Firma
        {
            get { return fFirma; }
            set { SetPropertyValue<xPieczatka>("Firma", ref fFirma, value); }
        }

        /// <summary>
        /// GenerujNumer reads Seria.TypNumeracji first, so a series must be set before a number is
        /// drawn; a Reczna series leaves Numer as typed.
        /// </summary>
        private NotaKsiegowa_SeriaNumeracji fSeria;
        public NotaKsiegowa_SeriaNumeracji Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<NotaKsiegowa_SeriaNumeracji>("Seria", ref fSeria, value); }
        }

        private string fNumer;
        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<string>("Numer", ref fNumer, value); }
        }

        /// <summary>
        /// PobierzNumerYMD receives this date, so set it before GenerujNumer; the setter itself
        /// does not renumber the note.
        /// </summary>
        private DateTime fDataWystawienia;
        [DisplayName("Data wystawienia")]
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); }
        }

        private xKontrahent fKontrahent;
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue<xKontrahent>("Kontrahent", ref fKontrahent, value); }
        }

        /// <summary>
        /// Delayed: the text is not fetched with the rest of the row but by its own query on the
        /// first get, so loading many notes stays light until this value is read.
        /// </summary>
        [DisplayName("Treść")]
        [Delayed]
        public string Tresc
        {
            get { return GetDelayedPropertyValue<string>("Tresc"); }
            set { SetDelayedPropertyValue<string>("Tresc", value); }
        }

        private decimal fWartosc;
        [DisplayName("Wartość")]
        public decimal Wartosc
        {
            get { return fWartosc; }
            set { SetPropertyValue<decimal>("Wartosc", ref fWartosc, value); }
        }

        private decimal fWartoscRozliczona;
        [DisplayName("Wartość rozliczona")]
        public decimal WartoscRozliczona
        {
            get { return fWartoscRozliczona; }
            set { SetPropertyValue<decimal>("WartoscRozliczona", ref fWartoscRozliczona, value); }
        }

        private xRejestrKasowy fKasa;
        public xRejestrKasowy Kasa
        {
            get { return fKasa; }
            set { SetPropertyValue<xRejestrKasowy>("Kasa", ref fKasa, value); }
        }

        private RejestrBankowy fBank;
        public RejestrBankowy Bank
        {
            get { return fBank; }
            set { SetPropertyValue<RejestrBankowy>("Bank", ref fBank, value); }
        }

        private string fFormaPlatnosci;
        [DisplayName("Forma płatności")]
        [Size(255)]
        public string FormaPlatnosci
        {
            get { return fFormaPlatnosci; }
            set { SetPropertyValue<string>("FormaPlatnosci", ref fFormaPlatnosci, value); }
        }

        private DateTime fTerminPlatnosci;
        [DisplayName("Termin płatności")]
        public DateTime TerminPlatnosci
        {
            get { return fTerminPlatnosci; }
            set { SetPropertyValue<DateTime>("TerminPlatnosci", ref fTerminPlatnosci, value); }
        }

        /// <summary>
        /// Also delayed; nothing here derives it from Wartosc, so code that changes Wartosc sets
        /// this text as well.
        /// </summary>
        [DisplayName("Wartość (słownie)")]
        [Delayed]
        public string Wartosc_Slownie
        {
            get { return GetDelayedPropertyValue<string>("Wartosc_Slownie"); }
            set { SetDelayedPropertyValue<string>("Wartosc_Slownie", value); }
        }

        public NotaKsiegowa(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Without a session argument XPO binds the note to its default session.
        /// </summary>
        public NotaKsiegowa()
            : base()
        { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public static void SprawdzWydruki()
        {

        }

        /// <summary>
        /// Podglad selects preview instead of direct print; the list passes an empty UUID. The
        /// note is printed from the template NotaKsiegowa.repx of Sesje.Urzad.KatalogSzablonow.
        /// </summary>
        public void Drukuj(bool Podglad, string UUID)
        {
            // A fresh configuration on each call; only the template path and the preview flag are
            // set here.
            Allemex.Dodatki.KonfiguracjaRaportu Ustawienia = new Allemex.Dodatki.KonfiguracjaRaportu();
            Ustawienia.PlikSzablonu = System.IO.Path.Combine(Sesje.Urzad.KatalogSzablonow, "NotaKsiegowa.repx");
            Ustawienia.Podglad = Podglad;
            // The data source is a one-element list, so the report renders just this note; the
            // list form prints several notes by calling Drukuj once per note.
            Drukowanie.Drukuj(Ustawienia, new System.Collections.Generic.List<object> { this });
        }
    }
}
