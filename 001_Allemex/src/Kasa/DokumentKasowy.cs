/*
 * Stores cash vouchers (payments in and out) and their lines through XPO, and gives static lookups
 * that find a voucher by the source document it settles (the IdDokumentu and TypDokumentu pair),
 * its entry kind and its register. A voucher owns its lines through an aggregated association.
 * PrzeliczWyplaty sums the lines' Wyplata into the voucher and converts it for a euro register,
 * and NadajNumer derives the number from the other vouchers of the same register, kind and year.
 * Most lookups open their own session or unit of work on the default data layer, so what they
 * return belongs to that unit of work, not to the caller's session. Printing and the
 * amount-in-words text branch on the configured company name, and the static repair routines
 * commit after each change they make.
 */
namespace Allemex.Kasa
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;
    using DevExpress.XtraEditors;
    using Allemex.Ustawienia;
    using Allemex.Dodatki;
    using Allemex.Kontrahenci;

    /// <summary>
    /// Maps to the dokumenty_kasowe table. With optimistic locking, saving a voucher whose row
    /// another session changed after it was loaded fails instead of overwriting that change.
    /// </summary>
    [Persistent("dokumenty_kasowe"), OptimisticLocking(true)]
    public class DokumentKasowy : XPLiteObject
    {
        xPieczatka fFirma;
        int fId;
        /// <summary>
        /// The database generates the key, so a new voucher keeps Id 0 until it is saved.
        /// ZnajdzPozycje relies on this Id.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }
        string fUUID;
        [Size(255)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue("UUID", ref fUUID, value); }
        }
        /// <summary>
        /// ZnajdzKW matches on this value against DokumentKasowyFlaga.dkWGK rather than on
        /// TypWpisu.
        /// </summary>
        int fFlaga;
        public int Flaga
        {
            get { return fFlaga; }
            set { SetPropertyValue("Flaga", ref fFlaga, value); }
        }
        string fUtworzyl;
        [DisplayName("Utworzył"), Size(255)]
        public string Utworzyl
        {
            get { return fUtworzyl; }
            set { SetPropertyValue("Utworzyl", ref fUtworzyl, value); }
        }
        string fOdebral;
        [DisplayName("Odebrał"), Size(255)]
        public string Odebral
        {
            get { return fOdebral; }
            set { SetPropertyValue("Odebral", ref fOdebral, value); }
        }
        GrupaKosztow fGrupa;
        public GrupaKosztow Grupa
        {
            get { return fGrupa; }
            set { SetPropertyValue("Grupa", ref fGrupa, value); }
        }
        bool fArchiwalny;
        [DisplayName("Archiwalny")]
        public bool Archiwalny
        {
            get { return fArchiwalny; }
            set { SetPropertyValue("Archiwalny", ref fArchiwalny, value); }
        }
        /// <summary>
        /// Firma and Oddzial read and write their fields directly, without SetPropertyValue, so
        /// assigning them raises no property-change notification.
        /// </summary>
        public Ustawienia.xPieczatka Firma { get => fFirma; set => fFirma = value; }

        /// <summary>
        /// dktwWplata against any other value decides Kwota, the KP/ or KW/ prefix in NadajNumer,
        /// and which lookups match the voucher.
        /// </summary>
        int fTypWpisu;
        [Persistent("typ_wpisu")]
        public int TypWpisu
        {
            get { return fTypWpisu; }
            set { SetPropertyValue("TypWpisu", ref fTypWpisu, value); }
        }
        xRejestrKasowy fxRejestrKasowy;
        [Persistent("id_rejestru")]
        public xRejestrKasowy Kasa
        {
            get { return fxRejestrKasowy; }
            set { SetPropertyValue("Kasa", ref fxRejestrKasowy, value); }
        }
        string fNumer;
        [Persistent("numer"), Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue("Numer", ref fNumer, value); }
        }
        DateTime fDataWystawienia;
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); }
        }
        /// <summary>
        /// A read-only alias of DataWystawienia; it is not stored.
        /// </summary>
        [Delayed, NonPersistent]
        public DateTime Data
        {
            get
            {
                return DataWystawienia;
            }
        }
        /// <summary>
        /// Together with TypDokumentu this identifies the source document the voucher settles, and
        /// every Znajdz lookup matches on the pair.
        /// </summary>
        int fIdDokumentu;
        [Persistent("dokument_id")]
        public int IdDokumentu
        {
            get { return fIdDokumentu; }
            set { SetPropertyValue("IdDokumentu", ref fIdDokumentu, value); }
        }
        int fTypDokumentu;
        [Persistent("dokument_typ")]
        public int TypDokumentu
        {
            get { return fTypDokumentu; }
            set { SetPropertyValue("TypDokumentu", ref fTypDokumentu, value); }
        }
        xKontrahent fKontrahent;
        [Persistent("kontrahent_id")]
        public Allemex.Kontrahenci.xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue("Kontrahent", ref fKontrahent, value); }
        }

        DefinicjaOddzialu fOddzial;
        public Allemex.Kontrahenci.DefinicjaOddzialu Oddzial { get => fOddzial; set => fOddzial = value; }

        [Delayed, NonPersistent]
        public string NazwaKontrahenta
        {
            get
            {
                // Returns null rather than throwing when no contractor is set, so a bound column
                // simply shows nothing.
                return Kontrahent != null ? Kontrahent.NazwaSkrocona : null;
            }
        }
        string fTytulem;
        [Persistent("tytulem"), Size(512)]
        public string Tytulem
        {
            get { return fTytulem; }
            set { SetPropertyValue("Tytulem", ref fTytulem, value); }
        }
        /// <summary>
        /// Payments in and payments out are kept in separate columns. PrzeliczWyplaty overwrites
        /// Wyplata, while Wplata is only changed when it is set directly.
        /// </summary>
        decimal fWplata;
        [Persistent("wplata")]
        public decimal Wplata
        {
            get { return fWplata; }
            set { SetPropertyValue("Wplata", ref fWplata, value); }
        }
        decimal fWyplata;
        [Persistent("wyplata")]
        public decimal Wyplata
        {
            get { return fWyplata; }
            set { SetPropertyValue("Wyplata", ref fWyplata, value); }
        }
        [Delayed, NonPersistent]
        public decimal Kwota
        {
            get
            {
                // Any TypWpisu other than dktwWplata falls through to Wyplata. For example, a
                // payment-out entry with Wplata 0 and Wyplata 150 gives 150.
                return (TypWpisu == (int)DokumentKasowyTypWpisuEnum.dktwWplata ? Wplata : Wyplata);
            }
        }
        bool fWyslano;
        [Persistent("wyslano")]
        public bool Wyslano
        {
            get { return fWyslano; }
            set { SetPropertyValue("Wyslano", ref fWyslano, value); }
        }
        /// <summary>
        /// Holds the counter that NadajNumer computes, which is the highest number for the same
        /// register, kind and year plus one.
        /// </summary>
        int fKolejnyNumer;
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue("KolejnyNumer", ref fKolejnyNumer, value); }
        }

        /// <summary>
        /// Gives the voucher the next number of its register, kind (KP a payment in, KW a payment
        /// out) and year of issue: KP/0001/2024, counted apart for each, as the vouchers are
        /// (Narzedzia.Numeruj). Without a register the number stays empty.
        /// </summary>
        public void NadajNumer()
        {
            // Without a register there is nothing to count against. Only the text number is
            // cleared here, and KolejnyNumer keeps its old value.
            if (Kasa == null)
            {
                Numer = "";
                return;
            }
            int Rok = DataWystawienia.Year;
            // Only the register and the entry kind are filtered in the database, so every voucher
            // of that register and kind is loaded, and the year is filtered in memory on the next
            // line.
            var Wpisy = new XPCollection<DokumentKasowy>(Session, DevExpress.Data.Filtering.CriteriaOperator.Parse("Kasa = ? And TypWpisu = ?", Kasa, TypWpisu));
            // Excluding this voucher means that renumbering an already numbered voucher does not
            // count its own number. DefaultIfEmpty(0) makes the first voucher of a year get 1.
            // With numbers 1, 2 and 5 already used that year the result is 6, so gaps are not
            // refilled.
            KolejnyNumer = Wpisy.Where(d => d != this && d.DataWystawienia.Year == Rok).Select(d => d.KolejnyNumer).DefaultIfEmpty(0).Max() + 1;
            // The format "0000" pads to four digits but does not cut wider numbers, so 12345 stays
            // 12345. A payment out with KolejnyNumer 7 gets KW/0007/ followed by the year of
            // issue.
            Numer = (TypWpisu == (int)DokumentKasowyTypWpisuEnum.dktwWplata ? "KP/" : "KW/") + KolejnyNumer.ToString("0000") + "/" + Rok;
        }
        string fUUID_Oddzialu;
        [Size(50)]
        public string UUID_Oddzialu
        {
            get { return fUUID_Oddzialu; }
            set { SetPropertyValue("UUID_Oddzialu", ref fUUID_Oddzialu, value); }
        }
        /// <summary>
        /// Collective vouchers are skipped by PoprawUUID and Popraw, and ZnajdzZbiorczyDokument
        /// finds them by day and register.
        /// </summary>
        bool fDokumentZbiorczy;
        public bool DokumentZbiorczy
        {
            get { return fDokumentZbiorczy; }
            set { SetPropertyValue("DokumentZbiorczy", ref fDokumentZbiorczy, value); }
        }
        Uzytkownik fUzytkownik;
        public Uzytkownik Uzytkownik
        {
            get { return fUzytkownik; }
            set { SetPropertyValue("Uzytkownik", ref fUzytkownik, value); }
        }
        bool fAnulowany;
        public bool Anulowany
        {
            get { return fAnulowany; }
            set { SetPropertyValue("Anulowany", ref fAnulowany, value); }
        }

        /// <summary>The contractor, as the voucher list and its exports name it.</summary>
        [NonPersistent]
        public Allemex.Kontrahenci.xKontrahent xKontrahent { get => Kontrahent; set => Kontrahent = value; }
        /// <summary>The cash register, as the voucher list names it.</summary>
        [NonPersistent]
        public xRejestrKasowy xRejestrKasowy { get => Kasa; set => Kasa = value; }
        /// <summary>Who issued the voucher: the user who created it.</summary>
        [NonPersistent]
        public string NazwaWystawiajacego => Utworzyl;

        /// <summary>
        /// Aggregated means the lines are deleted together with their voucher.
        /// DokumentKasowy_Pozycja.DokumentKasowy is the other end of this association.
        /// </summary>
        [Association("DokumentKasowy-DokumentKasowy_Pozycja"), Aggregated]
        public XPCollection<DokumentKasowy_Pozycja> Pozycje
        {
            get { return GetCollection<DokumentKasowy_Pozycja>("Pozycje"); }
        }

        /// <summary>
        /// XPO places an object created without a session in its default session.
        /// </summary>
        public DokumentKasowy()
        {
        }

        public DokumentKasowy(Session session) : base(session)
        {
        }

        /// <summary>
        /// XPO calls this only for newly created objects and not for ones loaded from the database.
        /// Here it adds nothing to the base behaviour.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        public void PrzeliczWyplaty()
        {
            // This local shadows the property. The property itself is written only once, at the
            // end, so with no lines it becomes 0.
            decimal Wyplata = 0;
            if (Pozycje != null)
            {
                foreach (DokumentKasowy_Pozycja drp in Pozycje)
                {
                    Wyplata += drp.Wyplata;
                }
            }
            if (Kasa != null)
            {
                // Only a euro register converts the sum; any other register keeps the plain sum of
                // the line amounts.
                if (Kasa.Typ == (int)RodzajKasyEnum.rkEurowa)
                {
                    // Kasa.WalutaPorównağ chooses between dividing and multiplying by Kasa.Kurs,
                    // rounding half away from zero to two places. Lines of 100 and 23.45 with Kurs
                    // 4.30 give 28.71 when dividing (28.709…) and 530.84 when multiplying
                    // (530.835). A Kurs of 0 makes the division throw.
                    if (Kasa.WalutaPorównağ)
                        Wyplata = Math.Round((Wyplata / Kasa.Kurs), 2, MidpointRounding.AwayFromZero);
                    else
                        Wyplata = Math.Round((Wyplata * Kasa.Kurs), 2, MidpointRounding.AwayFromZero);
                };
            }

            this.Wyplata = Wyplata;
        }
        /// <summary>
        /// For each non-collective voucher this looks up the line with the same source document. If
        /// that line's UUID differs but its UUID_Zrodlowy equals the voucher's UUID, it copies the
        /// voucher's UUID onto the line, then reports how many lines it changed.
        /// </summary>
        public static void PoprawUUID()
        {
            // This session is used only for its data layer. All reads and writes go through the
            // unit of work below.
            Session Sesja = new Session(Session.DefaultSession.DataLayer);
            int LicznikPoprawek = 0;
            using (UnitOfWork uow = new UnitOfWork(Sesja.DataLayer))
            {
                foreach (DokumentKasowy dk in uow.Query<DokumentKasowy>().Where(p => p.DokumentZbiorczy == false))
                {
                    // The line is matched by source document only, not by its owning voucher.
                    // SingleOrDefault throws when more than one line shares the pair.
                    DokumentKasowy_Pozycja dkp = uow.Query<DokumentKasowy_Pozycja>().Where(p => p.IdDokumentu == dk.IdDokumentu && p.TypDokumentu == dk.TypDokumentu).SingleOrDefault();
                    if (dkp != null)
                    {
                        if (dk.UUID != dkp.UUID)
                        {
                            if(dkp.UUID_Zrodlowy == dk.UUID)
                            {
                                LicznikPoprawek += 1;
                                dkp.UUID = dk.UUID;
                                dkp.Save();
                                // Committing inside the loop stores each correction as soon as it
                                // is made, so the corrections made before any exception stay
                                // saved.
                                uow.CommitChanges();
                            }
                        }
                    }
                }
            }
            
            if (LicznikPoprawek > 0)
            {
                XtraMessageBox.Show("Wykonano poprawę na " + LicznikPoprawek.ToString() + " pozycjach.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                XtraMessageBox.Show("Nie znaleziono pozycji wymagających poprawy.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Returns the first payment-in voucher for the source document in the given register, or
        /// null. kasa must not be null. The voucher is loaded in a unit of work that is disposed
        /// before the method returns.
        /// </summary>
        public static DokumentKasowy ZnajdzWplate(int IdDokumentu, int TypDokumentu, xRejestrKasowy kasa)
        {
            Session Sesja = new Session(Session.DefaultSession.DataLayer);
            DokumentKasowy dkr = null;
            using (UnitOfWork uow = new UnitOfWork(Sesja.DataLayer))
            {
                dkr = uow.Query<DokumentKasowy>().Where(p => p.IdDokumentu == IdDokumentu && p.TypDokumentu == TypDokumentu && p.TypWpisu == (int)DokumentKasowyTypWpisuEnum.dktwWplata && p.Kasa.Oid == kasa.Oid).FirstOrDefault();
            }
            return dkr;
        }
        /// <summary>
        /// Finds the collective payment-in voucher of a register for the calendar day of Data, in
        /// the caller's own session.
        /// </summary>
        public static DokumentKasowy ZnajdzZbiorczyDokument(Session Sesja, DateTime Data, xRejestrKasowy Kasa)
        {
            // InTransaction also considers objects changed but not yet committed in Sesja, so a
            // collective voucher created earlier in the same session is found. The range runs from
            // midnight up to, but not including, the next midnight, so a Data of 14:30 matches any
            // time on that day.
            return Sesja.FindObject<DokumentKasowy>(PersistentCriteriaEvaluationBehavior.InTransaction, new GroupOperator(
                new BinaryOperator("DataWystawienia", Data.Date, BinaryOperatorType.GreaterOrEqual), 
                new BinaryOperator("DataWystawienia", Data.Date.AddDays(1), BinaryOperatorType.Less), 
                new BinaryOperator("TypWpisu", (int)DokumentKasowyTypWpisuEnum.dktwWplata), 
                new BinaryOperator("DokumentZbiorczy", true),
                new FunctionOperator(FunctionOperatorType.IsNullOrEmpty, new OperandProperty("TypDokumentu")),                
                new FunctionOperator(FunctionOperatorType.IsNullOrEmpty, new OperandProperty("IdDokumentu")),
                new BinaryOperator("Kasa.Oid", Kasa.Oid)));
        }
        /// <summary>
        /// Note the argument order: TypDokumentu comes before IdDokumentu here, unlike in the
        /// static lookups. The search is limited to lines of this voucher by Id, so an unsaved
        /// voucher (Id 0) matches no line of a saved one.
        /// </summary>
        public DokumentKasowy_Pozycja ZnajdzPozycje(int TypDokumentu, int IdDokumentu)
        {
            Session Sesja = new Session(Session.DefaultSession.DataLayer);
            DokumentKasowy_Pozycja dkpr = null;
            using (UnitOfWork uow = new UnitOfWork(Sesja.DataLayer))
            {
                dkpr = uow.Query<DokumentKasowy_Pozycja>().Where(p => p.DokumentKasowy.Id == this.Id &&  p.IdDokumentu == IdDokumentu && p.TypDokumentu == TypDokumentu).FirstOrDefault();
            }
            return dkpr;
        }

        /// <summary>
        /// Like ZnajdzWplate with a register, but for payment-out entries, and it uses the caller's
        /// data layer.
        /// </summary>
        public static DokumentKasowy ZnajdzWyplate(Session Sesja, int IdDokumentu, int TypDokumentu, xRejestrKasowy kasa)
        {
            DokumentKasowy dkr = null;
            using (UnitOfWork uow = new UnitOfWork(Sesja.DataLayer))
            {
                dkr = uow.Query<DokumentKasowy>().Where(p => p.IdDokumentu == IdDokumentu && p.TypDokumentu == TypDokumentu && p.TypWpisu == (int)DokumentKasowyTypWpisuEnum.dktwWyplata && p.Kasa.Oid == kasa.Oid).FirstOrDefault();
            }
            return dkr;
        }
        /// <summary>
        /// Has no register filter, so when several registers hold a payment out for the same
        /// document, the query sets no order for which one is returned.
        /// </summary>
        public static DokumentKasowy ZnajdzWyplate(Session Sesja, int IdDokumentu, int TypDokumentu)
        {
            DokumentKasowy dkr = null;
            using (UnitOfWork uow = new UnitOfWork(Sesja.DataLayer))
            {
                dkr = uow.Query<DokumentKasowy>().Where(p => p.IdDokumentu == IdDokumentu && p.TypDokumentu == TypDokumentu && p.TypWpisu == (int)DokumentKasowyTypWpisuEnum.dktwWyplata).FirstOrDefault();
            }
            return dkr;
        }
        /// <summary>
        /// The payment-in counterpart of the overload above, also matching in any register.
        /// </summary>
        public static DokumentKasowy ZnajdzWplate(Session Sesja, int IdDokumentu, int TypDokumentu)
        {
            DokumentKasowy dkr = null;
            using (UnitOfWork uow = new UnitOfWork(Sesja.DataLayer))
            {
                dkr = uow.Query<DokumentKasowy>().Where(p => p.IdDokumentu == IdDokumentu && p.TypDokumentu == TypDokumentu && p.TypWpisu == (int)DokumentKasowyTypWpisuEnum.dktwWplata).FirstOrDefault();
            }
            return dkr;
        }
        /// <summary>
        /// Reports whether any voucher of the source document carries the dkWGK flag, whatever its
        /// entry kind or register.
        /// </summary>
        public static bool ZnajdzKW(Session Sesja, int IdDokumentu, int TypDokumentu)
        {
            DokumentKasowy dkr = null;
            using (UnitOfWork uow = new UnitOfWork(Sesja.DataLayer))
            {
                dkr = uow.Query<DokumentKasowy>().Where(p => p.IdDokumentu == IdDokumentu && p.TypDokumentu == TypDokumentu && p.Flaga == (int)DokumentKasowyFlaga.dkWGK).FirstOrDefault();
            }
            return dkr != null;
        }
        /// <summary>
        /// Reports only whether a payment in exists for the document in any register, without
        /// returning it.
        /// </summary>
        public static bool ZnajdzWplate(int IdDokumentu, int TypDokumentu)
        {
            Session Sesja = new Session(Session.DefaultSession.DataLayer);
            DokumentKasowy dkr = null;
            using (UnitOfWork uow = new UnitOfWork(Sesja.DataLayer))
            {
                dkr = uow.Query<DokumentKasowy>().Where(p => p.IdDokumentu == IdDokumentu && p.TypDokumentu == TypDokumentu && p.TypWpisu == (int)DokumentKasowyTypWpisuEnum.dktwWplata).FirstOrDefault();
            }

            return dkr != null;
        }
        /// <summary>
        /// Despite the name, there is no TypWpisu filter, so payments in and out of the register
        /// are both returned. The collection is bound to a new session that outlives this method
        /// and loads when it is first read. Kasa must not be null.
        /// </summary>
        public static XPCollection<DokumentKasowy> GenerujListeWplat(int IdDokumentu, int TypDokumentu, xRejestrKasowy Kasa)
        {
            Session Sesja = new Session(Session.DefaultSession.DataLayer);
            XPCollection<DokumentKasowy> xpc = null;
            xpc = new XPCollection<DokumentKasowy>(Sesja, new GroupOperator(new BinaryOperator("IdDokumentu", IdDokumentu), new BinaryOperator("TypDokumentu", TypDokumentu), new BinaryOperator("Kasa.Oid", Kasa.Oid)));
            return xpc;
        }

        public static List<DokumentKasowy_ViewModel> PobierzPlatnosci(Session Sesja, int IdDokumentu, int TypDokumentu)
        {
            return null;
        }

        /// <summary>
        /// Returns false and shows a warning when a voucher with this number exists that has a line
        /// of type tdFZ; otherwise it returns true.
        /// </summary>
        public static bool SprawdzNumer(string Numer)
        {
            Session Sesja = new Session(Session.DefaultSession.DataLayer);
            using (UnitOfWork uow = new UnitOfWork(Sesja.DataLayer))
            {
                XPCollection<DokumentKasowy> xpc = new XPCollection<DokumentKasowy>(uow, new BinaryOperator("Numer", Numer));
                // SelectMany passes the source element first to its result selector, so child
                // holds the voucher and parent one of its lines. A voucher with no lines yields no
                // pair and therefore never blocks the number.
                var candidates = xpc.SelectMany(p => p.Pozycje, (child, parent) => new { child, parent });
                if (candidates.Any(p => p.child.Pozycje.Any(q => q.TypDokumentu == (int)TypDokumentuEnum.tdFZ)) == true)
                {
                    XtraMessageBox.Show("Zwrot nie zostanie zapisany.\r\nDokument o tym numerze istnieje już w systemie.\r\n\r\nAby zapisać dokument używaj RK będącego ostatnim dokumentem w systemie.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Attaches each line that has no voucher to the single non-collective voucher with the
        /// same source document. For each line with no match it shows a message.
        /// </summary>
        public static void Popraw()
        {
            Session Sesja = new Session(Session.DefaultSession.DataLayer);

            using (UnitOfWork uow = new UnitOfWork(Sesja.DataLayer))
            {
                XPCollection<DokumentKasowy_Pozycja> Pozycje = new XPCollection<DokumentKasowy_Pozycja>(uow, new FunctionOperator(FunctionOperatorType.IsNullOrEmpty, new OperandProperty("DokumentKasowy.Id")));
                // The count is taken once before the loop, and lines are read by index from the
                // loaded collection.
                int nPozycje = Pozycje.Count();
                for (int i = 0; i < nPozycje; i++)
                {
                    DokumentKasowy_Pozycja dkp = Pozycje[i];
                    // SingleOrDefault throws when several non-collective vouchers share the line's
                    // source document.
                    var candidates = uow.Query<DokumentKasowy>().Where(p => p.IdDokumentu == dkp.IdDokumentu && p.TypDokumentu == dkp.TypDokumentu && p.DokumentZbiorczy == false).SingleOrDefault();
                    if(candidates != null)
                    {
                        dkp.DokumentKasowy = candidates;
                        dkp.Save();
                        // Each reattached line is committed as soon as it is reattached.
                        uow.CommitChanges();
                    }
                    else
                    {
                        XtraMessageBox.Show("Nie można odnaleźć dokumentu kasowego: " + dkp.IdDokumentu);
                    }
                }
            }
        }

        /// <summary>
        /// Gives the amount paid out in words, but only for one company name; for every other name
        /// it is empty. In that branch Kasa must be set because its currency is passed to
        /// xKonwersja.JezykPolski.
        /// </summary>
        [Delayed, NonPersistent]
        public string Wyplata_Slownie
        {
            get
            {
                string wyplata_text;
                if (xUstawienia.UstawieniaNazwaFirmy().Trim().ToUpper() != "KLIENT C")
                    wyplata_text = "";
                else
                    wyplata_text = "Wypłacono - " + xKonwersja.JezykPolski(this.Wyplata, true, this.Kasa.Waluta);
                return wyplata_text;
            }
        }
        [Delayed, NonPersistent]
        public string Wplata_Slownie
        {
            get
            {
                // The "Przyjęto gotówką od - " prefix is kept only for one company name. Every
                // other name gets "Wypłacono - " in front of the amount received. Kasa is read on
                // every call, so it must be set.
                string wyplata_text = "Przyjęto gotówką od - ";
                if (xUstawienia.UstawieniaNazwaFirmy().Trim().ToUpper() != "KLIENT A")
                    wyplata_text = "Wypłacono - ";
                return wyplata_text + xKonwersja.JezykPolski(this.Wplata, true, this.Kasa.Waluta);
            }
        }
        /// <summary>
        /// The company name is normalised with Trim and ToUpper before each comparison, so case and
        /// surrounding spaces do not matter. Three names print the standard voucher report, one
        /// fills an RTF form, and any other name prints nothing.
        /// </summary>
        public void DrukujKW(bool Podglad, string UUID)
        {
            if (xUstawienia.UstawieniaNazwaFirmy().Trim().ToUpper() == "KLIENT A")
            {
                Drukuj_KW(Podglad);
            }
            else if (xUstawienia.UstawieniaNazwaFirmy().Trim().ToUpper() == "KLIENT B")
            {
                Drukuj_KW(Podglad);
            }
            else if (xUstawienia.UstawieniaNazwaFirmy().Trim().ToUpper() == "KLIENT C")
            {
                Drukuj_KW(Podglad);
            }
            else if (xUstawienia.UstawieniaNazwaFirmy().Trim().ToUpper() == "KLIENT D")
            {
                // Needs Kontrahent and Kasa set. The amounts are formatted as Polish currency
                // regardless of the register currency. The body text shows Kwota, while the
                // separate amount argument is always Wyplata.
                Allemex.Dodatki.dm.PokazFormularzNETDokument(
                    Podglad,
                    this.Kontrahent.NazwaSkrocona + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine + "Nr dok: " + this.Numer + Environment.NewLine + "Kwota: " + this.Kwota.ToString("C", CultureInfo.CreateSpecificCulture("pl-PL")) + Environment.NewLine + "Kasjer: " + this.Kasa.Kasjer,
                    xUstawienia.UstawieniaFolderBazowy() + @"\Kasa\Formularze\WydrukKwitow\Kwit_Pokwitowanie_KLIENT_D.rtf",
                    "Eksport_WydrukWplatWyplat_Pozycja",
                    this.UUID, "", 0,
                    this.Wyplata.ToString("C", CultureInfo.CreateSpecificCulture("pl-PL")),
                    this.NazwaKontrahenta, 0, 0, null, null
                );
            }
        }
        /// <summary>
        /// Only two company names print anything, and both use the same voucher report as DrukujKW.
        /// For every other name the call does nothing.
        /// </summary>
        public void DrukujKP(bool Podglad, string UUID)
        {
            if (xUstawienia.UstawieniaNazwaFirmy().Trim().ToUpper() == "KLIENT A")
            {
                Drukuj_KW(Podglad);
            }
            else if (xUstawienia.UstawieniaNazwaFirmy().Trim().ToUpper() == "KLIENT B")
            {
                Drukuj_KW(Podglad);
            }
        }

        /// <summary>The voucher printout (Raport_KwitKasowy) of this voucher, previewed or printed.</summary>
        public void Drukuj_KW(bool podglad)
        {
            // The report receives a one-element list, so it renders only this voucher.
            Allemex.Kasa.Raporty.Raport_KwitKasowy Raport = new Allemex.Kasa.Raporty.Raport_KwitKasowy(new List<DokumentKasowy> { this });
            if (podglad)
                Raport.ShowPreview();
            else
                Raport.Print();
        }

        /// <summary>
        /// Runs the stored procedure Kasa_SelectKontrahentTranzytowy, whose rows give a line Id and
        /// a purchase invoice IdFZ. For each row it sets the invoice's TypZobowiazaniaId to 0,
        /// copies the invoice's issue date onto the line and the line's voucher, recomputes that
        /// voucher's Wyplata and commits.
        /// </summary>
        public static void SprawdzWydruki()
        {
            Session Sesja = new Session(Session.DefaultSession.DataLayer);
            // Plain ADO.NET is used with the XPO session's connection string to call the
            // procedure.
            SqlConnection conn = new SqlConnection(Sesja.ConnectionString);
            conn.Open();
            SqlDataAdapter adapter = new SqlDataAdapter("exec Kasa_SelectKontrahentTranzytowy", conn);
            DataSet Rows = new DataSet();
            adapter.Fill(Rows);
            // The DataSet keeps the rows after the connection is disposed, so the loop below does
            // not need it open.
            conn.Dispose();

            DataTable DokumentKasowyDataTable = Rows.Tables[0];
            
            using (UnitOfWork uow = new UnitOfWork(Sesja.DataLayer))
            {
                foreach (DataRow kwr in DokumentKasowyDataTable.Rows)
                {
                    // Single requires exactly one line with the row's Id and throws when there is
                    // none or more than one.
                    DokumentKasowy_Pozycja dkrr = uow.Query<DokumentKasowy_Pozycja>().Where(p => p.Id == int.Parse(kwr["Id"].ToString())).Single();
                    if (dkrr != null)
                    {
                        // The IdFZ column is parsed from its text form and must hold exactly one
                        // matching purchase invoice.
                        FakturaZakupu fzr = uow.Query<FakturaZakupu>().Where(p => p.Id == int.Parse(kwr["IdFZ"].ToString())).Single();
                        if (fzr != null)
                        {
                            fzr.TypZobowiazaniaId = 0;
                            fzr.Save();
                            
                            dkrr.DataWystawienia = fzr.DataWystawienia;
                            dkrr.Save();
                            dkrr.DokumentKasowy.DataWystawienia = dkrr.DataWystawienia;
                        }
                    }
                    // The recalculation runs after the date change, so a euro register converts
                    // the line sum again with its current rate.
                    dkrr.DokumentKasowy.PrzeliczWyplaty();

                    // One commit per row stores the invoice, the line and the voucher changes of
                    // that row together.
                    uow.CommitChanges();
                }
            }
        }


        string fCelDokumentu;
        [Size(255)]
        public string CelDokumentu
        {
            get { return fCelDokumentu; }
            set { SetPropertyValue("CelDokumentu", ref fCelDokumentu, value); }
        }
        int fTyp;
        public int Typ
        {
            get { return fTyp; }
            set { SetPropertyValue("Typ", ref fTyp, value); }
        }
        string fSeria;
        [Size(50)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue("Seria", ref fSeria, value); }
        }
        string fNumerRecepty;
        [Size(255)]
        public string NumerRecepty
        {
            get { return fNumerRecepty; }
            set { SetPropertyValue("NumerRecepty", ref fNumerRecepty, value); }
        }
        int fOddzial_Id;
        public int Oddzial_Id
        {
            get { return fOddzial_Id; }
            set { SetPropertyValue("Oddzial_Id", ref fOddzial_Id, value); }
        }
        string fOddzial_Nazwa;
        [Size(255)]
        public string Oddzial_Nazwa
        {
            get { return fOddzial_Nazwa; }
            set { SetPropertyValue("Oddzial_Nazwa", ref fOddzial_Nazwa, value); }
        }
        int fTyp_PowiazaniaOperModulu;
        public int Typ_PowiazaniaOperModulu
        {
            get { return fTyp_PowiazaniaOperModulu; }
            set { SetPropertyValue("Typ_PowiazaniaOperModulu", ref fTyp_PowiazaniaOperModulu, value); }
        }
        string fWaluta;
        [Size(10)]
        public string Waluta
        {
            get { return fWaluta; }
            set { SetPropertyValue("Waluta", ref fWaluta, value); }
        }
        decimal fKursWaluty;
        public decimal KursWaluty
        {
            get { return fKursWaluty; }
            set { SetPropertyValue("KursWaluty", ref fKursWaluty, value); }
        }
        decimal fKwotaWaluta;
        public decimal KwotaWaluta
        {
            get { return fKwotaWaluta; }
            set { SetPropertyValue("KwotaWaluta", ref fKwotaWaluta, value); }
        }
        bool fCzyPorownywacPrzyRW;
        public bool CzyPorownywacPrzyRW
        {
            get { return fCzyPorownywacPrzyRW; }
            set { SetPropertyValue("CzyPorownywacPrzyRW", ref fCzyPorownywacPrzyRW, value); }
        }
        /// <summary>
        /// What IdWiazania points to (SluDokRodzajWiazania): 1 a document line, 3 a whole document.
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
        /// <summary>Id of the financial account the entry is booked on (KontoFinansowe).</summary>
        public int Konto
        {
            get { return fKonto; }
            set { SetPropertyValue("Konto", ref fKonto, value); }
        }
    }
    /// <summary>
    /// Without a Persistent attribute the table takes the class name, and the key is stored in the
    /// OID column.
    /// </summary>
    [OptimisticLocking(true)]
    public class DokumentKasowy_Pozycja : XPLiteObject
    {
        int fId;
        [Key(true), Persistent("OID")]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }
        DokumentKasowy fDokumentKasowy;
        /// <summary>
        /// Setting this moves the line into the given voucher's Pozycje; Popraw uses it to reattach
        /// lines that have no voucher.
        /// </summary>
        [Association("DokumentKasowy-DokumentKasowy_Pozycja")]
        public DokumentKasowy DokumentKasowy
        {
            get { return fDokumentKasowy; }
            set { SetPropertyValue("DokumentKasowy", ref fDokumentKasowy, value); }
        }
        decimal fWyplata;
        public decimal Wyplata
        {
            get => fWyplata;
            // For one company name the setter stores the negated value, so setting 50 stores -50.
            // Assigning a value read from this property back to it flips the sign again.
            // PrzeliczWyplaty sums the stored values.
            set { 
                if(xUstawienia.UstawieniaNazwaFirmy().Trim().ToUpper() == "KLIENT E") {
                    SetPropertyValue("Wyplata", ref fWyplata, value * -1);  
                }
                else 
					SetPropertyValue("Wyplata", ref fWyplata, value);
			}
		}
        /// <summary>
        /// SprawdzWydruki overwrites this with the purchase invoice's issue date.
        /// </summary>
        DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get => fDataWystawienia;
            set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); }
        }



        /// <summary>
        /// IdDokumentu and TypDokumentu match the line to a voucher in PoprawUUID, Popraw and
        /// ZnajdzPozycje.
        /// </summary>
        int fIdDokumentu;
        public int IdDokumentu
        {
            get { return fIdDokumentu; }
            set { SetPropertyValue("IdDokumentu", ref fIdDokumentu, value); }
        }
        int fTypDokumentu;
        public int TypDokumentu
        {
            get { return fTypDokumentu; }
            set { SetPropertyValue("TypDokumentu", ref fTypDokumentu, value); }
        }

        string fTytulem;
        [Size(255)]
        public string Tytulem
        {
            get { return fTytulem; }
            set { SetPropertyValue("Tytulem", ref fTytulem, value); }
        }
        string fUUID;
        [Size(255)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue("UUID", ref fUUID, value); }
        }
		/// <summary>
		/// PoprawUUID copies the voucher's UUID onto the line only when this value equals the
		/// voucher's UUID.
		/// </summary>
		string fUUID_Zrodlowy;
		[Size(255)]
		public string UUID_Zrodlowy
		{
			get { return fUUID_Zrodlowy; }
			set { SetPropertyValue("UUID_Zrodlowy", ref fUUID_Zrodlowy, value); }
		}


		public DokumentKasowy_Pozycja()
        {
        }

        public DokumentKasowy_Pozycja(Session session) : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
