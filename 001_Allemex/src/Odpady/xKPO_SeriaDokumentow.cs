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
    /// XPO entity mapped to the dokumenty_kpo_ustawienia table. Optimistic locking makes a
    /// concurrent save of the same row fail instead of silently overwriting it.
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("dokumenty_kpo_ustawienia")]
    public class xKPO_SeriaDokumentow : XPLiteObject
    {
        #region Deklaracje

        private int fId;
        private bool fOddzial;
        /// <summary>
        /// The issue counter maps to column kolejny_numer and the receipt counter to
        /// kolejny_numer_przyjec, so issue and receipt numbering advance independently.
        /// </summary>
        private int fWydania_KolejnyNumer;
        private string fWydania_Seria;
        private int fPrzyjecia_KolejnyNumer;
        private string fPrzyjecia_Seria;
        private bool fDomyslna;
        private string fNazwa;
        private Kontrahenci.xKontrahent fKontrahent;
        private int fTypNumeracji;

        #region Konta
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

        public xKPO_SeriaDokumentow(Session session) { }

        public override void AfterConstruction() { }

        #endregion

        #region Właściwości

        /// <summary>
        /// Key(true) lets the database generate the identifier on insert, so new objects should not
        /// set Id themselves.
        /// </summary>
        [Key(true)]
        public int Id { get { return 0; } set { } }

        public bool Oddzial { get { return true; } set { } }

        /// <summary>
        /// The persistent column names for issues carry no suffix, so renaming the property must
        /// keep the Persistent attribute to avoid mapping a new column.
        /// </summary>
        [Persistent("kolejny_numer")]
        public int Wydania_KolejnyNumer { get { return 0; } set { } }

        [Persistent("seria")]
        [Size(255)]
        public string Wydania_Seria { get { return null; } set { } }

        [Persistent("kolejny_numer_przyjec")]
        public int Przyjecia_KolejnyNumer { get { return 0; } set { } }

        [Persistent("seria_przyjec")]
        [Size(255)]
        public string Przyjecia_Seria { get { return null; } set { } }

        /// <summary>
        /// Column domyslna marks the series that PobierzDomyslna and WybierzDomyslna are meant to
        /// pick.
        /// </summary>
        [Persistent("domyslna")]
        public bool Domyslna { get { return true; } set { } }

        /// <summary>
        /// The property is called Nazwa but the column is opis, and the string is capped at 255
        /// characters.
        /// </summary>
        [Persistent("opis")]
        [Size(255)]
        public string Nazwa { get { return null; } set { } }

        public Kontrahenci.xKontrahent Kontrahent { get { return null; } set { } }

        public override string ToString() { return null; }

        /// <summary>
        /// Stored as a plain int, so any value outside the cases the numbering code handles will
        /// still persist.
        /// </summary>
        public int TypNumeracji { get { return 0; } set { } }

        [Size(255)]
        public string Przyjecie_RejestrKsiegowy { get { return null; } set { } }

        [Size(255)]
        public string Wydanie_RejestrKsiegowy { get { return null; } set { } }

        [Size(255)]
        public string Przyjecie_Konto_MA { get { return null; } set { } }

        [Size(255)]
        public string Przyjecie_Konto_WN { get { return null; } set { } }

        [Size(255)]
        public string Wydanie_Konto_MA { get { return null; } set { } }

        [Size(255)]
        public string Wydanie_Konto_WN { get { return null; } set { } }
        /// <summary>
        /// The second pair of issue accounts is stored alongside the first; both pairs share the
        /// 255-character limit.
        /// </summary>
        [Size(255)]
        public string Wydanie_Konto_MA2 { get { return null; } set { } }
        [Size(255)]
        public string Wydanie_Konto_WN2 { get { return null; } set { } }

        #endregion

        #region Metody i funkcje statyczne

        public static XPCollection<xKPO_SeriaDokumentow> GenerujListe(Session Sesja) { return null; }
        public static void Wybierz(ComboBoxEdit Lista, int seria) { }
        public static void Wybierz(ComboBoxEdit Lista, Kontrahenci.xKontrahent Kontrahent) { }
        public static void Wybierz(ComboBoxEdit Lista, xKPO_SeriaDokumentow seria) { }

        /// <summary>
        /// Wybiera serię domyślną
        /// </summary>
        public static void WybierzDomyslna(ComboBoxEdit Lista) { }

        public static xKPO_SeriaDokumentow PobierzDomyslna(Session sesja) { return null; }

        public static void UtworzDomyslne() { }

        /// <summary>
        /// The overload with the Restart flag allows numbering to be regenerated; the other
        /// overload takes only the document.
        /// </summary>
        public static void GenerujNumer(xKPO xDokument, bool Restart) { }
        public static void GenerujNumer(xKPO xDokument) { }

        #endregion
    }
}
