/*
 * Stores a customer's collection contract with its priced lines, and finds a line, or its net
 * price, for a given item name and waste code. ZnajdzUmowe picks the customer's contract.
 * PobierzCene and PobierzPozycje then scan its Pozycje with FirstOrDefault and a predicate that
 * trims and upper-cases both sides. The predicate splits lines into coded waste lines and
 * name-only service lines by the stored code, then accepts a line by code substring or by a shared
 * name word. Both methods catch every exception: PobierzCene shows a message box and returns 0,
 * and PobierzPozycje returns null. The other members are persisted contract and schedule fields.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Allemex.Kontrahenci; // Wymagane dla typu xKontrahent
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>
    /// XPO keeps a lock field for this class and refuses to save a record that was changed in the
    /// database after it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class UmowaOdbioru : XPLiteObject
    {
        /// <summary>
        /// Returns CenaNetto of the first matching line. It returns 0 when there is no contract, no
        /// line matches or anything throws, so a line priced at 0 cannot be told apart from no
        /// match. Its predicate differs from PobierzPozycje in two ways: it treats some lines as
        /// wildcards, and it also sends PAKIET and HASLO codes to the service path.
        /// </summary>
        public static decimal PobierzCene(Session sesja, xKontrahent Kontrahent, string NazwaTowaru, string KodOdpadu, string Jednostka)
        {
            try
            {
                UmowaOdbioru umowa = ZnajdzUmowe(sesja, Kontrahent);
                if (umowa == null) return 0m;

                // The first match in the collection's order wins, so a broad or wildcard line
                // placed earlier hides a more specific line placed later.
                UmowaOdbioru_Pozycja pozycja = umowa.Pozycje.FirstOrDefault(p =>
                {
                    // Stored nulls become "" so the later Contains and == calls cannot throw. The
                    // query arguments get no such guard: a null NazwaTowaru or KodOdpadu throws
                    // here and ends in the catch.
                    string dbNazwa = !String.IsNullOrEmpty(p.NazwaTowaru) ? p.NazwaTowaru.Trim().ToUpper() : "";
                    string dbKod = !String.IsNullOrEmpty(p.KodOdpadu) ? p.KodOdpadu.Trim().ToUpper() : "";

                    // Pozycja bez nazwy i kodu pasuje do każdego towaru
                    if ((dbNazwa == "" && dbKod == "") || (dbNazwa == "WOLNA CHMURA" && dbKod == "") || dbNazwa == "WORLD OF WASTE")
                    {
                        // After this rewrite the stored values equal the query, so the line always
                        // matches. For example, with query name "GRUZ" and code "170107", the
                        // coded path sets kodOk by equality. With an empty or service-like query
                        // code, the service path sets nazwaOk because dbNazwa == szNazwa.
                        dbNazwa = NazwaTowaru.Trim().ToUpper();
                        dbKod = KodOdpadu.Trim().ToUpper();
                    }

                    string szNazwa = NazwaTowaru.Trim().ToUpper();
                    string szKod = KodOdpadu.Trim().ToUpper();

                    bool paszportPasuje = false;

                    // 1. Odpady z kodem: dopasowanie po kodzie lub nazwie
                    if (!string.IsNullOrEmpty(dbKod) &&
                        !dbKod.Contains("ABONAMENT") && !dbKod.Contains("POJEMNIK") && 
                        dbKod != "T" && !dbKod.Contains("HASŁO") && !dbKod.Contains("HASLO") && 
                        !dbKod.StartsWith("PAKIET"))
                    {
                        bool kodOk = false;
                        // Substring matching works both ways. A stored "20 03" matches a searched
                        // "20 03 01", and a stored "20 03 01" matches a searched "20 03". A very
                        // short stored code can therefore match many searched codes.
                        if (!string.IsNullOrEmpty(szKod) && (dbKod == szKod || dbKod.Contains(szKod) || szKod.Contains(dbKod)))
                            kodOk = true;

                        bool nazwaOk = false;
                        if (!string.IsNullOrEmpty(szNazwa))
                        {
                            if (dbNazwa == szNazwa || dbKod == szNazwa) 
                                nazwaOk = true;
                            else
                            {
                                var separators = new char[] { ' ', '-', '_', ':', '(', ')' };
                                // Only words longer than two characters count. For a searched
                                // "WYWÓZ - GRUZ", the split yields "WYWÓZ", "", "" and "GRUZ".
                                // Either long word found anywhere in the stored name or code
                                // accepts the line.
                                foreach (string word in szNazwa.Split(separators))
                                {
                                    if (word.Length > 2)
                                    {
                                        if (dbNazwa.Contains(word) || dbKod.Contains(word))
                                        {
                                            nazwaOk = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        // && binds tighter than ||. A query with both name and code empty
                        // therefore accepts the first coded line.
                        if (kodOk || nazwaOk || string.IsNullOrEmpty(szNazwa) && string.IsNullOrEmpty(szKod)) 
                        {
                            paszportPasuje = true;
                        }
                    }
                    // 2. Usługi: dopasowanie po nazwie
                    else
                    {
                        // On the service path the searched code is never compared; the stored code
                        // is tested only against the searched name.
                        bool nazwaOk = (dbNazwa == szNazwa || dbKod == szNazwa);
                        if (!nazwaOk && !string.IsNullOrEmpty(szNazwa))
                        {
                            var separators = new char[] { ' ', '-', '_', ':', '(', ')' };
                            foreach (string word in szNazwa.Split(separators))
                            {
                                if (word.Length > 2)
                                {
                                    if (dbNazwa.Contains(word) || dbKod.Contains(word))
                                    {
                                        nazwaOk = true;
                                        break;
                                    }
                                }
                            }
                        }

                        // An empty searched name accepts the first service line, whatever its
                        // name.
                        if (nazwaOk || string.IsNullOrEmpty(szNazwa)) 
                        {
                            paszportPasuje = true;
                        }
                    }

                    return paszportPasuje;
                });

                if (pozycja != null)
                {
                    return pozycja.CenaNetto;
                }
            }
            catch(Exception ex) { MessageBox.Show("Błąd UmowaOdbioru.PobierzCene:\n" + ex.ToString()); }
            // Reached on no match and after the catch.
            return 0m;
        }

        /// <summary>
        /// Returns the matching line itself, or null, using the same predicate without the wildcard
        /// rewrite and with a shorter list of service markers. A line with empty name and code
        /// therefore goes to the service path. There, "".Contains(word) is false, so the line
        /// matches only when the searched name is empty.
        /// </summary>
        public static UmowaOdbioru_Pozycja PobierzPozycje(Session sesja, xKontrahent Kontrahent, string NazwaTowaru, string KodOdpadu, string Jednostka)
        {
            try
            {
                UmowaOdbioru umowa = ZnajdzUmowe(sesja, Kontrahent);
                if (umowa == null) return null;

                return umowa.Pozycje.FirstOrDefault(p =>
                {
                    string dbNazwa = !String.IsNullOrEmpty(p.NazwaTowaru) ? p.NazwaTowaru.Trim().ToUpper() : "";
                    string dbKod = !String.IsNullOrEmpty(p.KodOdpadu) ? p.KodOdpadu.Trim().ToUpper() : "";
                    
                    string szNazwa = NazwaTowaru.Trim().ToUpper();
                    string szKod = KodOdpadu.Trim().ToUpper();

                    bool paszportPasuje = false;

                    if (!String.IsNullOrEmpty(dbKod) && !dbKod.Contains("ABONAMENT") && 
                        !dbKod.Contains("POJEMNIK") && dbKod != "T" && !dbKod.Contains("HASŁO"))
                    {
                        bool kodOk = false;
                        if (!string.IsNullOrEmpty(szKod) && (dbKod == szKod || dbKod.Contains(szKod) || szKod.Contains(dbKod)))
                            kodOk = true;

                        bool nazwaOk = false;
                        if (!string.IsNullOrEmpty(szNazwa))
                        {
                            if (dbNazwa == szNazwa || dbKod == szNazwa) 
                                nazwaOk = true;
                            else
                            {
                                var separators = new char[] { ' ', '-', '_', ':', '(', ')' };
                                foreach (string word in szNazwa.Split(separators))
                                {
                                    if (word.Length > 2)
                                    {
                                        if (dbNazwa.Contains(word) || dbKod.Contains(word))
                                        {
                                            nazwaOk = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        if (kodOk || nazwaOk || string.IsNullOrEmpty(szNazwa) && string.IsNullOrEmpty(szKod)) 
                        { 
                            paszportPasuje = true;
                        }
                    }
                    else
                    {
                        bool nazwaOk = (dbNazwa == szNazwa || dbKod == szNazwa);
                        if (!nazwaOk && !string.IsNullOrEmpty(szNazwa))
                        {
                            var separators = new char[] { ' ', '-', '_', ':', '(', ')' };
                            foreach (string word in szNazwa.Split(separators))
                            {
                                if (word.Length > 2)
                                {
                                    if (dbNazwa.Contains(word) || dbKod.Contains(word))
                                    {
                                        nazwaOk = true;
                                        break;
                                    }
                                }
                            }
                        }

                        if (nazwaOk || string.IsNullOrEmpty(szNazwa)) 
                        {
                            paszportPasuje = true;
                        }
                    }

                    return paszportPasuje;
                });
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Returns an active contract of this customer if there is one, otherwise the first
        /// contract found by the session. The order among several matching contracts is not set.
        /// A null Kontrahent throws, and the catch turns that into null.
        /// </summary>
        public static UmowaOdbioru ZnajdzUmowe(Session sesja, xKontrahent Kontrahent)
        {
            try
            {
                CriteriaOperator filter = new BinaryOperator("Kontrahent.Id", Kontrahent.Id);
                UmowaOdbioru aktywna = sesja.FindObject<UmowaOdbioru>(new GroupOperator(GroupOperatorType.And, filter, new BinaryOperator("Aktywna", true)));
                return aktywna ?? sesja.FindObject<UmowaOdbioru>(filter);
            }
            catch { return null; }
        }

        /// <summary>
        /// XPO uses the session constructor when it loads objects or when code creates them in a
        /// given session.
        /// </summary>
        public UmowaOdbioru(Session session) : base(session) { }
        public UmowaOdbioru() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        private int fId;
        /// <summary>
        /// Key(true) makes the database generate the Id on insert.
        /// </summary>
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }

        private string fNumer;
        [Size(255)]
        public string Numer { get { return fNumer; } set { SetPropertyValue<string>("Numer", ref fNumer, value); } }

        private DateTime fDataZawarcia;
        public DateTime DataZawarcia { get { return fDataZawarcia; } set { SetPropertyValue<DateTime>("DataZawarcia", ref fDataZawarcia, value); } }

        private bool fAktywna;
        public bool Aktywna { get { return fAktywna; } set { SetPropertyValue<bool>("Aktywna", ref fAktywna, value); } }

        private xKontrahent fKontrahent;
        public xKontrahent Kontrahent { get { return fKontrahent; } set { SetPropertyValue<xKontrahent>("Kontrahent", ref fKontrahent, value); } }

        private string fAbonament_Nazwa;
        [Size(1000)]
        public string Abonament_Nazwa { get { return fAbonament_Nazwa; } set { SetPropertyValue<string>("Abonament_Nazwa", ref fAbonament_Nazwa, value); } }

        private decimal fAbonament_Wartosc;
        public decimal Abonament_Wartosc { get { return fAbonament_Wartosc; } set { SetPropertyValue<decimal>("Abonament_Wartosc", ref fAbonament_Wartosc, value); } }

        private string fAbonament_StawkaVAT_Nazwa;
        [Size(255)]
        public string Abonament_StawkaVAT_Nazwa { get { return fAbonament_StawkaVAT_Nazwa; } set { SetPropertyValue<string>("Abonament_StawkaVAT_Nazwa", ref fAbonament_StawkaVAT_Nazwa, value); } }

        private decimal fAbonament_StawkaVAT_Stawka;
        public decimal Abonament_StawkaVAT_Stawka { get { return fAbonament_StawkaVAT_Stawka; } set { SetPropertyValue<decimal>("Abonament_StawkaVAT_Stawka", ref fAbonament_StawkaVAT_Stawka, value); } }

        private string fAbonament_PKWiU;
        [Size(255)]
        public string Abonament_PKWiU { get { return fAbonament_PKWiU; } set { SetPropertyValue<string>("Abonament_PKWiU", ref fAbonament_PKWiU, value); } }

        private string fKomentarz;
        /// <summary>
        /// Unlimited size maps to a text column with no length limit.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Komentarz { get { return fKomentarz; } set { SetPropertyValue<string>("Komentarz", ref fKomentarz, value); } }

        private SchematTrasy fSchematTrasy;
        public SchematTrasy SchematTrasy { get { return fSchematTrasy; } set { SetPropertyValue<SchematTrasy>("SchematTrasy", ref fSchematTrasy, value); } }

        private DateTime fDataRozpoczeciaOdbiorow;
        public DateTime DataRozpoczeciaOdbiorow { get { return fDataRozpoczeciaOdbiorow; } set { SetPropertyValue<DateTime>("DataRozpoczeciaOdbiorow", ref fDataRozpoczeciaOdbiorow, value); } }

        /// <summary>
        /// The route schedule of the place (Trasa.SprawdzOdbior): the first collection, its weekday
        /// (DayOfWeek numbering, Sunday 0) and the interval in weeks.
        /// </summary>
        private DateTime fPierwszyOdbiorWDniu;
        public DateTime PierwszyOdbiorWDniu { get { return fPierwszyOdbiorWDniu; } set { SetPropertyValue<DateTime>("PierwszyOdbiorWDniu", ref fPierwszyOdbiorWDniu, value); } }
        private int fNumerDniaTygodnia;
        public int NumerDniaTygodnia { get { return fNumerDniaTygodnia; } set { SetPropertyValue<int>("NumerDniaTygodnia", ref fNumerDniaTygodnia, value); } }
        private int fZmianaCoTygodni;
        public int ZmianaCoTygodni { get { return fZmianaCoTygodni; } set { SetPropertyValue<int>("ZmianaCoTygodni", ref fZmianaCoTygodni, value); } }

        private int fPoniedzialek_N;
        public int Poniedzialek_N { get { return fPoniedzialek_N; } set { SetPropertyValue<int>("Poniedzialek_N", ref fPoniedzialek_N, value); } }

        private int fWtorek_N;
        public int Wtorek_N { get { return fWtorek_N; } set { SetPropertyValue<int>("Wtorek_N", ref fWtorek_N, value); } }

        private int fSroda_N;
        public int Sroda_N { get { return fSroda_N; } set { SetPropertyValue<int>("Sroda_N", ref fSroda_N, value); } }

        private int fCzwartek_N;
        public int Czwartek_N { get { return fCzwartek_N; } set { SetPropertyValue<int>("Czwartek_N", ref fCzwartek_N, value); } }

        private int fPiatek_N;
        public int Piatek_N { get { return fPiatek_N; } set { SetPropertyValue<int>("Piatek_N", ref fPiatek_N, value); } }

        private int fSobota_N;
        public int Sobota_N { get { return fSobota_N; } set { SetPropertyValue<int>("Sobota_N", ref fSobota_N, value); } }

        private int fNiedziela_N;
        public int Niedziela_N { get { return fNiedziela_N; } set { SetPropertyValue<int>("Niedziela_N", ref fNiedziela_N, value); } }

        /// <summary>
        /// Aggregated makes XPO delete the lines together with the contract. The association name
        /// pairs this collection with UmowaOdbioru_Pozycja.Dokument.
        /// </summary>
        [Association("UmowaOdbioru-UmowaOdbioru_Pozycja"), Aggregated]
        public XPCollection<UmowaOdbioru_Pozycja> Pozycje { get { return GetCollection<UmowaOdbioru_Pozycja>("Pozycje"); } }
    }
}
