/*
 * A persistent XPO record of one goods operation, each row keyed by a database-generated Id. Every
 * property writes through SetPropertyValue with its own name as a string, so the change is tracked
 * and saved with the session; if a property is renamed, its string must be renamed with it.
 * Optimistic locking is switched on explicitly, since XPLiteObject leaves it off: a save that
 * finds the row changed by another session fails instead of overwriting it.
 */
using System;
using DevExpress.Xpo;
using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    /// <summary>
    /// A purchase or sale of goods booked by a document line (PZT.ZapiszKasa): quantity, prices,
    /// margin and amount, tied back to the line through RodzajWiazania and IdWiazania.
    /// </summary>
    [OptimisticLocking(true)]
    public class TowarOperacja : XPLiteObject
    {
        /// <summary>
        /// Typ is stored as a plain int and holds these values, so compare it through a cast.
        /// Numbering starts at 1, so an unset Typ of 0 matches neither kind.
        /// </summary>
        public enum EnumTypOperacji
        {
            Zakup = 1,
            Sprzedaz = 2
        }

        public TowarOperacja() { }
        public TowarOperacja(Session session) : base(session) { }

        int fId;
        /// <summary>
        /// Key(true) lets the database generate the key on the first save; until then Id is 0.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }
        int fTyp;
        public int Typ
        {
            get { return fTyp; }
            set { SetPropertyValue("Typ", ref fTyp, value); }
        }
        /// <summary>
        /// References to other persistent objects are stored as foreign-key columns and loaded
        /// through the same session.
        /// </summary>
        Towar fTowar;
        public Towar Towar
        {
            get { return fTowar; }
            set { SetPropertyValue("Towar", ref fTowar, value); }
        }
        xKontrahent fKontrahent;
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue("Kontrahent", ref fKontrahent, value); }
        }
        decimal fIlosc;
        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue("Ilosc", ref fIlosc, value); }
        }
        /// <summary>
        /// Cena and CenaBrutto are stored independently; nothing here derives one from the other or
        /// from Marza.
        /// </summary>
        decimal fCena;
        public decimal Cena
        {
            get { return fCena; }
            set { SetPropertyValue("Cena", ref fCena, value); }
        }
        decimal fCenaBrutto;
        public decimal CenaBrutto
        {
            get { return fCenaBrutto; }
            set { SetPropertyValue("CenaBrutto", ref fCenaBrutto, value); }
        }
        decimal fMarza;
        public decimal Marza
        {
            get { return fMarza; }
            set { SetPropertyValue("Marza", ref fMarza, value); }
        }
        decimal fKwotaWaluta;
        public decimal KwotaWaluta
        {
            get { return fKwotaWaluta; }
            set { SetPropertyValue("KwotaWaluta", ref fKwotaWaluta, value); }
        }
        decimal fKursWaluty;
        public decimal KursWaluty
        {
            get { return fKursWaluty; }
            set { SetPropertyValue("KursWaluty", ref fKursWaluty, value); }
        }
        string fRecMID;
        /// <summary>
        /// RecMID is capped at 50 characters; the other sized strings below allow 255.
        /// </summary>
        [Size(50)]
        public string RecMID
        {
            get { return fRecMID; }
            set { SetPropertyValue("RecMID", ref fRecMID, value); }
        }
        /// <summary>
        /// Data and DataDokumentu are separate values; the operation's date is not derived from the
        /// document's.
        /// </summary>
        DateTime fData;
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue("Data", ref fData, value); }
        }
        DateTime fDataDokumentu;
        public DateTime DataDokumentu
        {
            get { return fDataDokumentu; }
            set { SetPropertyValue("DataDokumentu", ref fDataDokumentu, value); }
        }
        string fNumerDokumentu;
        [Size(255)]
        public string NumerDokumentu
        {
            get { return fNumerDokumentu; }
            set { SetPropertyValue("NumerDokumentu", ref fNumerDokumentu, value); }
        }
        string fNumerForm;
        [Size(255)]
        public string NumerForm
        {
            get { return fNumerForm; }
            set { SetPropertyValue("NumerForm", ref fNumerForm, value); }
        }
        bool fCzyPorownywacPrzyRW;
        public bool CzyPorownywacPrzyRW
        {
            get { return fCzyPorownywacPrzyRW; }
            set { SetPropertyValue("CzyPorownywacPrzyRW", ref fCzyPorownywacPrzyRW, value); }
        }
        /// <summary>
        /// The booking line is found by this pair, so changing either value detaches the operation
        /// from that line.
        /// </summary>
        int fRodzajWiazania;
        public int RodzajWiazania
        {
            get { return fRodzajWiazania; }
            set { SetPropertyValue("RodzajWiazania", ref fRodzajWiazania, value); }
        }
        int fIdWiazania;
        public int IdWiazania
        {
            get { return fIdWiazania; }
            set { SetPropertyValue("IdWiazania", ref fIdWiazania, value); }
        }
        string fIdWiazaniaCzesc;
        [Size(255)]
        public string IdWiazaniaCzesc
        {
            get { return fIdWiazaniaCzesc; }
            set { SetPropertyValue("IdWiazaniaCzesc", ref fIdWiazaniaCzesc, value); }
        }
        int fKonto;
        /// <summary>Id of the financial account the operation is booked on (KontoFinansowe).</summary>
        public int Konto
        {
            get { return fKonto; }
            set { SetPropertyValue("Konto", ref fKonto, value); }
        }
    }
}
