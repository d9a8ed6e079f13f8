/*
 * Keeps numbering series for orders as XPO records and uses them to fill in, or read back, the
 * running number inside an order's Numer. GenerujNumer has Modul_Odpady.AnalizujNumer find the
 * digit run in the number. It then picks every series whose Nazwa equals the order's series name
 * and acts on the series' TypNumeracji: it either bumps KolejnyNumer and writes it zero-padded
 * into that run, or copies the run's value into KolejnyNumer. The Seria text works as a period
 * key, and when it no longer matches the current year or month it is rewritten and the counter
 * restarts. Wybierz, GenerujListe and UtworzDomyslne serve the selection lists and first-run
 * setup.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using System.Windows.Forms;
using Allemex.Dodatki;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    [OptimisticLocking(true)]
    public partial class Zamowienie_SeriaNumeracji : XPLiteObject
    {
        int fId;
        string fNazwa;
        /// <summary>
        /// Last number handed out in the current period; the next increment produces the following
        /// one.
        /// </summary>
        int fKolejnyNumer;
        /// <summary>
        /// Period key compared with the current date: year, "yyyy/MM" or "yyyy/MM/dd" depending on
        /// TypNumeracji. A mismatch resets the counter.
        /// </summary>
        string fSeria;
        Allemex.Dodatki.TypNumeracji fTypNumeracji;
        /// <summary>
        /// Key(true) makes XPO generate Id when the record is first saved.
        /// </summary>
        [Key(true)]

        public int Id
        {
            get { return fId; }

            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }

            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }
        [DisplayName("Kolejny numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }

            set { SetPropertyValue<int>("KolejnyNumer", ref fKolejnyNumer, value); }
        }
        [Size(255)]
        public string Seria
        {
            get { return fSeria; }

            set { SetPropertyValue<string>("Seria", ref fSeria, value); }
        }
        [DisplayName("Typ numeracji")]
        public Allemex.Dodatki.TypNumeracji TypNumeracji
        {
            get { return fTypNumeracji; }

            set { SetPropertyValue<Allemex.Dodatki.TypNumeracji>("TypNumeracji", ref fTypNumeracji, value); }
        }
        public Zamowienie_SeriaNumeracji(Session session) : base(session) { }
        public Zamowienie_SeriaNumeracji() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        public override string ToString()
        {

            // The name is what lookup lists show, and Wybierz matches items by it as well.
            return this.Nazwa;
        }

        /// <summary>
        /// Works on the order in place. Only Numer changes on the order, while matched series get
        /// new KolejnyNumer and Seria values in Session.DefaultSession. Any exception, such as a
        /// non-numeric digit run or an unreadable date, ends in the error dialog at the bottom
        /// instead of reaching the caller.
        /// </summary>
        public static void GenerujNumer(Zamowienie xDokument)
        {

            string numerek = "";
            try
            {
                
                numerek = xDokument.Numer;
                // An empty number leaves everything as it is, since there is no slot to fill.
                if (numerek == "") return;

                string seria;
                int miejsca = 0;
                int cyfry_pos = 0;
                int cyfry_ilosc = 0;
                try
                {
                    Modul_Odpady.AnalizujNumer(numerek, out seria, out miejsca, out cyfry_pos, out cyfry_ilosc);
                }
                catch { }
                if (cyfry_ilosc == 0) return;

                // Every series is loaded and matched by name. When the order has no series, ?.
                // gives null and only series with a null Nazwa match. Each match runs the switch
                // in turn.
                foreach (Zamowienie_SeriaNumeracji Seria in (new XPCollection(Session.DefaultSession, typeof(Zamowienie_SeriaNumeracji))))
                    if (Seria.Nazwa == xDokument.Seria?.Nazwa)
                        switch (Seria.TypNumeracji)
                        {
                            case Allemex.Dodatki.TypNumeracji.DoTNiezdefiniowany:
                                {
                                    // An undefined type only clears the counter; Numer is left
                                    // untouched.
                                    Seria.KolejnyNumer = 0;
                                    break;
                                }
                            case Allemex.Dodatki.TypNumeracji.DoTRok:
                                {
                                    // Example: Seria "2024" during 2024 with KolejnyNumer 41 gives
                                    // 42. During 2025 the key becomes "2025" and the counter 1.
                                    if (Seria.Seria == DateTime.Now.Year.ToString()) { Seria.KolejnyNumer++; } else { Seria.Seria = DateTime.Now.Year.ToString(); Seria.KolejnyNumer = 1; }
                                    // The digit run is replaced, not appended: with cyfry_pos 4
                                    // and cyfry_ilosc 4, "ZAM/0000/24" becomes "ZAM/0042/24".
                                    // PadLeft never trims, so a counter wider than cyfry_ilosc
                                    // lengthens the number.
                                    xDokument.Numer = xDokument.Numer.Substring(0, cyfry_pos) + Seria.KolejnyNumer.ToString().PadLeft(cyfry_ilosc, '0') + xDokument.Numer.Substring(cyfry_pos + cyfry_ilosc);
                                    break;
                                }
                            case Allemex.Dodatki.TypNumeracji.DoTMiesiac:
                                {
                                    // The key is the year plus the zero-padded month, e.g.
                                    // "2024/03". In April it becomes "2024/04" and counting
                                    // restarts at 1.
                                    if (Seria.Seria == DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("D2")) { Seria.KolejnyNumer++; } else { Seria.Seria = DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("D2"); Seria.KolejnyNumer = 1; }
                                    xDokument.Numer = xDokument.Numer.Substring(0, cyfry_pos) + Seria.KolejnyNumer.ToString().PadLeft(cyfry_ilosc, '0') + xDokument.Numer.Substring(cyfry_pos + cyfry_ilosc);
                                    break;
                                }
                            case Allemex.Dodatki.TypNumeracji.DoTRokMiesiac:
                                {
                                    // Uses the same "yyyy/MM" key and the same steps as
                                    // DoTMiesiac.
                                    if (Seria.Seria == DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("D2")) { Seria.KolejnyNumer++; } else { Seria.Seria = DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("D2"); Seria.KolejnyNumer = 1; }
                                    xDokument.Numer = xDokument.Numer.Substring(0, cyfry_pos) + Seria.KolejnyNumer.ToString().PadLeft(cyfry_ilosc, '0') + xDokument.Numer.Substring(cyfry_pos + cyfry_ilosc);
                                    break;
                                }
                            case Allemex.Dodatki.TypNumeracji.DoTRokMcSki:
                                {
                                    // The "/SKI" suffix only changes the stored key text, e.g.
                                    // "2024/03/SKI"; counting works as for the monthly types.
                                    if (Seria.Seria == DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("D2") + "/SKI") { Seria.KolejnyNumer++; } else { Seria.Seria = DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("D2") + "/SKI"; Seria.KolejnyNumer = 1; }
                                    xDokument.Numer = xDokument.Numer.Substring(0, cyfry_pos) + Seria.KolejnyNumer.ToString().PadLeft(cyfry_ilosc, '0') + xDokument.Numer.Substring(cyfry_pos + cyfry_ilosc);
                                    break;
                                }
                            case Allemex.Dodatki.TypNumeracji.DoTNiezdefiniowany_Doradztwo:
                                {
                                    // The _Doradztwo types work the other way round: the number
                                    // typed into the order is kept, and its digit run becomes the
                                    // counter. Convert.ToInt32 throws on non-digit text, which the
                                    // outer catch reports.
                                    Seria.KolejnyNumer = Convert.ToInt32(xDokument.Numer.Substring(cyfry_pos, cyfry_ilosc));
                                    break;
                                }
                            case Allemex.Dodatki.TypNumeracji.DoTRok_Doradztwo:
                                {
                                    // Both branches store the order's digits; the else branch only
                                    // refreshes the year key first.
                                    if (Seria.Seria == DateTime.Now.Year.ToString()) { Seria.KolejnyNumer = Convert.ToInt32(xDokument.Numer.Substring(cyfry_pos, cyfry_ilosc)); } else { Seria.Seria = DateTime.Now.Year.ToString(); Seria.KolejnyNumer = Convert.ToInt32(xDokument.Numer.Substring(cyfry_pos, cyfry_ilosc)); }
                                    break;
                                }
                            case Allemex.Dodatki.TypNumeracji.DoTMiesiac_Doradztwo:
                                {
                                    // Same as above, with the "yyyy/MM" key.
                                    if (Seria.Seria == DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("D2")) { Seria.KolejnyNumer = Convert.ToInt32(xDokument.Numer.Substring(cyfry_pos, cyfry_ilosc)); } else { Seria.Seria = DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("D2"); Seria.KolejnyNumer = Convert.ToInt32(xDokument.Numer.Substring(cyfry_pos, cyfry_ilosc)); }
                                    break;
                                }
                            case Allemex.Dodatki.TypNumeracji.DoTRokMiesiac_Doradztwo:
                                {
                                    // Compares the year of the order's DataZgloszenia with the
                                    // year of the date held in the first ten characters of Seria.
                                    // A Seria shorter than ten characters makes Substring throw.
                                    // Text that is no date makes KonwersjaDatyObj return DBNull,
                                    // which Convert.ToDateTime rejects. Both cases end in the
                                    // error dialog.
                                    if (Convert.ToDateTime(xDokument.DataZgloszenia).Year == Convert.ToDateTime(Seria.KonwersjaDatyObj(Seria.Seria.Substring(0, 10))).Year)
                                    {
                                        Seria.KolejnyNumer = Convert.ToInt32(xDokument.Numer.Substring(cyfry_pos, cyfry_ilosc));
                                    }
                                    else
                                    {
                                        // On a year change, Seria is rewritten as today's
                                        // "yyyy/MM/dd", the form the check above reads.
                                        Seria.Seria = DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("D2") + "/" + DateTime.Now.Day.ToString("D2"); Seria.KolejnyNumer = Convert.ToInt32(xDokument.Numer.Substring(cyfry_pos, cyfry_ilosc));
                                    }

                                    break;
                                }
                        }
            }
            catch (System.Exception excep)
            {
                // Shows the exception text together with the number being processed; the order
                // keeps whatever Numer it had when the failure happened.
                Dialogi.OknoBledu(excep.Message, numerek);
            }
        }
        /// <summary>
        /// Selects the combo item whose Nazwa equals that of the given series; the last match wins,
        /// and with no match the selection stays as it was. Every item must be a
        /// Zamowienie_SeriaNumeracji or the foreach cast throws, and a null Seria throws too.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, Zamowienie_SeriaNumeracji Seria)
        {
            foreach (Zamowienie_SeriaNumeracji seria in Lista.Properties.Items)
                if (Seria.Nazwa == seria.Nazwa)
                    Lista.SelectedItem = seria;
        }
        public static XPCollection<Zamowienie_SeriaNumeracji> GenerujListe(Session Sesja)
        {

            // Returns every series of the given session, with no filter or sorting.
            XPCollection<Zamowienie_SeriaNumeracji> result = new XPCollection<Zamowienie_SeriaNumeracji>(Sesja);

            return result;
        }

        /// <summary>
        /// Makes the default order series when the program has none: numbered by year (the series
        /// key is the year, the counter restarts at 1 each year), as the demand letters' default series is made.
        /// </summary>
        public static void UtworzDomyslne()
        {
            // Any existing series, whatever its name, stops creation. The new series starts with
            // KolejnyNumer 0, so the first DoTRok numbering in the same year gives 1.
            if (new XPCollection<Zamowienie_SeriaNumeracji>(Session.DefaultSession).Count > 0)
                return;
            new Zamowienie_SeriaNumeracji(Session.DefaultSession)
            {
                Nazwa = "Domyślna",
                Seria = DateTime.Now.Year.ToString(),
                TypNumeracji = Allemex.Dodatki.TypNumeracji.DoTRok,
            }.Save();
        }

        /// <summary>
        /// Reads a date kept as text in a series key ("yyyy/MM/dd", "yyyy-MM-dd" or the local
        /// format); text that is no date gives DBNull.
        /// </summary>
        public object KonwersjaDatyObj(string tekst)
        {
            DateTime data;
            // The exact formats, including "yyyy.MM.dd", are tried first with the invariant
            // culture, so "2024/03/15" always reads the same way. Only after that is the
            // culture-dependent parse tried.
            if (DateTime.TryParseExact(tekst, new[] { "yyyy/MM/dd", "yyyy-MM-dd", "yyyy.MM.dd" }, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out data) || DateTime.TryParse(tekst, out data))
                return data;
            return DBNull.Value;
        }
    }
}
