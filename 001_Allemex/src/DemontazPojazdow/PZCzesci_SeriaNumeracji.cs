/*
 * Keeps a numbering series for parts documents: a series code, a Nazwa used to filter series
 * lists, a counter and a numbering type. GenerujNumer finds the document's series again by its
 * code, in the document's own session. It writes the new number into the document and moves the
 * counter on that series object. It then stamps the document's Data and calls
 * Ogolne.ZapiszNumeracje. Wybierz and GenerujListe offer the series whose Nazwa equals
 * PZCzesci.Tabela, and UtworzDomyslne adds a series coded "0" when none exists.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using Allemex.Dodatki;
using Allemex.Odpady.DemontazPojazdow;

namespace Allemex.DemontazPojazdow
{
    [OptimisticLocking(true)]
    public class PZCzesci_SeriaNumeracji : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }
        string fSeria;
        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>("Seria", ref fSeria, value); }
        }
        /// <summary>
        /// After GenerujNumer has run, this holds the number it just issued in every branch. A zero
        /// marks a year-suffixed series that has issued nothing yet.
        /// </summary>
        int fKolejnyNumer;
        [DisplayName("Kolejny numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue<int>("KolejnyNumer", ref fKolejnyNumer, value); }
        }
        TypNumeracji fTyp;
        public TypNumeracji Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<TypNumeracji>("Typ", ref fTyp, value); }
        }
        public PZCzesci_SeriaNumeracji(Session session)
            : base(session)
        {
        }
        public PZCzesci_SeriaNumeracji()
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public override string ToString()
        {
            return Seria;
        }

        /// <summary>
        /// Assigns the next parts document number from its series and stamps Data with the current
        /// time; a series code with no match leaves the document as it is.
        /// </summary>
        public static void GenerujNumer(PZCzesci xDokument)
        {
            if (xDokument.Seria != null)
            {
                // The changed counter belongs to the document's session, and no Save is called on
                // it here. A code with no match ends the method before the document is touched.
                PZCzesci_SeriaNumeracji seria = xDokument.Session.FindObject<PZCzesci_SeriaNumeracji>(new BinaryOperator("Seria", xDokument.Seria.Seria));
                if (seria == null)
                    return;
                // This provisional number uses the current counter. Every branch below replaces
                // it.
                xDokument.Numer = seria.Seria + " " + seria.KolejnyNumer;
              
                // In progressive four-digit numbering the counter steps first and wraps after
                // 9999. For code "A", counter 41 becomes 42 and the number "A 42", while counter
                // 9999 becomes 0.
                if (seria.Typ == TypNumeracji.Progresywna4cyfrowa)
                {
                    seria.KolejnyNumer++;
                    if (seria.KolejnyNumer > 9999)
                        seria.KolejnyNumer = 0;

                    switch (seria.Typ)
                    {
                        case TypNumeracji.Progresywna4cyfrowa:
                            xDokument.Numer = seria.Seria + " " + seria.KolejnyNumer.ToString();
                            break;

                        case TypNumeracji.Progresywna4cyfrowaze0:
                            xDokument.Numer = seria.Seria + " " + seria.KolejnyNumer.ToString().PadLeft(4, '0');
                            break;

                        default:
                            xDokument.Numer = seria.Seria + " " + seria.KolejnyNumer.ToString();
                            break;
                    }
                }
                else
                {
                    // A zero counter starts the series at 1 with no year suffix, e.g. "A 1". Later
                    // numbers in this branch end in "/" and the year.
                    if (seria.KolejnyNumer == 0)
                    {
                        seria.KolejnyNumer++;
                        xDokument.Numer = seria.Seria + " " + seria.KolejnyNumer.ToString();
                    }
                    else
                    {
                        // The suffix is "/" plus the year of Data. dl is the suffix length plus
                        // the code length, and it is used below to cut the number out of a stored
                        // one.
                        string param = "/" + xDokument.Data.Year.ToString();
                        int dl = param.Length + (seria.Seria).Length;
                        // With Oid -1 the scan covers every number of the year. Any other Oid
                        // takes the path below, which leaves this document out.
                        if (xDokument.Oid == -1)
                        {
                            XPCollection<PZCzesci> da = new XPCollection<PZCzesci>(xDokument.Session, CriteriaOperator.Parse("DataWystawienia >= ? and DataWystawienia < ? and Numer like ?", new DateTime(xDokument.Data.Year, 1, 1, 0, 0, 0), new DateTime(xDokument.Data.Year + 1, 1, 1, 0, 0, 0), seria.Seria + " %" + param));
                            // The counter is reset so the loop can take the highest existing
                            // number. When no number exists for the year, numbering restarts at 1.
                            seria.KolejnyNumer = 0;
                            foreach (PZCzesci p in da)
                            {
                                // Splitting on the code with its space and on the suffix leaves
                                // just the number: "A 12/" plus the year gives { "12" }. A
                                // non-numeric remainder makes int.Parse throw, and the exception
                                // leaves the method.
                                string[] tab = p.Numer.Split(new string[] { seria.Seria + " ", param }, StringSplitOptions.RemoveEmptyEntries);
                                if (tab.Length > 0)
                                {
                                    int nr = int.Parse(tab[0]);
                                    if (seria.KolejnyNumer < nr)
                                        seria.KolejnyNumer = nr;
                                }
                            }
                            seria.KolejnyNumer++;
                            xDokument.Numer = seria.Seria + " " + seria.KolejnyNumer.ToString() + param;
                        }
                        else
                        {
                            // This scan stops at the last day of the year at midnight, and "This
                            // <> ?" keeps the document's own old number out.
                            XPCollection<PZCzesci> da = new XPCollection<PZCzesci>(xDokument.Session, CriteriaOperator.Parse("DataWystawienia >= ? and DataWystawienia <= ? and Numer like ? and This <> ?", new DateTime(xDokument.Data.Year, 1, 1, 0, 0, 0), new DateTime(xDokument.Data.Year, 12, 31, 0, 0, 0), seria.Seria + " %" + param, xDokument.Id));
                            seria.KolejnyNumer = 0;
                            foreach (PZCzesci p in da)
                            {
                                // Here the number is cut out by length. Code "AB" with a
                                // five-character suffix gives dl 7, so "AB 12" plus the suffix (10
                                // characters) gives rozmiar 2 and Substring(3, 2) = "12".
                                int rozmiar = p.Numer.Length - dl - 1;
                                string n = p.Numer.Substring(seria.Seria.Length + 1, rozmiar);
                                int nr = int.Parse(n);
                                if (seria.KolejnyNumer < nr)
                                    seria.KolejnyNumer = nr;
                            }
                            seria.KolejnyNumer++;
                            xDokument.Numer = seria.Seria + " " + seria.KolejnyNumer.ToString() + param;
                        }
                    }
                }
                // Data is overwritten only after it has supplied the year suffix above.
                xDokument.Data = DateTime.Now;
                Ogolne.ZapiszNumeracje();
            }
        }

        /// <summary>
        /// Appends to Lista the series whose Nazwa equals PZCzesci.Tabela and selects the one whose
        /// Id matches Seria, else the first item. Items already in Lista are kept.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, PZCzesci_SeriaNumeracji Seria)
        {
            XPCollection<PZCzesci_SeriaNumeracji> serie = new XPCollection<PZCzesci_SeriaNumeracji>(Session.DefaultSession, new GroupOperator(GroupOperatorType.And, new BinaryOperator("Nazwa", PZCzesci.Tabela)));
            {
                PZCzesci_SeriaNumeracji e = null;
                foreach (PZCzesci_SeriaNumeracji seria in serie)
                {
                    Lista.Properties.Items.Add(seria);
                    if (Seria != null && Seria.Id == seria.Id)
                        e = seria;
                }

                if (e != null)
                    Lista.SelectedItem = e;
                else
                    if (Lista.Properties.Items.Count > 0)
                    Lista.SelectedIndex = 0;
            }
        }

        public static XPCollection<PZCzesci_SeriaNumeracji> GenerujListe(Session Sesja)
        {
            return new XPCollection<PZCzesci_SeriaNumeracji>(Sesja, new BinaryOperator("Nazwa", PZCzesci.Tabela));
        }

        /// <summary>
        /// The check scans every series, whatever its Nazwa, for code "0". A missing one is created
        /// in its own transaction, zero-padded, with counter 0.
        /// </summary>
        public static void UtworzDomyslne()
        {
            XPCollection<PZCzesci_SeriaNumeracji> serie = new XPCollection<PZCzesci_SeriaNumeracji>(Session.DefaultSession);
            PZCzesci_SeriaNumeracji SerieNum = serie.FirstOrDefault(s => s.Seria == "0");
            if (SerieNum == null)
            {
                Session sesja = Session.DefaultSession;
                sesja.BeginTransaction();
                PZCzesci_SeriaNumeracji nowa = new PZCzesci_SeriaNumeracji(sesja);
                nowa.Nazwa = "pz";
                nowa.Seria = "0";
                nowa.KolejnyNumer = 0;
                nowa.Typ = TypNumeracji.Progresywna4cyfrowaze0;
                nowa.Save();

                sesja.CommitTransaction();
            }
        }
    }
}
