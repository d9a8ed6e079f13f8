/*
 * Stores the numbering series of KPO documents. Each series has separate prefixes and next-number
 * counters for issues and receipts, a numbering period type, a default flag, an optional
 * contractor, and accounting registers and accounts. Static helpers load the series into a combo
 * list and select one by Id, contractor or default flag. GenerujNumer gives a document a number:
 * it ensures the document has a series, creating and fetching the default one if needed. It then
 * builds the text from counter, prefix and period, advances the counter and saves the series.
 */
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using Allemex.Narzedzia;

namespace Allemex.Odpady
{
    /// <summary>
    /// Optimistic locking matters here because GenerujNumer increments counters. If two sessions
    /// advance the same series, the second save fails instead of silently writing the same counter
    /// value.
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("dokumenty_kpo_ustawienia")]
    public class xKPO_SeriaDokumentow : XPLiteObject
    {
        #region Deklaracje

        private int fId;
        private bool fOddzial;
        private int fWydania_KolejnyNumer;
        private string fWydania_Seria;
        private int fPrzyjecia_KolejnyNumer;
        private string fPrzyjecia_Seria;
        private bool fDomyslna;
        private string fNazwa;
        /// <summary>
        /// Optional contractor the series is bound to; Wybierz with a contractor uses it to
        /// preselect this series.
        /// </summary>
        private Kontrahenci.xKontrahent fKontrahent;
        /// <summary>
        /// Holds a value of Allemex.Dodatki.TypNumeracji; GenerujNumer casts it back to pick the
        /// period part of the number.
        /// </summary>
        private int fTypNumeracji;

        #region Konta
        /// <summary>
        /// Registers and accounts are only stored; nothing in this class reads them.
        /// </summary>
        private string fPrzyjecie_RejestrKsiegowy;
        private string fWydanie_RejestrKsiegowy;

        private string fPrzyjecie_Konto_MA;
        private string fPrzyjecie_Konto_WN;

        private string fWydanie_Konto_MA;
        private string fWydanie_Konto_WN;
        private string fWydanie_Konto_MA2;
        private string fWydanie_Konto_WN2;
        #endregion

        #endregion

        #region Konstruktory i Destruktory

        public xKPO_SeriaDokumentow() { }

        public xKPO_SeriaDokumentow(Session session) : base(session) { }

        public override void AfterConstruction() { }

        #endregion

        #region Właściwości

        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        public bool Oddzial { get => fOddzial; set => SetPropertyValue(nameof(Oddzial), ref fOddzial, value); }

        /// <summary>
        /// Issue fields use the plain columns kolejny_numer and seria; the receipt fields use the
        /// columns ending in _przyjec.
        /// </summary>
        [Persistent("kolejny_numer")]
        public int Wydania_KolejnyNumer { get => fWydania_KolejnyNumer; set => SetPropertyValue(nameof(Wydania_KolejnyNumer), ref fWydania_KolejnyNumer, value); }

        [Persistent("seria")]
        [Size(255)]
        public string Wydania_Seria { get => fWydania_Seria; set => SetPropertyValue(nameof(Wydania_Seria), ref fWydania_Seria, value); }

        [Persistent("kolejny_numer_przyjec")]
        public int Przyjecia_KolejnyNumer { get => fPrzyjecia_KolejnyNumer; set => SetPropertyValue(nameof(Przyjecia_KolejnyNumer), ref fPrzyjecia_KolejnyNumer, value); }

        [Persistent("seria_przyjec")]
        [Size(255)]
        public string Przyjecia_Seria { get => fPrzyjecia_Seria; set => SetPropertyValue(nameof(Przyjecia_Seria), ref fPrzyjecia_Seria, value); }

        /// <summary>
        /// Several series can carry this flag. The lookups take the first one they find, and
        /// nothing here keeps the flag unique.
        /// </summary>
        [Persistent("domyslna")]
        public bool Domyslna { get => fDomyslna; set => SetPropertyValue(nameof(Domyslna), ref fDomyslna, value); }

        [Persistent("opis")]
        [Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }

        public Kontrahenci.xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }

        /// <summary>
        /// ComboBoxEdit displays items by ToString, so the series names shown in the lists come
        /// from here.
        /// </summary>
        public override string ToString() { return Nazwa; }

        public int TypNumeracji { get => fTypNumeracji; set => SetPropertyValue(nameof(TypNumeracji), ref fTypNumeracji, value); }

        [Size(255)]
        public string Przyjecie_RejestrKsiegowy { get => fPrzyjecie_RejestrKsiegowy; set => SetPropertyValue(nameof(Przyjecie_RejestrKsiegowy), ref fPrzyjecie_RejestrKsiegowy, value); }

        [Size(255)]
        public string Wydanie_RejestrKsiegowy { get => fWydanie_RejestrKsiegowy; set => SetPropertyValue(nameof(Wydanie_RejestrKsiegowy), ref fWydanie_RejestrKsiegowy, value); }

        [Size(255)]
        public string Przyjecie_Konto_MA { get => fPrzyjecie_Konto_MA; set => SetPropertyValue(nameof(Przyjecie_Konto_MA), ref fPrzyjecie_Konto_MA, value); }

        [Size(255)]
        public string Przyjecie_Konto_WN { get => fPrzyjecie_Konto_WN; set => SetPropertyValue(nameof(Przyjecie_Konto_WN), ref fPrzyjecie_Konto_WN, value); }

        [Size(255)]
        public string Wydanie_Konto_MA { get => fWydanie_Konto_MA; set => SetPropertyValue(nameof(Wydanie_Konto_MA), ref fWydanie_Konto_MA, value); }

        [Size(255)]
        public string Wydanie_Konto_WN { get => fWydanie_Konto_WN; set => SetPropertyValue(nameof(Wydanie_Konto_WN), ref fWydanie_Konto_WN, value); }
        [Size(255)]
        public string Wydanie_Konto_MA2 { get => fWydanie_Konto_MA2; set => SetPropertyValue(nameof(Wydanie_Konto_MA2), ref fWydanie_Konto_MA2, value); }
        [Size(255)]
        public string Wydanie_Konto_WN2 { get => fWydanie_Konto_WN2; set => SetPropertyValue(nameof(Wydanie_Konto_WN2), ref fWydanie_Konto_WN2, value); }

        #endregion

        #region Metody i funkcje statyczne

        /// <summary>The series of the session, by name (the card's series list).</summary>
        public static XPCollection<xKPO_SeriaDokumentow> GenerujListe(Session Sesja)
        {
            // Null criteria load every series of the session, sorted by name.
            return new XPCollection<xKPO_SeriaDokumentow>(Sesja, null, new SortProperty(nameof(Nazwa), DevExpress.Xpo.DB.SortingDirection.Ascending));
        }

        /// <summary>Selects in the list the series of the given Id; an Id not listed leaves the selection.</summary>
        public static void Wybierz(ComboBoxEdit Lista, int seria) { Wybierz(Lista, p => p.Id == seria); }

        /// <summary>Selects in the list the series bound to the contractor, when there is one.</summary>
        public static void Wybierz(ComboBoxEdit Lista, Kontrahenci.xKontrahent Kontrahent)
        {
            // Comparing Ids lets a contractor from another session match. For a series with no
            // contractor, the null-conditional gives null, which never equals an Id.
            if (Kontrahent != null) Wybierz(Lista, p => p.Kontrahent?.Id == Kontrahent.Id);
        }

        /// <summary>Selects in the list the given series (matched by Id, so it may come from another session).</summary>
        public static void Wybierz(ComboBoxEdit Lista, xKPO_SeriaDokumentow seria)
        {
            if (seria != null) Wybierz(Lista, seria.Id);
        }

        /// <summary>
        /// The first matching item in list order is selected, and with no match the selection is
        /// left unchanged. Every item in the list must be a series, since the foreach casts each
        /// one.
        /// </summary>
        static void Wybierz(ComboBoxEdit Lista, System.Func<xKPO_SeriaDokumentow, bool> Warunek)
        {
            foreach (xKPO_SeriaDokumentow p in Lista.Properties.Items)
                if (Warunek(p))
                {
                    Lista.SelectedItem = p;
                    break;
                }
        }

        /// <summary>
        /// Wybiera serię domyślną
        /// </summary>
        public static void WybierzDomyslna(ComboBoxEdit Lista) { Wybierz(Lista, p => p.Domyslna); }

        /// <summary>The default series of the session, also one not yet committed.</summary>
        public static xKPO_SeriaDokumentow PobierzDomyslna(Session sesja)
        {
            // InTransaction also finds series that were created or flagged in this session but not
            // yet committed.
            return sesja.FindObject<xKPO_SeriaDokumentow>(PersistentCriteriaEvaluationBehavior.InTransaction, CriteriaOperator.Parse("Domyslna = True"));
        }

        /// <summary>Stores the default series (KPO for issues, KPO/P for receipts, numbered from 1 within the year) when there is none.</summary>
        public static void UtworzDomyslne()
        {
            // The check keeps repeated calls from storing a second default series.
            if (PobierzDomyslna(Session.DefaultSession) != null) return;
            // The new series is created and saved through the default session, independently of
            // any document's session.
            new xKPO_SeriaDokumentow(Session.DefaultSession)
            {
                Nazwa = "Domyślna seria KPO",
                Wydania_Seria = "KPO",
                Wydania_KolejnyNumer = 1,
                Przyjecia_Seria = "KPO/P",
                Przyjecia_KolejnyNumer = 1,
                TypNumeracji = (int)Allemex.Dodatki.TypNumeracji.Roczna,
                Domyslna = true
            }.Save();
        }

        public static void GenerujNumer(xKPO xDokument, bool Restart)
        {
            // Without Restart, a document that already has a number keeps it and no counter is
            // used. With Restart, it always takes the next counter value.
            if (!Restart && !string.IsNullOrEmpty(xDokument.Numer)) return;
            Session Sesja = xDokument.Session;
            if (xDokument.Seria == null)
            {
                // The default is created if missing and then fetched through the document's own
                // session, so the series reference belongs to the same session as the document.
                UtworzDomyslne();
                xDokument.Seria = PobierzDomyslna(Sesja);
            }
            xKPO_SeriaDokumentow Seria = xDokument.Seria;
            // A card handing its waste over is an issue; every other kind is a receipt, with its
            // own series and counter. Example: issue series "KPO", number 7, yearly: "7/KPO/2026";
            // monthly: "7/KPO/03/2026".
            bool Wydanie = xDokument.Rodzaj == xKPO.RodzajDokumnetu_0_Przetworzone;
            int Kolejny = Wydanie ? Seria.Wydania_KolejnyNumer : Seria.Przyjecia_KolejnyNumer;
            string Tekst = Wydanie ? Seria.Wydania_Seria : Seria.Przyjecia_Seria;
            // A document without an issue date is numbered by today's date.
            System.DateTime Data = xDokument.DataWystawienia == default(System.DateTime) ? System.DateTime.Today : xDokument.DataWystawienia;
            // Monthly adds month and year; daily adds day, month and year; any other value adds
            // only the year. For example, a receipt with counter 12, prefix "KPO/P" and daily
            // numbering gets 12/KPO/P/, then the day, month and year.
            string Okres = (Allemex.Dodatki.TypNumeracji)Seria.TypNumeracji == Allemex.Dodatki.TypNumeracji.Miesieczna ? Data.ToString("MM") + "/" + Data.Year
                : (Allemex.Dodatki.TypNumeracji)Seria.TypNumeracji == Allemex.Dodatki.TypNumeracji.Dzienna ? Data.ToString("dd") + "/" + Data.ToString("MM") + "/" + Data.Year : Data.Year.ToString();
            // An empty prefix drops its segment, so counter 7 with no prefix and yearly numbering
            // gives 7/ followed by the year.
            xDokument.Numer = Kolejny + (string.IsNullOrEmpty(Tekst) ? "" : "/" + Tekst) + "/" + Okres;
            // Only the counter of the kind just used moves on; the other kind's counter is
            // untouched.
            if (Wydanie) Seria.Wydania_KolejnyNumer = Kolejny + 1;
            else Seria.Przyjecia_KolejnyNumer = Kolejny + 1;
            // Without this save, the advanced counter would not be stored, and later numbering
            // would reuse the same value.
            Seria.Save();
        }
        /// <summary>
        /// Default form: it numbers only documents that do not have a number yet.
        /// </summary>
        public static void GenerujNumer(xKPO xDokument) { GenerujNumer(xDokument, false); }

        #endregion
    }
}
