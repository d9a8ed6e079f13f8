/*
 * Stores a processing protocol as an XPO persistent object, with three owned child collections:
 * source items, produced items and obtained goods. Przelicz rolls those collections up into the
 * protocol's own stored totals. Drukuj will not print until an accepted quantity is set, and it
 * offers to approve and commit an unapproved protocol. It then hands the protocol to
 * ProtokolPrzerobuMateriałOdpadowy, whose SetData turns the protocol into text lines, stacks them
 * as labels and previews or prints them. The printout reads the stored declared contents, so they
 * only reflect the child items as of the last Przelicz run.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using Allemex.Kontrahenci;
using System.Windows.Forms;
using System.Data.SqlClient;
using Allemex.Odpady.Model;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// With XPO optimistic locking on, saving a protocol that another session changed since it was
    /// loaded raises a locking exception instead of overwriting that change.
    /// </summary>
    [DevExpress.Xpo.OptimisticLocking(true)]
    public class ProtokolPrzerobu : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Key(true) lets XPO generate the identifier when the object is first saved, so new
        /// protocols should not set Id themselves.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            // SetPropertyValue stores the value, marks the object as modified and raises a change
            // notification; every persistent setter in this class follows the same pattern.
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        string fStatusRozliczenia_Komentarz;
        [DisplayName("Sposób rozliczenia"), Size(255)]
        public string StatusRozliczenia_Komentarz { get { return fStatusRozliczenia_Komentarz; } set { SetPropertyValue<string>(nameof(StatusRozliczenia_Komentarz), ref fStatusRozliczenia_Komentarz, value); } }

        ProtokolPrzerobu_SeriaNumeracji fSeria;
        [DisplayName("Seria")]
        public ProtokolPrzerobu_SeriaNumeracji Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<ProtokolPrzerobu_SeriaNumeracji>(nameof(Seria), ref fSeria, value); }
        }

        string fNumerZrodlowy;
        [Size(255), DisplayName("Numer źrodłowy")]
        public string NumerZrodlowy { get { return fNumerZrodlowy; } set { SetPropertyValue<string>(nameof(NumerZrodlowy), ref fNumerZrodlowy, value); } }

        string fUwagi;
        [Size(512), DisplayName("Uwagi")]
        public string Uwagi { get { return fUwagi; } set { SetPropertyValue<string>(nameof(Uwagi), ref fUwagi, value); } }

        string fPowodOdblokowania;
        /// <summary>
        /// Powod koniecznosci odblokowania w celu edycji
        /// </summary>
        [DisplayName("Powód odblokowania"), Size(255)]
        public string PowodOdblokowania { get { return fPowodOdblokowania; } set { SetPropertyValue<string>(nameof(PowodOdblokowania), ref fPowodOdblokowania, value); } }

        string fOdblokowal;
        /// <summary>
        /// Kto odblokowal dokument
        /// </summary>
        [DisplayName("Odblokował"), Size(255)]
        public string Odblokowal { get { return fOdblokowal; } set { SetPropertyValue<string>(nameof(Odblokowal), ref fOdblokowal, value); } }

        /// <summary>
        /// A non-nullable DateTime, so a protocol that was never unlocked holds default(DateTime)
        /// rather than null; the same holds for the other date fields.
        /// </summary>
        System.DateTime fDataOdblokowania;
        [DisplayName("Data odblokowania")]
        public System.DateTime DataOdblokowania { get { return fDataOdblokowania; } set { SetPropertyValue<DateTime>(nameof(DataOdblokowania), ref fDataOdblokowania, value); } }

        string fUUID;
        [Size(255), DisplayName("UUID")]
        public string UUID { get { return fUUID; } set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); } }

        string fNumer;
        [DisplayName("Numer"), Size(255)]
        public string Numer { get { return fNumer; } set { SetPropertyValue<string>(nameof(Numer), ref fNumer, value); } }

        string fNumerWewnetrzny;
        /// <summary>
        /// The number within the series (without its prefix); the series puts it after its prefix
        /// to make Numer.
        /// </summary>
        [DisplayName("Numer wewnętrzny"), Size(50)]
        public string NumerWewnetrzny { get { return fNumerWewnetrzny; } set { SetPropertyValue<string>(nameof(NumerWewnetrzny), ref fNumerWewnetrzny, value); } }

        System.DateTime fDataWystawienia;
        [DisplayName("DataWystawienia")]
        public System.DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue<System.DateTime>(nameof(DataWystawienia), ref fDataWystawienia, value); }
        }

        Allemex.Kontrahenci.xKontrahent fKontrahent;
        [DisplayName("Kontrahent")]
        public Allemex.Kontrahenci.xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue<Allemex.Kontrahenci.xKontrahent>(nameof(Kontrahent), ref fKontrahent, value); }
        }

        /// <summary>
        /// Drukuj refuses to print while this is zero or negative.
        /// </summary>
        decimal fIloscPrzyjeta;
        [DisplayName("IloscPrzyjeta")]
        public decimal IloscPrzyjeta
        {
            get { return fIloscPrzyjeta; }
            set { SetPropertyValue<decimal>(nameof(IloscPrzyjeta), ref fIloscPrzyjeta, value); }
        }

        /// <summary>
        /// Drukuj sets this together with DataZatwierdzenia and Zatwierdzil, and the printout adds
        /// its approval line only when it is true.
        /// </summary>
        bool fZatwierdzony;
        [DisplayName("Zatwierdzony")]
        public bool Zatwierdzony
        {
            get { return fZatwierdzony; }
            set { SetPropertyValue<bool>(nameof(Zatwierdzony), ref fZatwierdzony, value); }
        }

        System.DateTime fDataZatwierdzenia;
        [DisplayName("Data zatwierdzenia")]
        public System.DateTime DataZatwierdzenia
        {
            get { return fDataZatwierdzenia; }
            set { SetPropertyValue<System.DateTime>(nameof(DataZatwierdzenia), ref fDataZatwierdzenia, value); }
        }

        string fZatwierdzil;
        [DisplayName("Zatwierdził"), Size(255)]
        public string Zatwierdzil { get { return fZatwierdzil; } set { SetPropertyValue<string>(nameof(Zatwierdzil), ref fZatwierdzil, value); } }

        //Dla operacji wytworzenia towarow poubocznych
        decimal fSzacowanaZawartosc;
        /// <summary>
        /// Przelicz sets this to the sum of Ilosc × ZawartoscMetalu_Procentowa over the source
        /// items, without dividing by quantity. For example, 100 at 5 plus 50 at 2 gives 600.
        /// </summary>
        public decimal SzacowanaZawartosc
        {
            get { return fSzacowanaZawartosc; }
            set { SetPropertyValue<decimal>(nameof(SzacowanaZawartosc), ref fSzacowanaZawartosc, value); }
        }

        /// <summary>
        /// Przelicz sets the three declared contents (AL, CU, Pb) as quantity-weighted averages
        /// over the produced items, or to 0 when there is no produced quantity.
        /// </summary>
        decimal fDeklarowanaZawartosc_AL;
        [DisplayName("DeklarowanaZawartosc_AL")]
        public decimal DeklarowanaZawartosc_AL
        {
            get { return fDeklarowanaZawartosc_AL; }
            set { SetPropertyValue<decimal>(nameof(DeklarowanaZawartosc_AL), ref fDeklarowanaZawartosc_AL, value); }
        }

        decimal fDeklarowanaZawartosc_CU;
        [DisplayName("DeklarowanaZawartosc_CU")]
        public decimal DeklarowanaZawartosc_CU
        {
            get { return fDeklarowanaZawartosc_CU; }
            set { SetPropertyValue<decimal>(nameof(DeklarowanaZawartosc_CU), ref fDeklarowanaZawartosc_CU, value); }
        }

        decimal fDeklarowanaZawartosc_Pb;
        [DisplayName("DeklarowanaZawartosc_Pb")]
        public decimal DeklarowanaZawartosc_Pb
        {
            get { return fDeklarowanaZawartosc_Pb; }
            set { SetPropertyValue<decimal>(nameof(DeklarowanaZawartosc_Pb), ref fDeklarowanaZawartosc_Pb, value); }
        }

        /// <summary>
        /// Przelicz sets this to the average of KorektaZawartosciMetalu over the source items,
        /// weighted by quantity.
        /// </summary>
        decimal fRoznicaCU;
        [DisplayName("RoznicaCU")]
        public decimal RoznicaCU
        {
            get { return fRoznicaCU; }
            set { SetPropertyValue<decimal>(nameof(RoznicaCU), ref fRoznicaCU, value); }
        }

        /// <summary>
        /// Przelicz sets both Cu delivery totals by summing IloscWDostawie_Klient and
        /// IloscWDostawie over UzyskaneTowary.
        /// </summary>
        decimal fIloscWDostawie_Klient_Cu;
        [DisplayName("IloscWDostawie_Klient_Cu")]
        public decimal IloscWDostawie_Klient_Cu { get { return fIloscWDostawie_Klient_Cu; } set { SetPropertyValue<decimal>(nameof(IloscWDostawie_Klient_Cu), ref fIloscWDostawie_Klient_Cu, value); } }

        decimal fIloscWDostawie_Cu;
        [DisplayName("IloscWDostawie_Cu")]
        public decimal IloscWDostawie_Cu { get { return fIloscWDostawie_Cu; } set { SetPropertyValue<decimal>(nameof(IloscWDostawie_Cu), ref fIloscWDostawie_Cu, value); } }

        //Dla operacji wytworzenia towarow poubocznych - koniec

        bool fAnulowany;
        [DisplayName("Anulowany")]
        public bool Anulowany
        {
            get { return fAnulowany; }
            set { SetPropertyValue<bool>(nameof(Anulowany), ref fAnulowany, value); }
        }

        System.DateTime fDataAnulowania;
        [DisplayName("Data anulowania")]
        public System.DateTime DataAnulowania
        {
            get { return fDataAnulowania; }
            set { SetPropertyValue<DateTime>(nameof(DataAnulowania), ref fDataAnulowania, value); }
        }

        string fAnulowal;
        /// <summary>
        /// Kto anulowal dokument
        /// </summary>
        [DisplayName("Anulował"), Size(255)]
        public string Anulowal { get { return fAnulowal; } set { SetPropertyValue<string>(nameof(Anulowal), ref fAnulowal, value); } }

        /// <summary>
        /// The protocol's key under the name the protocol window's look-ups use for it.
        /// </summary>
        [NonPersistent]
        public int Oid => Id;

        decimal fIlosc;
        /// <summary>
        /// Ilość protokołu: the window sets it to Qry_Sum_Ilosc after removing a produced item.
        /// </summary>
        [DisplayName("Ilosc")]
        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue<decimal>(nameof(Ilosc), ref fIlosc, value); }
        }

        /// <summary>
        /// Suma ilości pozycji wytworzonych.
        /// </summary>
        [NonPersistent]
        public decimal Qry_Sum_Ilosc => PozycjeWytworzone.Sum(p => p.Ilosc);

        /// <summary>
        /// Aggregated makes the items part of the protocol, so deleting the protocol deletes them
        /// too. The same holds for the other two collections.
        /// </summary>
        [Association("ProtokolPrzerobu-ProtokolPrzerobu_PozycjaZrodlowa"), Aggregated]
        public XPCollection<ProtokolPrzerobu_PozycjaZrodlowa> PozycjeZrodlowe
        {
            get { return GetCollection<ProtokolPrzerobu_PozycjaZrodlowa>(nameof(PozycjeZrodlowe)); }
        }

        [Association("ProtokolPrzerobu-ProtokolPrzerobu_PozycjaWytworzona"), Aggregated]
        public XPCollection<ProtokolPrzerobu_PozycjaWytworzona> PozycjeWytworzone
        {
            get { return GetCollection<ProtokolPrzerobu_PozycjaWytworzona>(nameof(PozycjeWytworzone)); }
        }


        /// <summary>
        /// Uzyskane towary - wyliczenie procentowych zawartosci metalu na podstawie dostarczonych analiz z przerobu
        /// </summary>
        [Aggregated, Association("ProtokolPrzerobu-ProtokolPrzerobu_UzyskanyTowar")]
        public XPCollection<ProtokolPrzerobu_UzyskanyTowar> UzyskaneTowary { get { return GetCollection<ProtokolPrzerobu_UzyskanyTowar>(nameof(UzyskaneTowary)); } }


        /// <summary>
        /// Shows the message boxes itself, so it must run on the UI thread. The UUID is passed
        /// through unchanged to the report's SetData.
        /// </summary>
        public void Drukuj(bool Podglad, string UUID)
        {
            // Stops before approval or printing, so a protocol with no accepted quantity is never
            // approved here.
            if (IloscPrzyjeta <= 0)
            {
                MessageBox.Show("Nie podano ilości przyjętej do przetworzenia!");
                return;
            }

            if (!Zatwierdzony)
            {
                // Answering No skips approval but still goes on to print the unapproved protocol.
                if (MessageBox.Show("Wystawiany dokument nie jest zatwierdzony - czy chcesz poddać go procesowi zatwierdzania?", "Potwierdzenie", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Zatwierdzony = true;
                    DataZatwierdzenia = System.DateTime.Now;
                    // Stores null when no user is logged in.
                    Zatwierdzil = Allemex.Dodatki.Uzytkownik.Zalogowany?.PelnaNazwa;
                    // Commits the session's transaction, which stores the approval before the
                    // report is built. Any other pending changes in the same session are committed
                    // with it.
                    Session.CommitTransaction();
                }
            }
            // The report gets the protocol's own session. SetData both fills the report and shows
            // or prints it, so nothing else needs to be called.
            ProtokolPrzerobuMateriałOdpadowy xMat = new ProtokolPrzerobuMateriałOdpadowy(this.Session);
            xMat.SetData(this, Podglad, UUID);
        }

        /// <summary>
        /// XPO uses this constructor both for new protocols and for ones it loads from the database
        /// through the given session.
        /// </summary>
        public ProtokolPrzerobu(Session session) : base(session)
        {
        }

        /// <summary>
        /// Without a session argument, XPO places the object in its default session.
        /// </summary>
        public ProtokolPrzerobu()
        {
        }

        /// <summary>
        /// XPO calls this only for newly created protocols, not for ones loaded from the database,
        /// so defaults for new records belong here.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Needs all three collections loaded. Everything it writes goes through the persistent
        /// setters, so the results are stored on the next commit.
        /// </summary>
        public void Przelicz()
        {
            decimal SumaFormatObliczony = 0;
            decimal SumaFormatDok = 0;

            decimal TempSumaZawartosci = 0;
            decimal TempSumaUzytkow = 0;
            decimal SredniaWaznosc = 0;

            foreach (var xPozycja in PozycjeWytworzone)
            {
                SumaFormatObliczony += xPozycja.Ilosc;
                SumaFormatDok += xPozycja.Ilosc_Klient;
            }

            foreach (var xPozycja in PozycjeZrodlowe)
            {
                TempSumaZawartosci += xPozycja.Ilosc * xPozycja.ZawartoscMetalu_Procentowa;
            }

            // Source items with a zero or negative percentage still count here.
            SzacowanaZawartosc = TempSumaZawartosci;

            foreach (var xPozycja in UzyskaneTowary)
            {
                TempSumaUzytkow += xPozycja.IloscWDostawie_Cu;
            }

            foreach (var xPozycja in PozycjeZrodlowe.Where(p => p.ZawartoscMetalu_Procentowa > 0))
            {
                SredniaWaznosc += xPozycja.Ilosc * xPozycja.ZawartoscMetalu_Procentowa;
            }

            // The produced quantity is the divisor of all three averages, so it must be checked
            // before dividing. If it is nonzero but the sum is negative, the inner conditions also
            // return 0.
            if (SumaFormatObliczony != 0)
            {
                // The weighted average is Σ(percentage × Ilosc) / ΣIlosc. For example, 2 at 10 and
                // 3 at 20 gives (20 + 60) / 5 = 16. CU and Pb use each item's declared
                // per-operation content in the same way.
                DeklarowanaZawartosc_AL = PozycjeWytworzone.Sum(p => p.Ilosc) > 0 ? PozycjeWytworzone.Sum(p => p.ZawartoscMetalu_Procentowa * p.Ilosc) / PozycjeWytworzone.Sum(p => p.Ilosc) : 0;
                DeklarowanaZawartosc_CU = PozycjeWytworzone.Sum(p => p.Ilosc) > 0 ? PozycjeWytworzone.Sum(p => p.ZawartoscMetalu_DeklarowanaWgOperacji_CU * p.Ilosc) / PozycjeWytworzone.Sum(p => p.Ilosc) : 0;
                DeklarowanaZawartosc_Pb = PozycjeWytworzone.Sum(p => p.Ilosc) > 0 ? PozycjeWytworzone.Sum(p => p.ZawartoscMetalu_DeklarowanaWgOperacji_Pb * p.Ilosc) / PozycjeWytworzone.Sum(p => p.Ilosc) : 0;
            }
            else
            {
                DeklarowanaZawartosc_AL = 0;
                DeklarowanaZawartosc_CU = 0;
                DeklarowanaZawartosc_Pb = 0;
            }


            // An empty UzyskaneTowary gives 0 for both sums.
            IloscWDostawie_Klient_Cu = UzyskaneTowary.Sum(p => p.IloscWDostawie_Klient);
            IloscWDostawie_Cu = UzyskaneTowary.Sum(p => p.IloscWDostawie);

            // Gives 0 when the source quantity is not positive. For example, 4 at a correction of
            // 1 and 6 at a correction of −0.5 gives (4 − 3) / 10 = 0.1.
            RoznicaCU = PozycjeZrodlowe.Sum(p => p.Ilosc) > 0 ? PozycjeZrodlowe.Sum(p => p.KorektaZawartosciMetalu * p.Ilosc) / PozycjeZrodlowe.Sum(p => p.Ilosc) : 0;

        }
    }
    /// <summary>
    /// The printout of a processing protocol (materials and waste): its number, dates, contractor
    /// and declared contents, then one line per source item and per produced item.
    /// </summary>
    public class ProtokolPrzerobuMateriałOdpadowy : XtraReport
    {
        readonly Session Sesja;
        readonly DetailBand Detail = new DetailBand();

        /// <summary>
        /// The detail band is added once, here, because SetData only replaces its labels. Without
        /// the band there is nowhere to place the labels.
        /// </summary>
        public ProtokolPrzerobuMateriałOdpadowy(Session Sesja)
        {
            this.Sesja = Sesja;
            Bands.Add(Detail);
        }

        /// <summary>The protocol printed last.</summary>
        public ProtokolPrzerobu Protokol { get; private set; }

        /// <summary>The lines of the printout, in order.</summary>
        public System.Collections.Generic.List<string> Wiersze { get; } = new System.Collections.Generic.List<string>();

        /// <summary>Fills the printout from the protocol, then shows its preview (Podglad) or prints it.</summary>
        public void SetData(ProtokolPrzerobu Protokol, bool Podglad, string UUID)
        {
            this.Protokol = Protokol;
            DisplayName = "Protokół przerobu " + Protokol.Numer;
            // Clearing the lines first, and the labels further down, keeps a reused report from
            // repeating the previous protocol's content.
            Wiersze.Clear();
            Wiersze.Add(string.Format("Protokół przerobu nr {0} z dnia {1:yyyy-MM-dd}", Protokol.Numer, Protokol.DataWystawienia));
            // A protocol without a contractor prints an empty name instead of failing.
            Wiersze.Add("Kontrahent: " + (Protokol.Kontrahent != null ? Protokol.Kontrahent.ToString() : ""));
            Wiersze.Add(string.Format("Ilość przyjęta: {0:n3}", Protokol.IloscPrzyjeta));
            Wiersze.Add(string.Format("Zawartość deklarowana AL/CU/Pb: {0:n2} / {1:n2} / {2:n2}", Protokol.DeklarowanaZawartosc_AL, Protokol.DeklarowanaZawartosc_CU, Protokol.DeklarowanaZawartosc_Pb));
            foreach (var xPozycja in Protokol.PozycjeZrodlowe)
                Wiersze.Add(string.Format("Materiał: {0} {1:n3} {2}", xPozycja.NazwaTowaru, xPozycja.Ilosc, xPozycja.Jednostka));
            foreach (var xPozycja in Protokol.PozycjeWytworzone)
                Wiersze.Add(string.Format("Wytworzono: {0} {1:n3}", xPozycja.NazwaTowaru, xPozycja.Ilosc));
            if (Protokol.Zatwierdzony)
                Wiersze.Add(string.Format("Zatwierdził: {0} {1:yyyy-MM-dd HH:mm}", Protokol.Zatwierdzil, Protokol.DataZatwierdzenia));
            // Rebuilds the labels from Wiersze, so Wiersze is the only source of the printed text.
            Detail.Controls.Clear();
            float y = 0;
            foreach (var tekst in Wiersze)
            {
                // Each label is 23 units high and placed directly below the previous one, so the
                // fifth line starts at y = 92. Text longer than 650 units wide is limited to that
                // width.
                Detail.Controls.Add(new XRLabel { Text = tekst, TopF = y, WidthF = 650, HeightF = 23 });
                y += 23;
            }
            // ShowPreview opens the DevExpress preview window, where the user may print; Print
            // sends the report straight to the printer.
            if (Podglad)
                ShowPreview();
            else
                Print();
        }
    }
}
