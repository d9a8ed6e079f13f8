/*
 * Maps a receipt document (table PWOdpady) onto XPO: header fields such as series, warehouse,
 * number, date, people, quantities and net value, plus an aggregated collection of
 * xPWOdpady_Pozycja lines. Persistent setters go through SetPropertyValue, so the session tracks
 * changes and optimistic locking can refuse a stale save. Przelicz rebuilds the header net value
 * from the lines. Zapisz does not call it, so callers must recalculate before saving when lines
 * have changed. Drukuj reads the lines and header totals and hands them to
 * WydrukDokumentuMagazynowego for preview or print.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo.Exceptions;
using Allemex.Ustawienia;

namespace Allemex.Odpady {
    /// <summary>
    /// With optimistic locking, XPO keeps a version column for each row. Saving after another
    /// session has changed the same row throws instead of overwriting it.
    /// </summary>
    [OptimisticLocking(true), Persistent("PWOdpady")]
    public class xPWOdpady : XPLiteObject {

        public static void Popraw() {
        }

        int fId;
        Allemex.Ustawienia.xPieczatka fFirma;
        string fUUID;
        PWOdpadySeria fSeria;
        string fUUID_WZ;
        Magazyn fMagazyn;
        string fNumer;
        DateTime fDataWystawienia;
        string fKomentarz;
        string fWystawil;
        string fOdebral;
        decimal fIloscTowaru;
        decimal fIloscTowaru_Mg;
        decimal fWartoscNetto;
        string fNumerFVAT;
        bool fZaksiegowano;
        Int32 fFlaga;

        /// <summary>
        /// Key(true) lets the database assign Id on first save; a new object reads 0 until then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        public Allemex.Ustawienia.xPieczatka Firma
        {
            get { return fFirma; }
            set { SetPropertyValue<Allemex.Ustawienia.xPieczatka>("Firma", ref fFirma, value); }
        }
        [Size(100)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }
        [Persistent("IdSerii")]
        public PWOdpadySeria Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<PWOdpadySeria>("Seria", ref fSeria, value); }
        }
        [Size(255)]
        public string UUID_WZ
        {
            get { return fUUID_WZ; }
            set { SetPropertyValue<string>("UUID_WZ", ref fUUID_WZ, value); }
        }
        [Persistent("IdMagazynu")]
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue<Magazyn>("Magazyn", ref fMagazyn, value); }
        }
        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<string>("Numer", ref fNumer, value); }
        }
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); }
        }
        [Size(1000)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue<string>("Komentarz", ref fKomentarz, value); }
        }
        [Size(255)]
        public string Wystawil
        {
            get { return fWystawil; }
            set { SetPropertyValue<string>("Wystawil", ref fWystawil, value); }
        }
        [Size(255)]
        public string Odebral
        {
            get { return fOdebral; }
            set { SetPropertyValue<string>("Odebral", ref fOdebral, value); }
        }
        /// <summary>
        /// Kilograms and megagrams are two separately stored values, and nothing here converts
        /// between them. A caller that sets 2500 kg must also set 2.5 Mg.
        /// </summary>
        [DisplayName("Ilość towaru [kg]")]
        public decimal IloscTowaru
        {
            get { return fIloscTowaru; }
            set { SetPropertyValue<decimal>("IloscTowaru", ref fIloscTowaru, value); }
        }
        [DisplayName("Ilość towaru [Mg]")]
        public decimal IloscTowaru_Mg
        {
            get { return fIloscTowaru_Mg; }
            set { SetPropertyValue<decimal>("IloscTowaru_Mg", ref fIloscTowaru_Mg, value); }
        }
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue<decimal>("WartoscNetto", ref fWartoscNetto, value); }
        }
        /// <summary>
        /// Delayed leaves this unlimited text out of the object's initial load. XPO fetches it with
        /// its own query the first time the getter runs on each object.
        /// </summary>
        [Size(SizeAttribute.Unlimited), Delayed]
        public string WartoscSlownie
        {
            get { return GetDelayedPropertyValue<string>("WartoscSlownie"); }
            set
            {
                SetDelayedPropertyValue<string>("WartoscSlownie", value);
            }
        }
        [Size(255)]
        public string NumerFVAT
        {
            get { return fNumerFVAT; }
            set { SetPropertyValue<string>("NumerFVAT", ref fNumerFVAT, value); }
        }
        public bool Zaksiegowano
        {
            get { return fZaksiegowano; }
            set { SetPropertyValue<bool>("Zaksiegowano", ref fZaksiegowano, value); }
        }
        public Int32 Flaga
        {
            get { return fFlaga; }
            set { SetPropertyValue<Int32>("Flaga", ref fFlaga, value); }
        }

        #region Pozycje
        /// <summary>
        /// Aggregated makes the lines part of the document, so deleting the document deletes them
        /// too. The association name must match the one declared on xPWOdpady_Pozycja.
        /// </summary>
        [Association("xPWOdpady-xPWOdpady_Pozycja"),Aggregated]
        public XPCollection<xPWOdpady_Pozycja> Pozycje
        {
            get { return GetCollection<xPWOdpady_Pozycja>("Pozycje"); }
        }
        #endregion

        #region NonPersistent
        /// <summary>
        /// Both live only in memory; XPO never saves or reloads them.
        /// </summary>
        [NonPersistent]
        public List<int> DoUsuniecia { get; set; } = new List<int>();
        /// <summary>
        /// The initializer sets this to true in every constructor, including when XPO builds an
        /// object for an existing row. It reflects only what other code assigns.
        /// </summary>
        [NonPersistent]
        public bool Nowy { get; set; } = true;
        #endregion


        public xPWOdpady() { }
        public xPWOdpady(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        #region Metody

        #region Zapisz
        /// <summary>
        /// Saves through the object's session and always returns true. A failed save, such as a
        /// locking conflict, surfaces as an exception.
        /// </summary>
        public bool Zapisz()
        {
            Save();
            return true;
        }
        #endregion

        #region Przelicz
        /// <summary>
        /// Lines of 120.00 and 30.50 give 150.50, and with no lines LINQ Sum yields 0. The quantity
        /// fields are left as they are.
        /// </summary>
        public void Przelicz(){
            WartoscNetto = Pozycje.Sum(p => p.WartoscNetto);
        }
        #endregion

        #region Drukuj
        /// <summary>The receipt (PW) with its lines as a plain warehouse printout (as the PW of a dismantling, xPDS.DrukujPW).</summary>
        public void Drukuj(Boolean Podglad, string UUID)
        {
            // ToList reads the collection once into tuples, in the column order the print call
            // takes.
            var Linie = Pozycje.Select(p => (p.NazwaTowaru, p.KodOdpadu, p.IloscTowaru, p.Jednostka, p.CenaNetto, p.WartoscNetto)).ToList();
            // A null Numer concatenates as empty, leaving only the title prefix. The header passes
            // the kg quantity, the net value, a zero and the net value again.
            WydrukDokumentuMagazynowego.Drukuj(Podglad, "PW odpadów " + Numer, DataWystawienia, null, Magazyn, Linie, IloscTowaru, WartoscNetto, 0m, WartoscNetto);
        }
        #endregion

        #endregion

        #region Statyczne
        public static void SprawdzWydruki() {
        }
        #endregion


        bool fPrzyjecieOddzial;
        public bool PrzyjecieOddzial { get { return fPrzyjecieOddzial; } set { SetPropertyValue<bool>("PrzyjecieOddzial", ref fPrzyjecieOddzial, value); } }

        /// <summary>
        /// Returns "TAK" when PrzyjecieOddzial is set, otherwise an empty string, never null.
        /// </summary>
        [NonPersistent]
        public string PrzyjecieOddzial_Opis
        {
            get
            {
                if (fPrzyjecieOddzial)
                    return "TAK";

                return string.Empty;
            }
        }

        Allemex.Kontrahenci.DefinicjaOddzialu fOddzialZrodlowy;
        public Allemex.Kontrahenci.DefinicjaOddzialu OddzialZrodlowy
        {
            get { return fOddzialZrodlowy; }
            set { SetPropertyValue<Allemex.Kontrahenci.DefinicjaOddzialu>("OddzialZrodlowy", ref fOddzialZrodlowy, value); }
        }
    
        /// <summary>
        /// These are read-only aliases. PozycjeDokumentu is the same collection as Pozycje, and
        /// MasaTowaru returns the kilogram quantity, not IloscTowaru_Mg.
        /// </summary>
        [NonPersistent]
        public XPCollection<xPWOdpady_Pozycja> PozycjeDokumentu => Pozycje;
        [NonPersistent]
        public decimal MasaTowaru => IloscTowaru;
    }
}
