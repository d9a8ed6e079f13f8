/*
 * Models an internal VAT invoice as an XPO persistent object: header data, totals, lines and
 * linked source documents. The numeric totals are stored fields, and Przelicz refills them from
 * the lines' stored values. An edit form would call WalidujPoZapisie to check the number and
 * lines, then ZakonczZapisDanych to recompute totals, advance the numbering series and store
 * everything. Static helpers give a date-based number and the newest invoice's number or series
 * prefix. Drukuj passes the invoice to a report template. PodajPodsumowanieVAT groups line values
 * by VAT rate name, which the Rewizor GT export reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using DevExpress.Data.Filtering;
using DevExpress.Printing;
using DevExpress.Xpo;

using Allemex.Dodatki;
using Allemex.Kontrahenci;

namespace Allemex.Odpady.Faktury
{
    /// <summary>
    /// With optimistic locking XPO keeps a lock field, so saving an object that another session
    /// changed in the meantime fails instead of silently overwriting it.
    /// </summary>
    [OptimisticLocking(true)]
    public class FVAT_Wewnetrzna : XPLiteObject
    {
        
        private int fId;
        /// <summary>
        /// Key(true) lets the database generate the id on first save; until then it keeps the int
        /// default of 0.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        private FVAT_Wewnetrzna_SeriaNumeracji fSeria;
        /// <summary>
        /// The series the number came from; ZakonczZapisDanych advances its KolejnyNumer when the
        /// invoice used the series' current counter.
        /// </summary>
        public FVAT_Wewnetrzna_SeriaNumeracji Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<FVAT_Wewnetrzna_SeriaNumeracji>("Seria", ref fSeria, value); }
        }
        
        private string fNumer;
        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<string>("Numer", ref fNumer, value); }
        }

        private DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); }
        }

        private DateTime fDataSprzedazy;
        public DateTime DataSprzedazy
        {
            get { return fDataSprzedazy; }
            set { SetPropertyValue<DateTime>("DataSprzedazy", ref fDataSprzedazy, value); }
        }

        private string fNumerFVAT;
        /// <summary>
        /// Exported to Rewizor GT as NumerFaktury, while Numer is sent as NumerWniosku.
        /// </summary>
        [Size(255)]
        public string NumerFVAT
        {
            get { return fNumerFVAT; }
            set { SetPropertyValue<string>("NumerFVAT", ref fNumerFVAT, value); }
        }

        private xKontrahent fKontrahent;
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue<xKontrahent>("Kontrahent", ref fKontrahent, value); }
        }

        private decimal fRazem_Netto;
        /// <summary>
        /// The three totals are stored, not computed on read, so they stay stale after line edits
        /// until Przelicz runs.
        /// </summary>
        public decimal Razem_Netto
        {
            get { return fRazem_Netto; }
            set { SetPropertyValue<decimal>("Razem_Netto", ref fRazem_Netto, value); }
        }

        private decimal fRazem_VAT;
        public decimal Razem_VAT
        {
            get { return fRazem_VAT; }
            set { SetPropertyValue<decimal>("Razem_VAT", ref fRazem_VAT, value); }
        }

        private decimal fRazem_Brutto;
        public decimal Razem_Brutto
        {
            get { return fRazem_Brutto; }
            set { SetPropertyValue<decimal>("Razem_Brutto", ref fRazem_Brutto, value); }
        }

        private bool fDokumentZbiorczy;
        public bool DokumentZbiorczy
        {
            get { return fDokumentZbiorczy; }
            set { SetPropertyValue<bool>("DokumentZbiorczy", ref fDokumentZbiorczy, value); }
        }

        private string fKomentarz;
        [Size(1024)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue<string>("Komentarz", ref fKomentarz, value); }
        }

        private bool fZaksiegowano;
        [DevExpress.Xpo.DisplayName("Zaksięgowano")]
        public bool Zaksiegowano
        {
            get { return fZaksiegowano; }
            set { SetPropertyValue<bool>("Zaksiegowano", ref fZaksiegowano, value); }
        }

        /// <summary>
        /// Filled by the Rewizor GT export from PodajPodsumowanieVAT and cleared after each invoice
        /// is sent; null until then and never stored.
        /// </summary>
        [NonPersistent]
        public List<PozycjaPodsumowaniaVAT> PodsumowanieVAT;

        /// <summary>
        /// Text for the list's "Dokument zbiorczy" column, since the grid shows this string rather
        /// than the bool.
        /// </summary>
        [NonPersistent]
        public String DokumentZbiorczy_Opis
        {
            get { return DokumentZbiorczy ? "Tak" : "Nie"; }
        }

        public FVAT_Wewnetrzna() : base() { }
        public FVAT_Wewnetrzna(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Builds the number from the date alone, zero padded: day 5 of month 3 gives "05-03-"
        /// followed by the four-digit year, so two invoices issued on the same day get the same
        /// string.
        /// </summary>
        public static String GenerujNumer(DateTime DataWystawienia)
        {
            String Numer =
                DataWystawienia.Day.ToString("00") + "-" +
                DataWystawienia.Month.ToString("00") + "-" +
                DataWystawienia.Year.ToString("0000");
            return Numer;
        }

        /// <summary>
        /// Aggregated makes the lines owned by the invoice: XPO deletes them together with it.
        /// </summary>
        [Aggregated, Association("FVAT_Wewnetrzna-FVAT_Wewnetrzna_Pozycja")]
        public XPCollection<FVAT_Wewnetrzna_Pozycja> Pozycje
        {
            get { return GetCollection<FVAT_Wewnetrzna_Pozycja>("Pozycje"); }
        }

        /// <summary>
        /// Aggregated here too, so deleting the invoice deletes its source-document links as well.
        /// </summary>
        [Association("FVAT_Wewnetrzna-FVAT_Wewnetrzna_DokumentZrodlowy"), Aggregated]
        public XPCollection<FVAT_Wewnetrzna_DokumentZrodlowy> DokumentyZrodlowe
        {
            get { return GetCollection<FVAT_Wewnetrzna_DokumentZrodlowy>("DokumentyZrodlowe"); }
        }
        
        int fNrKolejny;
        /// <summary>The series counter the number was made from (VAW-5 has 5).</summary>
        public int NrKolejny
        {
            get { return fNrKolejny; }
            set { SetPropertyValue<int>("NrKolejny", ref fNrKolejny, value); }
        }

        /// <summary>The number of the newest invoice (by issue date, then id); null when there is none.</summary>
        public static string OstatnieWystapienie(Session Sesja)
        {
            return Najnowsza(Sesja)?.Numer;
        }

        /// <summary>The series prefix of the newest invoice's number (what stands before its last digits); null when there is none.</summary>
        public static string OstatnieWystapienie_Seria(Session Sesja)
        {
            string numer = OstatnieWystapienie(Sesja);
            if (numer == null)
                return null;
            // For "VAW-5" the last digit run "5" is found at index 4, so "VAW-" remains and
            // TrimEnd drops the dash, giving "VAW"; a number with no digits is only trimmed of
            // trailing '-', '/' and spaces.
            string cyfry = dsStringGlobal.OstatniCiagCyfr(numer);
            return (cyfry.Length == 0 ? numer : numer.Substring(0, numer.LastIndexOf(cyfry))).TrimEnd('-', '/', ' ');
        }

        /// <summary>
        /// Loads every invoice in the session and keeps the latest issue date; on equal dates the
        /// higher id wins. An empty table gives null.
        /// </summary>
        static FVAT_Wewnetrzna Najnowsza(Session Sesja)
        {
            FVAT_Wewnetrzna najnowsza = null;
            foreach (FVAT_Wewnetrzna f in new XPCollection<FVAT_Wewnetrzna>(Sesja))
                if (najnowsza == null || f.DataWystawienia > najnowsza.DataWystawienia || (f.DataWystawienia == najnowsza.DataWystawienia && f.Id > najnowsza.Id))
                    najnowsza = f;
            return najnowsza;
        }

        /// <summary>
        /// Totals restart at zero on every call, so calling it twice gives the same sums; with no
        /// lines all three stay 0.
        /// </summary>
        public void Przelicz()
        {
            Razem_Netto = 0;
            Razem_VAT = 0;
            Razem_Brutto = 0;

            foreach (FVAT_Wewnetrzna_Pozycja P in Pozycje)
            {
                Razem_Netto += P.WartoscNetto;
                Razem_VAT += P.WartoscVAT;
                Razem_Brutto += P.WartoscBrutto;
            }
        }

        /// <summary>
        /// The VAT summary by rate: one entry per rate name, in the order the lines first give it,
        /// with the sums of the lines' stored net, VAT and gross values.
        /// </summary>
        public List<PozycjaPodsumowaniaVAT> PodajPodsumowanieVAT()
        {
            List<PozycjaPodsumowaniaVAT> Wynik = new List<PozycjaPodsumowaniaVAT>();
            foreach (FVAT_Wewnetrzna_Pozycja P in Pozycje)
            {
                // Linear lookup by exact rate name: lines at "23%", "8%", "23%" yield two entries,
                // "23%" first with both lines summed.
                PozycjaPodsumowaniaVAT S = Wynik.Find(w => w.Stawka == P.NazwaStawkiVAT);
                if (S == null)
                    Wynik.Add(S = new PozycjaPodsumowaniaVAT(P.NazwaStawkiVAT, 0, 0, 0));
                S.Netto += P.WartoscNetto;
                S.VAT += P.WartoscVAT;
                S.Brutto += P.WartoscBrutto;
            }
            return Wynik;
        }

        /// <summary>Why the last check (WalidujPoZapisie) refused the invoice; empty when it passed.</summary>
        [NonPersistent]
        public string LogBledu { get; set; }

        /// <summary>
        /// The check before the invoice is stored: it needs a number that no other internal invoice
        /// has and at least one line. On a refusal LogBledu says why.
        /// </summary>
        public bool WalidujPoZapisie(Session Sesja)
        {
            // Checks run in order and stop at the first failure, so an empty number hides a
            // missing-lines problem.
            LogBledu = "";
            if (string.IsNullOrEmpty(Numer))
                LogBledu = Lang.t("Uzupełnij numer dokumentu.", "FVAT_Wewnetrzna");
            else if (Pozycje.Count == 0)
                LogBledu = Lang.t("Dokument nie ma pozycji.", "FVAT_Wewnetrzna");
            else
                foreach (FVAT_Wewnetrzna f in new XPCollection<FVAT_Wewnetrzna>(Sesja))
                    if (f != this && f.Id != Id && f.Numer == Numer)
                        LogBledu = Lang.t("Dokument o tym numerze już istnieje.", "FVAT_Wewnetrzna");
            return LogBledu.Length == 0;
        }

        /// <summary>
        /// Finishes the save: the totals are summed again, the series counter moves past a number
        /// taken from it (a number typed by hand leaves it), and the invoice with its lines is stored.
        /// </summary>
        public void ZakonczZapisDanych()
        {
            Przelicz();
            // Example: the series counter stands at 5 and the invoice took NrKolejny 5, so the
            // counter becomes 6; a hand-typed number whose NrKolejny differs leaves the counter
            // alone.
            if (Seria != null && NrKolejny == Seria.KolejnyNumer)
            {
                Seria.KolejnyNumer = NrKolejny + 1;
                Seria.Save();
            }
            // Lines, then the invoice, are saved; a commit follows only when the session is a
            // UnitOfWork, otherwise the saves stay pending in the caller's session.
            foreach (FVAT_Wewnetrzna_Pozycja P in Pozycje)
                P.Save();
            Save();
            (Session as UnitOfWork)?.CommitChanges();
        }

        /// <summary>
        /// Loads FakturaVAT_Wewnetrzna.repx from the template directory and hands it this invoice
        /// as the single data object, plus two page-footer texts from project data that default to
        /// empty; podglad chooses preview over direct printing.
        /// </summary>
        public void Drukuj(bool podglad)
        {
            String PlikSzablonu = Sesje.Urzad.KatalogSzablonow + "\\FakturaVAT_Wewnetrzna.repx";
            String TekstZakonczeniaStrony = Sesje.Projekty.PobierzDaneL("#TekstZakonczeniaStrony", "");
            String TekstZakonczeniaStronyMala = Sesje.Projekty.PobierzDaneL("#TekstZakonczeniaStronyMala", "");

            List<Object> Dane = new List<object>();
            Dane.Add(this);

            Allemex.Dodatki.KonfiguracjaRaportu Ustawienia = new Allemex.Dodatki.KonfiguracjaRaportu();

            Ustawienia.PlikSzablonu = PlikSzablonu;
            Ustawienia.Podglad = podglad;
            Ustawienia.Parametry.Clear();

            Ustawienia.Parametry.Add(Tuple.Create<String, Object>("@TekstZakonczeniaStrony", TekstZakonczeniaStrony));
            Ustawienia.Parametry.Add(Tuple.Create<String, Object>("@TekstZakonczeniaStronyMala", TekstZakonczeniaStronyMala));

            Drukowanie.Drukuj(Ustawienia, Dane);
        }

    }
}
