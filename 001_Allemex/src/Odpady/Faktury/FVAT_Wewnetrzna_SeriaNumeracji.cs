/*
 * Numbering series for internal invoices, stored by XPO. A number is the series prefix followed by
 * its next number. ZnajdzDomyslna picks the series to use when a document has none. Wybierz and
 * GenerujListe fill and select the series combo. UtworzDomyslne seeds a default series and history
 * series built from existing invoice numbers. GenerujNumer writes the composed number and its
 * counter into a document.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.Dodatki;
using System.Windows.Forms;

namespace Allemex.Odpady.Faktury
{
    [OptimisticLocking(true)]
    public class FVAT_Wewnetrzna_SeriaNumeracji : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }


        string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }

        string fSeria;
        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue("Seria", ref fSeria, value); }
        }

        /// <summary>
        /// Domyslna marks the series ZnajdzDomyslna prefers. UtworzDomyslne creates
        /// HistoriaNumeracji series.
        /// </summary>
        TypNumeracji fTyp;
        public TypNumeracji Typ
        {
            get { return fTyp; }
            set { SetPropertyValue("Typ", ref fTyp, value); }
        }

        /// <summary>
        /// Next number to hand out. GenerujNumer reads it as it stands.
        /// </summary>
        int fKolejnyNumer;
        [DisplayName("Kolejny numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue("KolejnyNumer", ref fKolejnyNumer, value); }
        }

        string fRejestrKsiegowy;
        [DisplayName("Rejestr księgowy")]
        [Size(255)]
        public string RejestrKsiegowy
        {
            get { return fRejestrKsiegowy; }
            set { SetPropertyValue("RejestrKsiegowy", ref fRejestrKsiegowy, value); }
        }

        string fKonto_WN;
        [DisplayName("Konto WN (magazyn)")]
        [Size(255)]
        public string Konto_WN
        {
            get { return fKonto_WN; }
            set { SetPropertyValue("Konto_WN", ref fKonto_WN, value); }
        }

        string fKonto_MA;
        [DisplayName("Konto MA (kontrahent)")]
        [Size(255)]
        public string Konto_MA
        {
            get { return fKonto_MA; }
            set { SetPropertyValue("Konto_MA", ref fKonto_MA, value); }
        }

        string fKontoWN_VAT;
        [DisplayName("VAT (naliczony)")]
        [Size(255)]
        public string KontoWN_VAT
        {
            get { return fKontoWN_VAT; }
            set { SetPropertyValue("KontoWN_VAT", ref fKontoWN_VAT, value); }
        }

        string fKontoMA_VAT;
        [DisplayName("VAT (należny)")]
        [Size(255)]
        public string KontoMA_VAT
        {
            get { return fKontoMA_VAT; }
            set { SetPropertyValue("KontoMA_VAT", ref fKontoMA_VAT, value); }
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public FVAT_Wewnetrzna_SeriaNumeracji(Session session)
                    : base(session)
        {

        }

        public FVAT_Wewnetrzna_SeriaNumeracji()
            : base()
        {
			
        }

        /// <summary>
        /// Shown in the series combo as name and next number, e.g. "Faktury wewnętrzne [7]".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} [{1}]", fNazwa, fKolejnyNumer);
        }

        public static FVAT_Wewnetrzna_SeriaNumeracji ZnajdzDomyslna(Session Sesja)
        {
            // The collection is loaded and searched in memory. The first default series wins, else
            // the first series of any type; the result is null when the table is empty.
            var xSeria = new XPCollection<FVAT_Wewnetrzna_SeriaNumeracji>(Sesja).FirstOrDefault(p => p.Typ == TypNumeracji.Domyslna);
            if (xSeria == null)
            {
                xSeria = new XPCollection<FVAT_Wewnetrzna_SeriaNumeracji>(Sesja).FirstOrDefault();
            }

            return xSeria;
        }

        /// <summary>
        /// Items are matched by Id, not by reference, so a series from another session still
        /// selects its own combo entry. Every item must be a series, or the cast in the loop
        /// throws. With no match, EditValue stays as it was.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, FVAT_Wewnetrzna_SeriaNumeracji xSeria)
        {
            // Without a series the first item is selected, or the combo is cleared when it has no
            // items.
            if (xSeria == null)
            {
                if (Lista.Properties.Items.Count == 0)
                {
                    Lista.EditValue = null;
                    return;
                }
                else
                {
                    Lista.EditValue = Lista.Properties.Items[0];
                }
            }
            else
            {
                foreach (FVAT_Wewnetrzna_SeriaNumeracji xLista in Lista.Properties.Items)
                {
                    if (xLista.Id == xSeria.Id)
                    {
                        Lista.EditValue = xLista;
                        break;
                    }
                }
            }
        }

        public static XPCollection<FVAT_Wewnetrzna_SeriaNumeracji> GenerujListe(Session Sesja)
        {
            // Every series in the session, with no filter or sort.
            var Wynik = new XPCollection<FVAT_Wewnetrzna_SeriaNumeracji>(Sesja);

            return Wynik;
        }

        /// <summary>
        /// Runs on the default XPO session, which is left open for later use.
        /// </summary>
        public static void UtworzDomyslne()
        {
            var Sesja = DevExpress.Xpo.XpoDefault.Session;
            {
                // Seeding runs only when no default series exists, so later calls take the other
                // branch.
                if (!new XPCollection<FVAT_Wewnetrzna_SeriaNumeracji>(Sesja).Any(p => p.Typ == TypNumeracji.Domyslna))
                {
                    // Default "VA-" series starting at 1. It is committed together with whatever
                    // the try block adds.
                    new FVAT_Wewnetrzna_SeriaNumeracji(Sesja) { Nazwa = Lang.t("Faktury podstawowe", "FVAT_Wewnetrzna_SeriaNumeracji"), Seria = "VA-", Typ = TypNumeracji.Domyslna, KolejnyNumer = 1, RejestrKsiegowy = Lang.t("Sprzedaż", "FVAT_Wewnetrzna_SeriaNumeracji") };

                    try
                    {
                        // The final digit run of the last stored invoice number gives the history
                        // series its next number. For example, digits "41" with last series "VA"
                        // give series "VA-" at 42.
                        var OstCiag = dsStringGlobal.OstatniCiagCyfr(FVAT_Wewnetrzna.OstatnieWystapienie(Sesja));
                        var OstNumer = 0;
                        var OstSeria = FVAT_Wewnetrzna.OstatnieWystapienie_Seria(Sesja);

                        if (!string.IsNullOrEmpty(dsStringGlobal.OstatniCiagCyfr(FVAT_Wewnetrzna.OstatnieWystapienie(Sesja))))
                        {
                            // A digit run too long for int fails the parse, and no history series
                            // is added.
                            if (int.TryParse(dsStringGlobal.OstatniCiagCyfr(FVAT_Wewnetrzna.OstatnieWystapienie(Sesja)), out OstNumer))
                            {
                                new FVAT_Wewnetrzna_SeriaNumeracji(Sesja) { Nazwa = OstSeria, Seria = OstSeria + "-", Typ = TypNumeracji.HistoriaNumeracji, KolejnyNumer = (OstNumer + 1), RejestrKsiegowy = Lang.t("Sprzedaż", "FVAT_Wewnetrzna_SeriaNumeracji") };
                            }
                        }
                        else
                        {
                            // With no digits found, a plain "VA" history series starts at 1.
                            new FVAT_Wewnetrzna_SeriaNumeracji(Sesja) { Nazwa = Lang.t("Stare oznaczenie serii", "FVAT_Wewnetrzna_SeriaNumeracji"), Seria = "VA", Typ = TypNumeracji.HistoriaNumeracji, KolejnyNumer = 1, RejestrKsiegowy = Lang.t("Sprzedaż", "FVAT_Wewnetrzna_SeriaNumeracji") };
                        }
                    }
                    catch
                    {
                        // If reading the last invoice throws, both the "VA" and the "VAW-" history
                        // series are added at 1 instead.
                        new FVAT_Wewnetrzna_SeriaNumeracji(Sesja) { Nazwa = Lang.t("Stare oznaczenie serii", "FVAT_Wewnetrzna_SeriaNumeracji"), Seria = "VA", Typ = TypNumeracji.HistoriaNumeracji, KolejnyNumer = 1, RejestrKsiegowy = Lang.t("Sprzedaż", "FVAT_Wewnetrzna_SeriaNumeracji") };
                        new FVAT_Wewnetrzna_SeriaNumeracji(Sesja) { Nazwa = Lang.t("Faktury wewnętrzne", "FVAT_Wewnetrzna_SeriaNumeracji"), Seria = "VAW-", Typ = TypNumeracji.HistoriaNumeracji, KolejnyNumer = 1, RejestrKsiegowy = Lang.t("Sprzedaż", "FVAT_Wewnetrzna_SeriaNumeracji") };
                    }

                    // One commit stores the default series and any history series together.
                    Sesja.CommitChanges();
                }
                else
                {
                    // When a default series already exists but "VAW-" does not, history series
                    // that have advanced past 1 are taken out of the list (their rows stay, as
                    // invoices refer to them) and a fresh "VAW-" series is added.
                    if (!new XPCollection<FVAT_Wewnetrzna_SeriaNumeracji>(Sesja).Any(pp => pp.Seria == "VAW-"))
                    {
                        // Selects history series whose next number is above 1. One at 5 is taken
                        // out of the list, while one still at 1 stays.
                        var HistoriaNumerow = new XPCollection(Sesja, typeof(FVAT_Wewnetrzna_SeriaNumeracji), DevExpress.Data.Filtering.CriteriaOperator.Parse("[Typ] == ? && [KolejnyNumer] > 1", TypNumeracji.HistoriaNumeracji));
                        foreach (FVAT_Wewnetrzna_SeriaNumeracji Historia in HistoriaNumerow.Cast<FVAT_Wewnetrzna_SeriaNumeracji>().ToList())
                        {
                            HistoriaNumerow.Remove(Historia);
                        }

                        // Removals are committed before the "VAW-" series is added, which then
                        // gets its own commit.
                        Sesja.CommitChanges();

                        new FVAT_Wewnetrzna_SeriaNumeracji(Sesja) { Nazwa = Lang.t("Faktury wewnętrzne", "FVAT_Wewnetrzna_SeriaNumeracji"), Seria = "VAW-", Typ = TypNumeracji.HistoriaNumeracji, KolejnyNumer = 1, RejestrKsiegowy = Lang.t("Sprzedaż", "FVAT_Wewnetrzna_SeriaNumeracji") };
                        Sesja.CommitChanges();
                    }
                }
            }
        }

      
        /// <summary>
        /// A null document, or one without a series, is left unchanged. Otherwise the number is the
        /// prefix followed by the next number: "VAW-" and 7 give "VAW-7", with 7 stored as
        /// NrKolejny.
        /// </summary>
        public static void GenerujNumer(FVAT_Wewnetrzna xDokument, bool Restart)
        {
            if (xDokument == null)
            {
                return;
            }

            if (xDokument.Seria != null)
            {
                var nowyNumer = $"{xDokument.Seria.Seria}{xDokument.Seria.KolejnyNumer}";

                xDokument.Numer = nowyNumer;
                xDokument.NrKolejny = xDokument.Seria.KolejnyNumer;
            }
        }
    }
}
