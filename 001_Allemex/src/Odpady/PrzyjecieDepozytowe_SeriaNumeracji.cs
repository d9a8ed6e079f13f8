/*
 * Stores the numbering series for PrzyjecieDepozytowe documents as XPO objects, each with a name,
 * a prefix, the next counter value and a type. UtworzDomyslne seeds a system "PT" series when the
 * table is empty. GenerujListe and Wybierz offer only non-system series in a combo box.
 * GenerujNumer builds a "prefix/number" string for a document and advances the stored counter.
 * Each static helper works in its own new UnitOfWork, independent of the caller's session.
 */
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Optimistic locking makes a counter change collide on commit rather than silently overwrite
    /// another session's change to the same series.
    /// </summary>
    [OptimisticLocking(true)]
    public class PrzyjecieDepozytowe_SeriaNumeracji : XPLiteObject
    {
        int fId;
        string fNazwa;
        string fSeria;
        int fKolejnyNumer;
        Allemex.Dodatki.TypNumeracji fTyp;

        public PrzyjecieDepozytowe_SeriaNumeracji(Session session)
            : base(session)
        {
            // This constructor is used when an object is loaded from a persistent storage.
            // Do not place any code here or place it only when necessary.
        }

        public PrzyjecieDepozytowe_SeriaNumeracji()
            : base()
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// ComboBoxEdit shows items through ToString, so the list in Wybierz displays Nazwa.
        /// </summary>
        public override string ToString()
        {
            return this.Nazwa;
        }

        // Generuj Liste PrzyjecieDepozytowe_SeriaNumeracji
        #region GenerujListe
        public static XPCollection<PrzyjecieDepozytowe_SeriaNumeracji> GenerujListe(Session Sesja)
        {
            // The collection loads lazily, so the criteria set below still applies to the first
            // load.
            XPCollection<PrzyjecieDepozytowe_SeriaNumeracji> Zwroc = new XPCollection<PrzyjecieDepozytowe_SeriaNumeracji>(Sesja, true);
            // Excludes Systemowa series, so the default PT series from UtworzDomyslne never
            // appears here.
            Zwroc.Criteria = CriteriaOperator.Parse("Typ!=?", Allemex.Dodatki.TypNumeracji.Systemowa);

            return Zwroc;
        }
        #endregion
        // Generuj Liste PrzyjecieDepozytowe_SeriaNumeracji

        // Wybierz PrzyjecieDepozytowe_SeriaNumeracji
        #region Wybierz
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, PrzyjecieDepozytowe_SeriaNumeracji Seria)
        {
            // Clearing first keeps repeated calls from duplicating entries.
            Lista.Properties.Items.Clear();
            // Items belong to this new UnitOfWork, not to the caller's session.
            XPCollection<PrzyjecieDepozytowe_SeriaNumeracji> xListaSerii = PrzyjecieDepozytowe_SeriaNumeracji.GenerujListe(new UnitOfWork());

            foreach (PrzyjecieDepozytowe_SeriaNumeracji xSeria in xListaSerii)
                Lista.Properties.Items.Add(xSeria);

            // Matches by Id because the passed object may come from another session, where
            // reference equality would fail; if no match is found, for example for a system
            // series, no item is selected.
            if (Seria != null)
                Lista.SelectedItem = xListaSerii.FirstOrDefault(p => p.Id == Seria.Id);
        }
        #endregion
        // Wybierz PrzyjecieDepozytowe_SeriaNumeracji

        // UtworzDomyslne seria numeracji
        #region UtworzDomyslne
        public static void UtworzDomyslne()
        {
            UnitOfWork inicjalizacjaUoW = new UnitOfWork();

            //  Podstawowa
            XPView Zapytanie_UC = new XPView(inicjalizacjaUoW, typeof(PrzyjecieDepozytowe_SeriaNumeracji), new ViewProperty("ucLP", SortDirection.Ascending, "this", true, true));
            // The view yields one row per stored series, so the seed is created only when no
            // series exists at all, not merely when PT is missing.
            if (Zapytanie_UC.Count == 0)
            {
                PrzyjecieDepozytowe_SeriaNumeracji Nowy = new PrzyjecieDepozytowe_SeriaNumeracji(inicjalizacjaUoW);

                Nowy.Nazwa = "PT";
                Nowy.Seria = "PT";
                Nowy.KolejnyNumer = 1;
                // The Systemowa type keeps this series out of GenerujListe.
                Nowy.Typ = Allemex.Dodatki.TypNumeracji.Systemowa;

                Nowy.Save();

                inicjalizacjaUoW.CommitChanges();
            }

            // Disconnect releases the UnitOfWork's connection.
            inicjalizacjaUoW.Disconnect();
        }
        #endregion
        // UtworzDomyslne seria numeracji

        // GenerujNumer seria numeracji
        #region GenerujNumer
        public static void GenerujNumer(PrzyjecieDepozytowe xDokument)
        {
            // The counter is committed in its own UnitOfWork, while Numer is set on the caller's
            // document object and is not saved here.
            UnitOfWork uowNumeracja = new UnitOfWork();

            // Looks up the series whose Seria text equals the document's Seria value.
            PrzyjecieDepozytowe_SeriaNumeracji Seria = uowNumeracja.FindObject<PrzyjecieDepozytowe_SeriaNumeracji>(new BinaryOperator("Seria", xDokument.Seria, BinaryOperatorType.Equal));

            // Example: Seria "PT" and KolejnyNumer 7 give "PT/7" with no zero padding, and the
            // counter then becomes 8.
            xDokument.Numer = Seria.Seria + '/' + Seria.KolejnyNumer.ToString();

            // Incrementing after use keeps the stored value equal to the next number to hand out.
            Seria.KolejnyNumer++;

            uowNumeracja.CommitChanges();

            uowNumeracja.Disconnect();
        }
        #endregion
        // GenerujNumer seria numeracji

        #region Deklaracje dodatkowe zmiennych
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

        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>("Seria", ref fSeria, value); }
        }

        /// <summary>
        /// The DisplayName attribute sets the caption shown for this property.
        /// </summary>
        [DisplayName("Kolejny numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue<int>("KolejnyNumer", ref fKolejnyNumer, value); }
        }

        public Allemex.Dodatki.TypNumeracji Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<Allemex.Dodatki.TypNumeracji>("Typ", ref fTyp, value); }
        }
        #endregion
    }
}
