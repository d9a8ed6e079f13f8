/*
 * Defines the XPO-stored records for waste intake. There are two line types: waste lines and
 * equipment lines. Each is tied to a PrzyjecieOdpadu document through a named association and
 * holds its codes and names as plain text. RodzajeSprzetu is a lookup table of group and kind
 * numbers with their names. Its static seeding methods delete a chosen set of rows and commit,
 * then create new rows in the same UnitOfWork and commit again. UtworzRodzajeSprzetu leaves the
 * same rows as running UtworzRodzaje_2015 and then UtworzRodzaje_2016 on an empty table, and
 * UtworzRodzajeSprzetu_2018 then replaces part of groups 20 01 0, 20 03 0 and 15 01 0. The
 * remaining static methods read the table to build distinct number and name lists and to map a
 * name back to its number.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Collections.Generic;
using Allemex.Dodatki;
using Allemex.Dodatki.Slowniki;

namespace Allemex.Odpady
{
    /// <summary>
    /// One waste line on an intake document: an item name, waste code and kind, unit, quantity, a
    /// scrap-metal flag, an area and a KEO reference. XPLiteObject leaves optimistic locking off by
    /// default and this attribute turns it on. A commit of a row that another session changed since
    /// loading then fails instead of overwriting it.
    /// </summary>
    [OptimisticLocking(true)]
    public class PrzyjecieOdpadu_PozycjaOdpad : XPLiteObject
    {
        /// <summary>
        /// The parameterless constructor binds the object to XPO's default session; code that
        /// creates lines should pass the session it will commit.
        /// </summary>
        public PrzyjecieOdpadu_PozycjaOdpad() { }
        public PrzyjecieOdpadu_PozycjaOdpad(Session session) : base(session) { }
        /// <summary>
        /// XPO calls AfterConstruction only for objects created in code, not for rows loaded from
        /// the database, so it is where defaults for new lines would go; here it adds nothing
        /// beyond the base.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }

        private int fId;
        /// <summary>
        /// Key(true) makes the database generate Id on insert, so a new line reads 0 until its
        /// session commits.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            // SetPropertyValue compares the old and new value, stores the new one and raises the
            // change notice that marks the object as modified; every stored property in this file
            // goes through it.
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        private string fNazwaTowaru;
        [Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue<string>("NazwaTowaru", ref fNazwaTowaru, value); }
        }

        private string fKodOdpadu;
        [Size(50)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); }
        }

        private string fRodzajOdpadu;
        [Size(512)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value); }
        }

        private string fJednostka;
        [Size(20)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue<string>("Jednostka", ref fJednostka, value); }
        }

        /// <summary>
        /// Decimal keeps quantities such as 0.1 exact instead of rounding them as binary floating
        /// point would.
        /// </summary>
        private decimal fIlosc;
        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue<decimal>("Ilosc", ref fIlosc, value); }
        }
        /// <summary>
        /// Stored flag, false for a new line until set.
        /// </summary>
        private bool fZlomMetali;
        public bool ZlomMetali
        {
            get { return fZlomMetali; }
            set { SetPropertyValue<bool>("ZlomMetali", ref fZlomMetali, value); }
        }

        private RodzajObszaru fObszar;
        /// <summary>
        /// DisplayName supplies the label shown for this property; the area value is stored on each
        /// line.
        /// </summary>
        [DisplayName("Rodzaj obszaru")]
        public RodzajObszaru Obszar
        {
            get { return fObszar; }
            set { SetPropertyValue<RodzajObszaru>("Obszar", ref fObszar, value); }
        }

        private xKEO fKEO;

        public xKEO KEO
        {
            get { return fKEO; }
            set { SetPropertyValue<xKEO>("KEO", ref fKEO, value); }
        }

        private PrzyjecieOdpadu fDokument;
        /// <summary>
        /// XPO pairs this reference with the one-to-many collection declared under the same
        /// association name and keeps both ends in step when Dokument is set, so the name must
        /// match exactly on both sides.
        /// </summary>
        [Association("PrzyjecieOdpadu-PrzyjecieOdpadu_PozycjaOdpad")]
        public PrzyjecieOdpadu Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<PrzyjecieOdpadu>("Dokument", ref fDokument, value); }
        }

        private bool fNowa;
        /// <summary>
        /// NonPersistent, so Nowa has no column: it is false on every line loaded from the database
        /// and lasts only as long as this object instance.
        /// </summary>
        [NonPersistent]
        public bool Nowa
        {
            get { return fNowa; }
            set { SetPropertyValue<bool>("Nowa", ref fNowa, value); }
        }
    }

    /// <summary>
    /// One equipment line on an intake document: group and kind numbers and names copied as text, a
    /// waste code and kind, a source text, unit, quantity, a KEO reference and the owning document.
    /// Optimistic locking is on, as for waste lines.
    /// </summary>
    [OptimisticLocking(true)]
    public class PrzyjecieOdpadu_PozycjaSprzet : XPLiteObject
    {
        public PrzyjecieOdpadu_PozycjaSprzet() { }
        public PrzyjecieOdpadu_PozycjaSprzet(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        private int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        private string fNazwaTowaru;
        [Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue<string>("NazwaTowaru", ref fNazwaTowaru, value); }
        }

        private string fNumerGrupy;
        /// <summary>
        /// Holds a group number as text, such as "19 11 0"; this column allows 50 characters, more
        /// than the 20 of RodzajeSprzetu.NumerGrupy.
        /// </summary>
        [Size(50)]
        public string NumerGrupy
        {
            get { return fNumerGrupy; }
            set { SetPropertyValue<string>("NumerGrupy", ref fNumerGrupy, value); }
        }

        private string fNazwaGrupy;
        [Size(512)]
        public string NazwaGrupy
        {
            get { return fNazwaGrupy; }
            set { SetPropertyValue<string>("NazwaGrupy", ref fNazwaGrupy, value); }
        }

        private string fNumerRodzaju;
        /// <summary>
        /// Kind numbers such as "19 11 01" are stored as text here in a 512-character column, while
        /// the lookup table's kind number column is 20.
        /// </summary>
        [Size(512)]
        public string NumerRodzaju
        {
            get { return fNumerRodzaju; }
            set { SetPropertyValue<string>("NumerRodzaju", ref fNumerRodzaju, value); }
        }

        private string fNazwaRodzaju;
        [Size(512)]
        public string NazwaRodzaju
        {
            get { return fNazwaRodzaju; }
            set { SetPropertyValue<string>("NazwaRodzaju", ref fNazwaRodzaju, value); }
        }

        private string fKodOdpadu;
        [Size(50)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); }
        }

        private string fRodzajOdpadu;
        [Size(512)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value); }
        }

        private string fZrodloPochodzenia;
        /// <summary>
        /// Free text for the equipment's source; Zrodlo_Pochodzenia_Id derives a number from it, so
        /// only the exact texts listed there give a non-zero id.
        /// </summary>
        [Size(255)]
        public string ZrodloPochodzenia
        {
            get { return fZrodloPochodzenia; }
            set { SetPropertyValue<string>("ZrodloPochodzenia", ref fZrodloPochodzenia, value); }
        }

        /// <summary>
        /// Computed, not stored. The match is exact and ordinal, so a change of case or a trailing
        /// space changes the result. Two texts share id 1 and two share id 3; any other text, or
        /// null, gives 0. Example: "oświetlenie kontraktowe" yields 6, while "Oświetlenie
        /// kontraktowe" with a capital letter yields 0.
        /// </summary>
        [NonPersistent]
        public int Zrodlo_Pochodzenia_Id
        {
            get
            {
                if (ZrodloPochodzenia == "stacjonarne słupy publicznej sieci dystrybucyjnej ze słupami" || ZrodloPochodzenia == "stacjonarne słupy publicznej sieci dystrybucyjnej bez słupów")
                    return 1;
                else if (ZrodloPochodzenia == "mierniki i liczniki energii elektrycznej, gazu i wody")
                    return 2;
                else if (ZrodloPochodzenia == "telekomunikacyjne sieci stacjonarne" || ZrodloPochodzenia == "telekomunikacyjne sieci ruchome")
                    return 3;
                else if (ZrodloPochodzenia == "sygnalizacja świetlna dróg i ulic")
                    return 4;
                else if (ZrodloPochodzenia == "oświetlenie dróg i ulic")
                    return 5;
                else if (ZrodloPochodzenia == "oświetlenie kontraktowe")
                    return 6;
                else return 0;
            }
        }

        private string fJednostka;
        [Size(20)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue<string>("Jednostka", ref fJednostka, value); }
        }

        private decimal fIlosc;
        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue<decimal>("Ilosc", ref fIlosc, value); }
        }

        private xKEO fKEO;

        public xKEO KEO
        {
            get { return fKEO; }
            set { SetPropertyValue<xKEO>("KEO", ref fKEO, value); }
        }

        private PrzyjecieOdpadu fDokument;
        /// <summary>
        /// A separate association name from the waste lines', so the document keeps equipment lines
        /// and waste lines in two different collections.
        /// </summary>
        [Association("PrzyjecieOdpadu-PrzyjecieOdpadu_PozycjaSprzet")]
        public PrzyjecieOdpadu Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<PrzyjecieOdpadu>("Dokument", ref fDokument, value); }
        }

        private bool fNowa;
        /// <summary>
        /// Not stored, as on waste lines: false after every load.
        /// </summary>
        [NonPersistent]
        public bool Nowa
        {
            get { return fNowa; }
            set { SetPropertyValue<bool>("Nowa", ref fNowa, value); }
        }
    }

    /// <summary>
    /// Lookup table in which each row pairs a group number and name with a kind number and name,
    /// stored in the snake_case columns named by Persistent. No attribute here makes any column
    /// unique, so the seeding methods alone decide which rows exist and duplicates are possible.
    /// </summary>
    [OptimisticLocking(true)]
    public class RodzajeSprzetu : XPLiteObject
    {
        public RodzajeSprzetu() { }
        public RodzajeSprzetu(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        private int fId;
        /// <summary>
        /// Database-generated key; the seeding methods delete rows and create new ones rather than
        /// updating, so a kind gets a new Id each time it is re-seeded.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        private string fNumerGrupy;
        /// <summary>
        /// Persistent maps the property to column numer_grupy; criteria strings still use the
        /// property name NumerGrupy, as in the queries below.
        /// </summary>
        [Size(20)]
        [Persistent("numer_grupy")]
        public string NumerGrupy
        {
            get { return fNumerGrupy; }
            set { SetPropertyValue<string>("NumerGrupy", ref fNumerGrupy, value); }
        }

        private string fNazwaGrupy;
        [Size(255)]
        [Persistent("nazwa_grupy")]
        public string NazwaGrupy
        {
            get { return fNazwaGrupy; }
            set { SetPropertyValue<string>("NazwaGrupy", ref fNazwaGrupy, value); }
        }

        private string fNumerRodzaju;
        [Size(20)]
        [Persistent("numer_rodzaju")]
        public string NumerRodzaju
        {
            get { return fNumerRodzaju; }
            set { SetPropertyValue<string>("NumerRodzaju", ref fNumerRodzaju, value); }
        }

        private string fNazwaRodzaju;
        [Size(512)]
        [Persistent("nazwa_rodzaju")]
        public string NazwaRodzaju
        {
            get { return fNazwaRodzaju; }
            set { SetPropertyValue<string>("NazwaRodzaju", ref fNazwaRodzaju, value); }
        }

        /// <summary>
        /// Group number and name joined with " - ", for example "20 03 0 - Inne odpady komunalne".
        /// A null part joins as an empty string, so a row with a number and no name gives "20 03 0
        /// - ". It is recomputed on every read, and ZnajdzGrupe returns it.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public string PelnaGrupa
        {
            get
            {
                return NumerGrupy + " - " + NazwaGrupy;
            }
        }
        /// <summary>
        /// Kind number and name joined the same way, for example "15 01 07 - Opakowania ze szkła".
        /// </summary>
        [NonPersistent]
        [Delayed]
        public string PelnyRodzaj
        {
            get
            {
                return NumerRodzaju + " - " + NazwaRodzaju;
            }
        }

        /// <summary>The kind's symbol: its kind number.</summary>
        [NonPersistent]
        public string Symbol
        {
            get { return NumerRodzaju; }
            // Writes through the NumerRodzaju setter, so the change is tracked and saved under
            // NumerRodzaju; Symbol itself has no column.
            set { NumerRodzaju = value; }
        }

        /// <summary>The kind's name.</summary>
        [NonPersistent]
        public string Nazwa
        {
            get { return NazwaRodzaju; }
            // Writes through to NazwaRodzaju in the same way as Symbol.
            set { NazwaRodzaju = value; }
        }

        /// <summary>
        /// None of the seeding methods here set Rodzaj, so every row they create keeps 0.
        /// </summary>
        private int fRodzaj;
        /// <summary>The number of the kind within its preset.</summary>
        [Persistent("rodzaj")]
        public int Rodzaj
        {
            get { return fRodzaj; }
            set { SetPropertyValue<int>("Rodzaj", ref fRodzaj, value); }
        }

        /// <summary>
        /// The seeding methods never set Liczba either, so their rows keep 0.
        /// </summary>
        private decimal fLiczba;
        /// <summary>The kind's place in the list's order of symbols.</summary>
        [Persistent("liczba")]
        public decimal Liczba
        {
            get { return fLiczba; }
            set { SetPropertyValue<decimal>("Liczba", ref fLiczba, value); }
        }
        /// <summary>
        /// Rebuilds the whole table: it deletes every row and commits, then creates 19 rows in the
        /// same UnitOfWork and commits them together. The parameterless UnitOfWork uses XPO's
        /// default data layer, while the list methods below pass DARConnection.ConnectionProvider,
        /// so both must reach the same database for those lists to see these rows. The delete is
        /// committed on its own, so it stays in effect even if the second commit never runs.
        /// </summary>
        public static void UtworzRodzajeSprzetu()
        {
            UnitOfWork Sesja = new UnitOfWork();
            XPCollection<RodzajeSprzetu> ListaRodzajow = new XPCollection<RodzajeSprzetu>(Sesja);
            // XPLiteObject deletes physically rather than marking rows deleted, so after this
            // commit the old rows and their Ids are gone.
            foreach (RodzajeSprzetu Rodzaj in ListaRodzajow)
                Rodzaj.Delete();
            Sesja.CommitChanges();

            // Msg.Show is called between the two commits, when the old rows are already gone and
            // no new row exists yet.
            Msg.Show(@"Aktualizacja listy grup sprzętu elektrycznego", @"", false);
            // The blocks below reuse these four variables and reassign the group pair only when
            // the group changes, so a block that sets only the kind inherits the group above it.
            // Example: the 19 11 02 row takes group 19 11 0 from the first block.
            string NumerGrupy = "19 11 0";
            string NazwaGrupy = "Elektryczny i elektroniczny sprzęt wykorzystywany w gospodarstwie domowym i biurowym z wyjątkiem wyłączeń";
            string NumerRodzaju = "19 11 01";
            string NazwaRodzaju = "Duże urządzenia chłodnicze";
            // Creating the object with the session registers it with the UnitOfWork at once, so
            // reassigning Sprzet to the next object loses nothing; all are saved by the final
            // commit.
            RodzajeSprzetu Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "19 11 02";
            NazwaRodzaju = "Urządzenia chłodnicze inne niż wymienione w 20 01 23";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "19 11 03";
            NazwaRodzaju = "Duże urządzenia zawierające lampy wyładowcze";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "19 11 04";
            NazwaRodzaju = "Inne duże urządzenia";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "19 11 05";
            NazwaRodzaju = "Monitory, ekrany i urządzenia zawierające ciekłe krystale, których powierzchnia wynosi więcej niż 100 cm";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            // Group 20 01 0 and its five kinds, written exactly as UtworzRodzaje_2016 creates
            // them.
            NumerGrupy = "20 01 0";
            NazwaGrupy = "Elektryczny i elektroniczny sprzęt wykorzystywany w gospodarstwie domowym i biurach (włączając oświetlenie) z wyjątkiem wyłączeń";
            NumerRodzaju = "20 01 21";
            NazwaRodzaju = "Lampy fluorescencyjne i inne odpady zawierające rtęć";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "20 01 23";
            NazwaRodzaju = "Urządzenia zawierające freony";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "20 01 34";
            NazwaRodzaju = "Baterie i akumulatory inne niż wymienione w 20 01 33";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "20 01 35";
            NazwaRodzaju = "Zużyte urządzenia elektryczne i elektroniczne inne niż wymienione w 20 01 21 i 20 01 23 zawierające niebezpieczne składniki";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "20 01 36";
            NazwaRodzaju = "Zużyte urządzenia elektryczne i elektroniczne inne niż wymienione w 20 01 21, 20 01 23 oraz 20 01 35";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;
            
            // These kinds are stored under group 19 10 0, as in UtworzRodzaje_2015.
            NumerGrupy = "19 10 0";
            NazwaGrupy = "Rozdrobnione odpady metalowe oraz zawierające metale";
            NumerRodzaju = "19 10 01";
            NazwaRodzaju = "Części żelazne i stalowe odpady złomu żelaznego";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "19 10 02";
            NazwaRodzaju = "Rurki, wałki kineskopowe i inne szkło aktywowane";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            // The remaining blocks match UtworzRodzaje_2015 after its 19 11 0 and 19 10 0 rows:
            // one row each for 20 03 0, 17 01 0 and 20 02 0, three for 15 01 0 and one for 13 03
            // 0.
            NumerGrupy = "20 03 0";
            NazwaGrupy = "Inne odpady komunalne";
            NumerRodzaju = "20 03 21";
            NazwaRodzaju = "Żużle z palenisk (popioły paleniskowe i pyły z kotłów)";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerGrupy = "17 01 0";
            NazwaGrupy = "Beton, gruz betonowy";
            NumerRodzaju = "17 01 01";
            NazwaRodzaju = "Gruz ceglany";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerGrupy = "20 02 0";
            NazwaGrupy = "Odpady ogrodowe (w tym z cmentarzy), z wyłączeniem odpadów z produkcji";
            NumerRodzaju = "20 02 03";
            NazwaRodzaju = "Inne odpady nieulegające biodegradacji";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;
            
            NumerGrupy = "15 01 0";
            NazwaGrupy = "Odpady opakowaniowe (włączając oddzielnie zbierane odpady komunalne opakowaniowe";
            NumerRodzaju = "15 01 06";
            NazwaRodzaju = "Zmieszane odpady opakowaniowe";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "15 01 07";
            NazwaRodzaju = "Opakowania ze szkła";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "15 01 09";
            NazwaRodzaju = "Opakowania z materiałów tekstylnych";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerGrupy = "13 03 0";
            NazwaGrupy = "Odpady z olejowych izolacji dielektrycznych i obiegów przemiennych ciepła";
            NumerRodzaju = "13 03 07";
            NazwaRodzaju = "Oleje gospodarcze izolacyjne i przenoszące ciepło";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            // One commit for all 19 new rows: 5 in 19 11 0, 5 in 20 01 0, 2 in 19 10 0, 1 each in
            // 20 03 0, 17 01 0 and 20 02 0, 3 in 15 01 0 and 1 in 13 03 0.
            Sesja.CommitChanges();
        }
        /// <summary>
        /// Looks up a row by kind number in the caller's session and returns its PelnaGrupa. After
        /// UtworzRodzajeSprzetu, "20 01 23" gives the 20 01 0 number and name joined with " - ". It
        /// returns null when nothing matches, unlike PobierzNumerGrupy, which returns "". If
        /// several rows share the number, the first one loaded wins.
        /// </summary>
        public static string ZnajdzGrupe(UnitOfWork Sesja, string Numer)
        {
            // The ? placeholder passes Numer as a parameter value, so its text is compared as data
            // and not parsed as criteria.
            XPCollection<RodzajeSprzetu> ListaRodzajowSprzetu = new XPCollection<RodzajeSprzetu>(Sesja, CriteriaOperator.Parse("NumerRodzaju = ?", Numer));
            if (ListaRodzajowSprzetu.Count > 0)
                return ListaRodzajowSprzetu[0].PelnaGrupa;
            else return null;
        }
        /// <summary>
        /// Partial update for groups 20 01 0, 20 03 0 and 15 01 0: it deletes their rows except
        /// kinds 20 01 21 and 20 01 35 and commits, then adds seven rows and commits. Kinds 20 01
        /// 23, 20 01 34, 20 01 36, 20 03 21, 15 01 06, 15 01 07 and 15 01 09 are deleted and not
        /// re-added. Run after UtworzRodzajeSprzetu, it leaves 20 01 0 with 20 01 12, 20 01 21 and
        /// 20 01 35.
        /// </summary>
        public static void UtworzRodzajeSprzetu_2018()
        {
            UnitOfWork Sesja = new UnitOfWork();
            // The seven rows this method adds fall in the listed groups and are not excluded, so a
            // second run deletes and re-creates them. The set of rows stays the same, only with
            // new Ids.
            XPCollection<RodzajeSprzetu> ListaNowychRodzajow = new XPCollection<RodzajeSprzetu>(Sesja, CriteriaOperator.Parse("NumerGrupy IN ('20 01 0', '20 03 0', '15 01 0') and (NumerRodzaju <> '20 01 21' and NumerRodzaju <> '20 01 35')"));
            foreach (RodzajeSprzetu Rodzaj in ListaNowychRodzajow)
                Rodzaj.Delete();
            // This commit makes the deletions permanent before any new row is created.
            Sesja.CommitChanges();

            Msg.Show(@"Aktualizacja listy grup sprzętu elektrycznego", @"", false);
            string NumerGrupy = "20 01 0";
            string NazwaGrupy = "Elektryczny i elektroniczny sprzęt wykorzystywany w gospodarstwie domowym i biurach (włączając oświetlenie) z wyjątkiem wyłączeń";
            string NumerRodzaju = "20 01 12";
            string NazwaRodzaju = "Żelazko";
            RodzajeSprzetu Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerGrupy = "20 03 0";
            NazwaGrupy = "Inne odpady komunalne";
            NumerRodzaju = "20 03 22";
            NazwaRodzaju = "Pyły silnikowe";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerGrupy = "15 01 0";
            NazwaGrupy = "Odpady opakowaniowe (włączając oddzielnie zbierane odpady komunalne opakowaniowe";
            NumerRodzaju = "15 01 01";
            NazwaRodzaju = "Opakowania z papieru i tektury";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "15 01 02";
            NazwaRodzaju = "Opakowania z tworzyw sztucznych";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "15 01 03";
            NazwaRodzaju = "Opakowania z drewna";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "15 01 04";
            NazwaRodzaju = "Opakowania z metali";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "15 01 05";
            NazwaRodzaju = "Opakowania wielomateriałowe";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            // Commits the seven rows: 20 01 12, 20 03 22, and 15 01 01 through 15 01 05.
            Sesja.CommitChanges();
        }
        /// <summary>
        /// Replaces group 20 01 0 entirely: it deletes every row in it, commits, then creates kinds
        /// 20 01 21, 20 01 23, 20 01 34, 20 01 35 and 20 01 36 and commits. Run after
        /// UtworzRodzajeSprzetu_2018, it removes that method's 20 01 12 row and brings back 20 01
        /// 23, 20 01 34 and 20 01 36; other groups are untouched.
        /// </summary>
        public static void UtworzRodzaje_2016()
        {
            UnitOfWork Sesja = new UnitOfWork();
            // This criterion has no kind exclusions, unlike those of the 2015 and 2018 methods, so
            // 20 01 21 and 20 01 35 are deleted too and re-created below with new Ids.
            XPCollection<RodzajeSprzetu> ListaGrup_20_01_0 = new XPCollection<RodzajeSprzetu>(Sesja, CriteriaOperator.Parse("NumerGrupy = '20 01 0'"));
            foreach (RodzajeSprzetu SprzetDoUsuniecia in ListaGrup_20_01_0)
                SprzetDoUsuniecia.Delete();
            Sesja.CommitChanges();

            Msg.Show(@"Aktualizacja listy grup sprzętu elektrycznego", @"", false);
            string NumerGrupy = "20 01 0";
            string NazwaGrupy = "Elektryczny i elektroniczny sprzęt wykorzystywany w gospodarstwie domowym i biurach (włączając oświetlenie) z wyjątkiem wyłączeń";
            string NumerRodzaju = "20 01 21";
            string NazwaRodzaju = "Lampy fluorescencyjne i inne odpady zawierające rtęć";
            RodzajeSprzetu Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "20 01 23";
            NazwaRodzaju = "Urządzenia zawierające freony";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "20 01 34";
            NazwaRodzaju = "Baterie i akumulatory inne niż wymienione w 20 01 33";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "20 01 35";
            NazwaRodzaju = "Zużyte urządzenia elektryczne i elektroniczne inne niż wymienione w 20 01 21 i 20 01 23 zawierające niebezpieczne składniki";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "20 01 36";
            NazwaRodzaju = "Zużyte urządzenia elektryczne i elektroniczne inne niż wymienione w 20 01 21, 20 01 23 oraz 20 01 35";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            Sesja.CommitChanges();
        }

        /// <summary>
        /// Replaces the seven groups 19 11 0, 19 10 0, 20 03 0, 17 01 0, 20 02 0, 15 01 0 and 13 03
        /// 0 with 14 rows and leaves group 20 01 0 untouched. Together with UtworzRodzaje_2016 it
        /// yields the rows UtworzRodzajeSprzetu creates.
        /// </summary>
        public static void UtworzRodzaje_2015()
        {
            UnitOfWork Sesja = new UnitOfWork();
            // The kind exclusions spare only rows numbered 20 01 21 or 20 01 35 that sit in one of
            // the listed groups, since rows of 20 01 0 are not matched by the group list at all.
            // After UtworzRodzajeSprzetu_2018 this also deletes that method's 20 03 22 and 15 01
            // 01 through 15 01 05 rows, because their groups are listed.
            XPCollection<RodzajeSprzetu> ListaGr1901_1902 = new XPCollection<RodzajeSprzetu>(Sesja, CriteriaOperator.Parse("NumerGrupy IN ('19 11 0', '19 10 0', '20 03 0', '17 01 0', '20 02 0', '15 01 0', '13 03 0') and (NumerRodzaju <> '20 01 21' and NumerRodzaju <> '20 01 35')"));
            foreach (RodzajeSprzetu SprzetDoUsuniecia in ListaGr1901_1902)
                SprzetDoUsuniecia.Delete();
            Sesja.CommitChanges();

            Msg.Show(@"Aktualizacja listy grup sprzętu elektrycznego", @"", false);
            string NumerGrupy = "19 11 0";
            string NazwaGrupy = "Elektryczny i elektroniczny sprzęt wykorzystywany w gospodarstwie domowym i biurowym z wyjątkiem wyłączeń";
            string NumerRodzaju = "19 11 01";
            string NazwaRodzaju = "Duże urządzenia chłodnicze";
            RodzajeSprzetu Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "19 11 02";
            NazwaRodzaju = "Urządzenia chłodnicze inne niż wymienione w 20 01 23";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "19 11 03";
            NazwaRodzaju = "Duże urządzenia zawierające lampy wyładowcze";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "19 11 04";
            NazwaRodzaju = "Inne duże urządzenia";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "19 11 05";
            NazwaRodzaju = "Monitory, ekrany i urządzenia zawierające ciekłe krystale, których powierzchnia wynosi więcej niż 100 cm";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerGrupy = "19 10 0";
            NazwaGrupy = "Rozdrobnione odpady metalowe oraz zawierające metale";
            NumerRodzaju = "19 10 01";
            NazwaRodzaju = "Części żelazne i stalowe odpady złomu żelaznego";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "19 10 02";
            NazwaRodzaju = "Rurki, wałki kineskopowe i inne szkło aktywowane";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerGrupy = "20 03 0";
            NazwaGrupy = "Inne odpady komunalne";
            NumerRodzaju = "20 03 21";
            NazwaRodzaju = "Żużle z palenisk (popioły paleniskowe i pyły z kotłów)";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;
            
            NumerGrupy = "17 01 0";
            NazwaGrupy = "Beton, gruz betonowy";
            NumerRodzaju = "17 01 01";
            NazwaRodzaju = "Gruz ceglany";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerGrupy = "20 02 0";
            NazwaGrupy = "Odpady ogrodowe (w tym z cmentarzy), z wyłączeniem odpadów z produkcji";
            NumerRodzaju = "20 02 03";
            NazwaRodzaju = "Inne odpady nieulegające biodegradacji";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerGrupy = "15 01 0";
            NazwaGrupy = "Odpady opakowaniowe (włączając oddzielnie zbierane odpady komunalne opakowaniowe";
            NumerRodzaju = "15 01 06";
            NazwaRodzaju = "Zmieszane odpady opakowaniowe";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "15 01 07";
            NazwaRodzaju = "Opakowania ze szkła";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerRodzaju = "15 01 09";
            NazwaRodzaju = "Opakowania z materiałów tekstylnych";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            NumerGrupy = "13 03 0";
            NazwaGrupy = "Odpady z olejowych izolacji dielektrycznych i obiegów przemiennych ciepła";
            NumerRodzaju = "13 03 07";
            NazwaRodzaju = "Oleje gospodarcze izolacyjne i przenoszące ciepło";
            Sprzet = new RodzajeSprzetu(Sesja);
            Sprzet.NumerGrupy = NumerGrupy;
            Sprzet.NazwaGrupy = NazwaGrupy;
            Sprzet.NumerRodzaju = NumerRodzaju;
            Sprzet.NazwaRodzaju = NazwaRodzaju;

            // Commits 14 rows: 5 in 19 11 0, 2 in 19 10 0, 1 each in 20 03 0, 17 01 0 and 20 02 0,
            // 3 in 15 01 0 and 1 in 13 03 0.
            Sesja.CommitChanges();
        }
        /// <summary>
        /// Returns every row as a collection bound to the caller's session. XPCollection loads on
        /// first access, so the query runs when the caller first reads it, and the objects belong
        /// to that session.
        /// </summary>
        public static XPCollection<RodzajeSprzetu> GenerujListe(Session Sesja)
        {
            return new XPCollection<RodzajeSprzetu>(Sesja); ;
        }
        /// <summary>
        /// Collects distinct group numbers, in the order rows come back, from the rows matching an
        /// equality criterion on NazwaRodzaju with the literal in its BinaryOperator. Rows in 15 01
        /// 0, 15 01 0 and 13 03 0 give the two numbers "15 01 0" and "13 03 0". It opens its own
        /// UnitOfWork on DARConnection.ConnectionProvider, so it reads committed data and not a
        /// caller's pending changes.
        /// </summary>
        public static List<string> GenerujNumeryGrup()
        {
            List<string> ListaNumerow = new List<string>();
            UnitOfWork Sesja = new UnitOfWork(DARConnection.ConnectionProvider);
            XPCollection<RodzajeSprzetu> ListaRodzajowSprzetu = new XPCollection<RodzajeSprzetu>(Sesja, new BinaryOperator("NazwaRodzaju", "", BinaryOperatorType.Equal));
            // Exists scans the list for each row, so the work grows with rows times distinct
            // values; string Equals is ordinal and case-sensitive, so "15 01 0" and "15 01 0 "
            // count as two values.
            foreach (RodzajeSprzetu Rodzaj in ListaRodzajowSprzetu)
                if (ListaNumerow.Exists(t => t.Equals(Rodzaj.NumerGrupy)) == false)
                    ListaNumerow.Add(Rodzaj.NumerGrupy);
            return ListaNumerow;
        }
        /// <summary>
        /// Same filter and de-duplication as GenerujNumeryGrup but collects group names, in a
        /// separate query; the two lists differ in length when two groups share a name or one
        /// number carries two names.
        /// </summary>
        public static List<string> GenerujNazwyGrup()
        {
            List<string> ListaGrup = new List<string>();
            UnitOfWork Sesja = new UnitOfWork(DARConnection.ConnectionProvider);
            XPCollection<RodzajeSprzetu> ListaRodzajowSprzetu = new XPCollection<RodzajeSprzetu>(Sesja, new BinaryOperator("NazwaRodzaju", "", BinaryOperatorType.Equal));
            foreach (RodzajeSprzetu Rodzaj in ListaRodzajowSprzetu)
                if (ListaGrup.Exists(t => t.Equals(Rodzaj.NazwaGrupy)) == false)
                    ListaGrup.Add(Rodzaj.NazwaGrupy);
            return ListaGrup;
        }
        /// <summary>
        /// Distinct kind numbers within one group, matched exactly on NumerGrupy. After
        /// UtworzRodzajeSprzetu, "15 01 0" gives "15 01 06", "15 01 07" and "15 01 09". A group
        /// with no rows yields an empty list, not null.
        /// </summary>
        public static List<string> GenerujNumeryRodzajow(string NumerGrupy)
        {
            List<string> ListaNumerow = new List<string>();
            UnitOfWork Sesja = new UnitOfWork(DARConnection.ConnectionProvider);
            XPCollection<RodzajeSprzetu> ListaRodzajowSprzetu = new XPCollection<RodzajeSprzetu>(Sesja, new BinaryOperator("NumerGrupy", NumerGrupy, BinaryOperatorType.Equal));
            foreach (RodzajeSprzetu Rodzaj in ListaRodzajowSprzetu)
                if (ListaNumerow.Exists(t => t.Equals(Rodzaj.NumerRodzaju)) == false)
                    ListaNumerow.Add(Rodzaj.NumerRodzaju);
            return ListaNumerow;
        }
        /// <summary>
        /// Kind names for one group number, de-duplicated the same way; its positions line up with
        /// GenerujNumeryRodzajow only while each kind number has exactly one name and both queries
        /// return rows in the same order.
        /// </summary>
        public static List<string> GenerujNazwyRodzajow(string NumerGrupy)
        {
            List<string> ListaGrup = new List<string>();
            UnitOfWork Sesja = new UnitOfWork(DARConnection.ConnectionProvider);
            XPCollection<RodzajeSprzetu> ListaRodzajowSprzetu = new XPCollection<RodzajeSprzetu>(Sesja, new BinaryOperator("NumerGrupy", NumerGrupy, BinaryOperatorType.Equal));
            foreach (RodzajeSprzetu Rodzaj in ListaRodzajowSprzetu)
                if (ListaGrup.Exists(t => t.Equals(Rodzaj.NazwaRodzaju)) == false)
                    ListaGrup.Add(Rodzaj.NazwaRodzaju);
            return ListaGrup;
        }
        /// <summary>
        /// Same as GenerujNazwyRodzajow but selects the group by its name, matched exactly, so the
        /// caller must pass the name with the same wording and punctuation as stored.
        /// </summary>
        public static List<string> GenerujNazwyRodzajow_Nazwa(string NazwaGrupy)
        {
            List<string> ListaGrup = new List<string>();
            UnitOfWork Sesja = new UnitOfWork(DARConnection.ConnectionProvider);
            XPCollection<RodzajeSprzetu> ListaRodzajowSprzetu = new XPCollection<RodzajeSprzetu>(Sesja, new BinaryOperator("NazwaGrupy", NazwaGrupy, BinaryOperatorType.Equal));
            foreach (RodzajeSprzetu Rodzaj in ListaRodzajowSprzetu)
                if (ListaGrup.Exists(t => t.Equals(Rodzaj.NazwaRodzaju)) == false)
                    ListaGrup.Add(Rodzaj.NazwaRodzaju);
            return ListaGrup;
        }
        /// <summary>
        /// Maps a group name back to its number in the caller's session. It returns "" when nothing
        /// matches and the first loaded row's number when several match; seeded rows of one group
        /// share one name and one number, so any of them gives the same answer.
        /// </summary>
        public static string PobierzNumerGrupy(Session sesja, string NazwaGrupy)
        {
            XPCollection<RodzajeSprzetu> ListaGrup = new XPCollection<RodzajeSprzetu>(sesja, new BinaryOperator("NazwaGrupy", NazwaGrupy, BinaryOperatorType.Equal));
            if (ListaGrup.Count > 0)
            {
                return ListaGrup[0].NumerGrupy;
            }
            else return "";
        }
        /// <summary>
        /// Finds the kind number for a kind name within a group, both matched exactly; returns ""
        /// when no row matches. Example after UtworzRodzajeSprzetu: ("15 01 0", "Opakowania ze
        /// szkła") gives "15 01 07".
        /// </summary>
        public static string PobierzNumerRodzaju(Session sesja, string NumerGrupy, string NazwaRodzaju)
        {
            // The two placeholders are filled in order, first NumerGrupy and then NazwaRodzaju,
            // and both are passed as parameter values rather than parsed as criteria.
            XPCollection<RodzajeSprzetu> ListaGrup = new XPCollection<RodzajeSprzetu>(sesja, CriteriaOperator.Parse("NumerGrupy = ? and NazwaRodzaju = ?", NumerGrupy, NazwaRodzaju));
            if (ListaGrup.Count > 0)
            {
                return ListaGrup[0].NumerRodzaju;
            }
            else return "";
        }
    }
}
