/*
 * Maps a contractor onto the kontrahenci table through DevExpress XPO. Optimistic locking makes a
 * save fail when another session changed the same row after it was read. Besides the stored
 * fields, the class holds static look-ups, which either send criteria to the database or load the
 * whole table and search it in memory, and derived strings that build name, address and identifier
 * text for lists, printouts and RTF. Helpers check whether a contractor or an address can be
 * deleted, copy a contractor, add its places of business and print envelopes. The methods draw on
 * several sessions (a passed one, XpoDefault.Session, Session.DefaultSession, Program.Session),
 * and XPO does not allow an object of one session to be assigned to a reference in another.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using System.Windows.Forms;
using Allemex.Dodatki;
using Allemex.Dodatki.ViewModel;
using DevExpress.XtraRichEdit;
using Allemex.Dodatki.Slowniki;
using Allemex.Dodatki.BialaKsiega;

namespace Allemex.Kontrahenci
{
    [OptimisticLocking(true)] // Kontrola współbieżności
    [Persistent("kontrahenci")]
    public partial class xKontrahent : XPLiteObject
    {
        /// <summary>
        /// Creates the object in XPO's default session. KopiujDaneKontrahenta builds its new
        /// contractor this way. Znajdz_Nazwa_NIP also uses it, but only for a probe that carries a
        /// name and a NIP and is never saved.
        /// </summary>
        public xKontrahent() : base() { }

        /// <summary>
        /// XPO calls this constructor when it reads rows into a session. Use it for a new
        /// contractor that must belong to a given session or unit of work.
        /// </summary>
        public xKontrahent(Session session) : base(session) { }

        /// <summary>
        /// XPO calls this only for objects created in code, not for rows read from the database.
        /// Defaults set here would therefore never reach stored contractors; at present it adds
        /// nothing to the base behaviour.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Backing field of KontoBankowe_Id. It is a plain number, not a reference, so no
        /// association ties it to Kontrahent_KontoBankowe rows.
        /// </summary>
        int fKontoBankowe_Id;
        [NonPersistent]
        [DelayedAttribute]
        public string Decyzje_Info
        {
            get
            {
                // Reading this loads the Decyzje collection and joins each decision's own ToString
                // with line breaks. A contractor without decisions gives an empty string, and
                // because the property is NonPersistent it is rebuilt on every read.
                return string.Join(Environment.NewLine, Decyzje.Select(p => p.ToString()));
            }
        }

        public int KontoBankowe_Id
        {
            get { return fKontoBankowe_Id; }
            // Like every setter in the class, this goes through SetPropertyValue. That call stores
            // the value and reports the change to XPO, so the object is saved with it and the
            // optimistic-locking check covers it. Assigning the field directly would skip both.
            set { SetPropertyValue<int>("KontoBankowe_Id", ref fKontoBankowe_Id, value); }
        }

        public Blad_ViewModel SprawdzStatusVAT(DateTime DataStanu)
        {
            return null;
        }

        /// <summary>
        /// Finds a contractor whose name and city are exactly equal to the given ones, narrowed by
        /// one identifier. The identifier is the first non-empty one in the order PESEL, NIP,
        /// REGON, identity card; the others are ignored. For example, with an empty PESEL, NIP
        /// "123" and REGON "456", the match needs Nazwa, Miasto and NIP to be equal, and REGON may
        /// differ. When every identifier is empty, only name and city count.
        /// </summary>
        public static xKontrahent Znajdz(Session sesja, string Nazwa, string Pesel, string NIP, string Miasto, string REGON, string DowodOsobisty)
        {
            // The collection gets no criteria, so it stands for the whole table.
            // XPCollection.Filter, set below, is applied to the loaded objects on the client side
            // rather than in the database.
            XPCollection<xKontrahent> kontrahenci = new XPCollection<xKontrahent>(sesja);

            CriteriaOperator filtr = new BinaryOperator("Nazwa", Nazwa, BinaryOperatorType.Equal)
                & new BinaryOperator("Miasto", Miasto, BinaryOperatorType.Equal);

            if (!string.IsNullOrEmpty(Pesel))
                filtr &= new BinaryOperator("Pesel", Pesel, BinaryOperatorType.Equal);
            else if (!string.IsNullOrEmpty(NIP))
                filtr &= new BinaryOperator("NIP", NIP, BinaryOperatorType.Equal);
            else if (!string.IsNullOrEmpty(REGON))
                filtr &= new BinaryOperator("REGON", REGON, BinaryOperatorType.Equal);
            else if (!string.IsNullOrEmpty(DowodOsobisty))
                filtr &= new BinaryOperator("DowodOsobisty", DowodOsobisty, BinaryOperatorType.Equal);

            kontrahenci.Filter = filtr;

            // Count makes the collection load. When several contractors match, the first in load
            // order is returned, and since no sort is set, the database decides which one that is.
            if (kontrahenci.Count > 0)
                return kontrahenci[0];
            else
                return null;
        }

        /// <summary>
        /// Applies the same rules as Znajdz to the values of an existing object and returns the key
        /// of the match, or 0. A contractor that is already stored matches its own row, so the
        /// answer can be its own Id. A result of 0 means no stored contractor has that name, city
        /// and identifier.
        /// </summary>
        public static int SprawdzId(Session sesja, xKontrahent kontrahent)
        {
            XPCollection<xKontrahent> kontrahenci = new XPCollection<xKontrahent>(sesja);

            CriteriaOperator filtr = new BinaryOperator("Nazwa", kontrahent.Nazwa, BinaryOperatorType.Equal)
                & new BinaryOperator("Miasto", kontrahent.Miasto, BinaryOperatorType.Equal);

            // The same identifier order as in Znajdz makes both methods treat the same records as
            // one contractor.
            if (!string.IsNullOrEmpty(kontrahent.Pesel))
                filtr &= new BinaryOperator("Pesel", kontrahent.Pesel, BinaryOperatorType.Equal);
            else if (!string.IsNullOrEmpty(kontrahent.NIP))
                filtr &= new BinaryOperator("NIP", kontrahent.NIP, BinaryOperatorType.Equal);
            else if (!string.IsNullOrEmpty(kontrahent.REGON))
                filtr &= new BinaryOperator("REGON", kontrahent.REGON, BinaryOperatorType.Equal);
            else if (!string.IsNullOrEmpty(kontrahent.DowodOsobisty))
                filtr &= new BinaryOperator("DowodOsobisty", kontrahent.DowodOsobisty, BinaryOperatorType.Equal);

            kontrahenci.Filter = filtr;

            if (kontrahenci.Count > 0)
                return kontrahenci[0].Id;
            else
                return 0;
        }

        /// <summary>
        /// Takes the first contractor in Znajdz_Lista's result for the text. The hit may therefore
        /// come from a name, a fragment of a code or a key. Returns null when nothing matches.
        /// </summary>
        public static xKontrahent Znajdz(Session Sesja, string tekst)
        {
            // uwaga!!
            // nie zmieniać!! 
            XPCollection<xKontrahent> dane = xKontrahent.Znajdz_Lista(Sesja, tekst);
            if (dane.Count > 0)
                return dane[0];
            return null;
        }

        /// <summary>
        /// Builds criteria that run in the database, unlike the in-memory searches further on. A
        /// contractor matches when its name equals the text exactly, when its code contains the
        /// text, or, for numeric text, when its key equals the number. If an exception is thrown
        /// while the criteria are built, its message is shown in a dialog and null is returned.
        /// </summary>
        public static XPCollection<xKontrahent> Znajdz_Lista(Session Sesja, string tekst)
        {
            try
            {
                CriteriaOperator filtr = new BinaryOperator("Nazwa", tekst);
                // The text is wrapped in percent signs for LIKE, so "12" finds the codes "12",
                // "A12" and "120". Percent signs or underscores typed into the text also act as
                // SQL wildcards.
                filtr = filtr | new BinaryOperator("KodKontrahenta", "%" + tekst + "%", BinaryOperatorType.Like);

                int IdKontrahenta;
                // Only text that parses as an Int32 adds the key test. "15" also finds the
                // contractor with Id 15, while "15a" or a number outside the Int32 range adds no
                // key test.
                if (Int32.TryParse(tekst, out IdKontrahenta))
                    filtr = filtr | new BinaryOperator("Id", IdKontrahenta, BinaryOperatorType.Equal);

                // The collection is returned unloaded. The query runs when the caller first reads
                // it, for example through Count in Znajdz.
                return new XPCollection<xKontrahent>(Sesja, filtr);
            }
            catch (Exception blad)
            {
                MessageBox.Show(blad.Message);
            }
            return null;
        }

        /// <summary>
        /// Szukanie kontrahenta po nazwie i nipie
        /// </summary>
        /// <param name="Sesja"></param>
        /// <param name="Nazwa"></param>
        /// <param name="NIP"></param>
        /// <returns>null lub kontrahent</returns>
        public static xKontrahent Znajdz_Nazwa_NIP(Session Sesja, string Nazwa, string NIP)
        {
            // uwaga!!
            // zapytanie pobiera całą zawartość tabeli Kontrahenci
            XPCollection<xKontrahent> dane = new XPCollection<xKontrahent>(Sesja);
            // Count reads every contractor. Sprawdz then looks, in memory, for a row whose name
            // and NIP are both equal, case-sensitive, to those of a probe object built only to
            // carry the two values.
            if (dane.Count > 0)
                return Sprawdz(dane, new xKontrahent { Nazwa = Nazwa, NIP = NIP });
            return null;
        }

        public static xKontrahent Znajdz_Kod(Session Sesja, string KodKontrahenta)
        {
            // uwaga!!
            // nie zmieniać!! 
            XPCollection<xKontrahent> dane = new XPCollection<xKontrahent>(Sesja);

            // After the full read, the overload below compares the code exactly in memory. An
            // empty table returns null at once.
            if (dane.Count > 0)
                return Znajdz_Kod(dane, KodKontrahenta);

            return null;
        }
        public static xKontrahent Znajdz_Kod(XPCollection<xKontrahent> dane, string KodKontrahenta)
        {
            // The comparison is exact and case-sensitive, and the first match in collection order
            // wins. A null code finds the first contractor whose code is also null.
            return dane.FirstOrDefault(p => p.KodKontrahenta == KodKontrahenta);
        }

        /// <summary>
        /// Searches a collection that is already loaded. Text that parses as a number is looked up
        /// only as a key: "007" becomes 7 and finds Id 7, never a contractor named "007". Any other
        /// text must equal the name exactly.
        /// </summary>
        public static xKontrahent Znajdz(XPCollection<xKontrahent> dane, string tekst)
        {
            int IdKontrahenta;
            if (Int32.TryParse(tekst, out IdKontrahenta))
                return dane.FirstOrDefault(p => p.Id == IdKontrahenta);

            return dane.FirstOrDefault(p => p.Nazwa == tekst);
        }

        public static xKontrahent Sprawdz(XPCollection<xKontrahent> dane, xKontrahent kontrahent)
        {
            // Both values must be equal as strings. A null NIP matches only null, not an empty
            // string, and letter case and spacing count, so "123 456" does not match "123456".
            return dane.FirstOrDefault(p => p.Nazwa == kontrahent.Nazwa && p.NIP == kontrahent.NIP);
        }

        public static xKontrahent Sprawdz(Session sesja, xKontrahent kontrahent)
        {
            // Reads the whole table of the given session and applies the same name-and-NIP test as
            // the overload above. An empty table gives null.
            XPCollection<xKontrahent> dane = new XPCollection<xKontrahent>(sesja);

            if (dane.Count > 0)
                return dane.FirstOrDefault(p => p.Nazwa == kontrahent.Nazwa && p.NIP == kontrahent.NIP);

            return null;
        }
        /// <summary>
        /// Looks the key up in XpoDefault.Session, not in a session the caller holds, and returns
        /// the name. When no contractor has that key it returns an empty string; a name stored as
        /// null is returned as null.
        /// </summary>
        public static string PobierzNazwe(int IdKontrahenta)
        {
            // uwaga!!
            // nie stosować w pętli
            xKontrahent kontrahent = XpoDefault.Session.GetObjectByKey<xKontrahent>(IdKontrahenta);
            if (kontrahent != null)
                return kontrahent.Nazwa;
            return "";
        }

        /// <summary>The contractor as the pickers show it: name, city and NIP.</summary>
        [NonPersistent]
        public string DisplayText => string.Join(", ", new[] { Nazwa, Miasto, NIP }.Where(t => !string.IsNullOrEmpty(t)));

        /// <summary>
        /// Formats the contractor as "code - name, city, NIP". The values come from a fresh
        /// collection filtered on the object's own key in its session, not from its fields. Because
        /// Filter works on the client side, that collection loads the session's contractors first.
        /// A contractor whose key has no stored row gives an empty string, and null parts print as
        /// nothing, e.g. "A1 - Name, , ".
        /// </summary>
        public override string ToString()
        {

            XPCollection<xKontrahent> xKontrahenci = new XPCollection<xKontrahent>(Session);
            xKontrahenci.Filter = new BinaryOperator("Id", Id, BinaryOperatorType.Equal);

            if (xKontrahenci.Count > 0)
                return xKontrahenci[0].KodKontrahenta + " - " + xKontrahenci[0].Nazwa + ", " + xKontrahenci[0].Miasto + ", " + xKontrahenci[0].NIP;

            return "";
        }

        /// <summary>
        /// Collects town and postcode pairs, first from contractors and then from places of
        /// business. An entry is kept only when the town is non-empty and is not a whole number,
        /// the postcode is exactly six characters and contains a dash, and
        /// MenedzerString.CzyZawieraPolskieZnaki returns false for the town. "12-345" qualifies;
        /// "12345" and "12-3456" do not. Pairs are not de-duplicated, so one town can appear
        /// several times.
        /// </summary>
        public static System.Collections.Generic.List<Miasto> GenerujMiasta(Session Sesja)
        {
            System.Collections.Generic.List<Miasto> Miasta = new System.Collections.Generic.List<Miasto>();

            XPCollection<xKontrahent> dane = new XPCollection<xKontrahent>(Sesja);
            if (dane.Count > 0)
                foreach (xKontrahent pozycja in dane)
                    if (!String.IsNullOrEmpty(pozycja.Miasto) && !String.IsNullOrEmpty(pozycja.KodPocztowy) && !int.TryParse(pozycja.Miasto, out _)
                        && pozycja.KodPocztowy.Length == 6 && pozycja.KodPocztowy.Contains("-") && !MenedzerString.CzyZawieraPolskieZnaki(pozycja.Miasto))
                        Miasta.Add(new Miasto { NazwaMiasta = pozycja.Miasto, KodPocztowy = pozycja.KodPocztowy });

            // The same tests are applied to Miejscowosc, so these pairs follow all the contractor
            // pairs in the list.
            XPCollection<xKontrahent_MiejsceDzialalnosci> dane2 = new XPCollection<xKontrahent_MiejsceDzialalnosci>(Sesja);
            if (dane2.Count > 0)
                foreach (xKontrahent_MiejsceDzialalnosci pozycja in dane2)
                    if (!String.IsNullOrEmpty(pozycja.Miejscowosc) && !String.IsNullOrEmpty(pozycja.KodPocztowy) && !int.TryParse(pozycja.Miejscowosc, out _)
                        && pozycja.KodPocztowy.Length == 6 && pozycja.KodPocztowy.Contains("-") && !MenedzerString.CzyZawieraPolskieZnaki(pozycja.Miejscowosc))
                        Miasta.Add(new Miasto { NazwaMiasta = pozycja.Miejscowosc, KodPocztowy = pozycja.KodPocztowy });

            return Miasta;
        }

        /// <summary>
        /// Returns the postcode of the first entry whose town equals the name exactly.
        /// GenerujMiasta lists contractors first, so a town found in both sources takes the
        /// contractor's postcode. An empty string means that no entry matched.
        /// </summary>
        public static string ZnajdzKodPocztowy(System.Collections.Generic.List<Miasto> Miasta, string NazwaMiasta)
        {
            if (Miasta.Count > 0)
                foreach (Miasto pozycja in Miasta)
                    if (NazwaMiasta == pozycja.NazwaMiasta)
                        return pozycja.KodPocztowy;

            return "";
        }

        /// <summary>
        /// Returns the distinct values that one contractor field takes across the whole table, in
        /// load order, as suggestions. Numeric fields skip values of zero or less. PoziomCen is
        /// offered one higher than stored, so a stored 2 appears as "3" and a stored 0 is skipped.
        /// Miasto skips town names that are whole numbers. An empty or unknown field name still
        /// reads the table and returns an empty list.
        /// </summary>
        public static System.Collections.Generic.List<string> GenerujPodpowiedzi(Session Sesja, string Pole)
        {
            System.Collections.Generic.List<string> Podpowiedzi = new System.Collections.Generic.List<string>();

            XPCollection<xKontrahent> dane = new XPCollection<xKontrahent>(Sesja);
            // Each empty else closes the inner value test, so the next else if belongs to the
            // chain of field names and not to the value check above it. Removing one would attach
            // the next field's branch to the wrong if.
            if (dane.Count > 0)
                foreach (xKontrahent pozycja in dane)
                    if (!string.IsNullOrEmpty(Pole))
                        if (Pole == "Typ")
                            if (pozycja.Typ > 0 && !Podpowiedzi.Contains(pozycja.Typ.ToString()))
                                Podpowiedzi.Add(pozycja.Typ.ToString());
                            else { }
                        else if (Pole == "Rodzaj")
                            if (pozycja.Rodzaj > 0 && !Podpowiedzi.Contains(pozycja.Rodzaj.ToString()))
                                Podpowiedzi.Add(pozycja.Rodzaj.ToString());
                            else { }
                        else if (Pole == "PoziomCen")
                            if (pozycja.PoziomCen > 0 && !Podpowiedzi.Contains((pozycja.PoziomCen + 1).ToString()))
                                Podpowiedzi.Add((pozycja.PoziomCen + 1).ToString());
                            else { }
                        else if (Pole == "Obszar")
                            if (pozycja.Obszar > 0 && !Podpowiedzi.Contains((pozycja.Obszar).ToString()))
                                Podpowiedzi.Add((pozycja.Obszar).ToString());
                            else { }
                        else if (Pole == "Miasto")
                            if (!string.IsNullOrEmpty(pozycja.Miasto) && !int.TryParse(pozycja.Miasto, out _) && !Podpowiedzi.Contains(pozycja.Miasto))
                                Podpowiedzi.Add(pozycja.Miasto);
                            else { }
                        else if (Pole == "NIP")
                            if (!string.IsNullOrEmpty(pozycja.NIP) && !Podpowiedzi.Contains(pozycja.NIP))
                                Podpowiedzi.Add(pozycja.NIP);
                            else { }
                        else if (Pole == "REGON")
                            if (!string.IsNullOrEmpty(pozycja.REGON) && !Podpowiedzi.Contains(pozycja.REGON))
                                Podpowiedzi.Add(pozycja.REGON);
                            else { }
                        else if (Pole == "NumerRejestrowy")
                            if (!string.IsNullOrEmpty(pozycja.NumerRejestrowy) && !Podpowiedzi.Contains(pozycja.NumerRejestrowy))
                                Podpowiedzi.Add(pozycja.NumerRejestrowy);
                            else { }
                        else if (Pole == "FormaPlatnosci_Dni")
                            if (pozycja.FormaPlatnosci_Dni > 0 && !Podpowiedzi.Contains((pozycja.FormaPlatnosci_Dni).ToString()))
                                Podpowiedzi.Add((pozycja.FormaPlatnosci_Dni).ToString());
                            else { }

            return Podpowiedzi;
        }

        public static void Popraw()
        {
        }

        /// <summary>
        /// An error object naming the documents that use the place of business (address) of the given Id, as
        /// CzyMoznaUsunac names what holds the contractor, or null when nothing stored refers to it.
        /// </summary>
        public Blad_ViewModel CzyMoznaUsunacAdres(int Id)
        {
            // Reads the address by key in this contractor's session. An unknown key gives null,
            // the same answer as for an address that nothing uses.
            xKontrahent_MiejsceDzialalnosci Adres = Session.GetObjectByKey<xKontrahent_MiejsceDzialalnosci>(Id);
            if (Adres == null) return null;
            var Dokumenty = new System.Collections.Generic.List<string>();
            // Scans every concrete, non-generic persistent class in the assembly that holds this
            // class, together with each of its persistent members whose type is exactly
            // xKontrahent_MiejsceDzialalnosci. For each such member, FindObject asks whether any
            // object points at the address. A class is named only once, even when several members
            // or rows refer to the address. Classes in other assemblies are not scanned.
            foreach (Type Typ in typeof(xKontrahent).Assembly.GetTypes().Where(t => typeof(XPBaseObject).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters))
                foreach (var Pole in Session.GetClassInfo(Typ).PersistentProperties.Where(m => m.MemberType == typeof(xKontrahent_MiejsceDzialalnosci)))
                    if (Session.FindObject(Typ, new BinaryOperator(Pole.Name, Adres)) != null && !Dokumenty.Contains(Typ.Name)) Dokumenty.Add(Typ.Name);
            if (Dokumenty.Count == 0) return null;
            // The message gives the Id and then the names of the referring classes, one per line
            // after a blank line. For example, with one referring class X the text ends with two
            // line breaks followed by X.
            return new Blad_ViewModel { Komunikat = "Nie można usunąć adresu z Id = " + Id + ". Podany adres jest w:\n\n" + string.Join("\n", Dokumenty) };
        }

        /// <summary>
        /// Decides removal only by the number of archival addresses, that is, the contractors whose
        /// Nadrzedny is this one. It returns an error object naming that count, or null when there
        /// are none or when no row has this key.
        /// </summary>
        public Blad_ViewModel CzyMoznaUsunac()
        {
            Blad_ViewModel odpowiedz = new Blad_ViewModel();

            // The XPView reads only the computed column instead of whole objects. The database
            // works out the count for the single row with this key.
            XPView xpView = new XPView(Session, typeof(xKontrahent));
            // [AdresyArchiwalne].Count() counts the objects on the other side of the self
            // association. The two flags ask for no grouping and for the value to be fetched.
            xpView.Properties.Add(new ViewProperty("AdresyArchiwalne", SortDirection.None, "[AdresyArchiwalne].Count()", false, true));
            xpView.Criteria = new BinaryOperator("Id", Id, BinaryOperatorType.Equal);

            // The [#] placeholder is replaced by the key only when the error is returned, so the
            // text can be built before the key is inserted.
            string TextError = "Nie można usunąć kontrahenta z Id = [#]. Podany kontrahent jest w:\n\n";
            bool Wynik_Error = false;

            // Convert.ToInt32 accepts the count in whatever numeric type the view delivers it.
            // With 3 archival addresses, the message gains a line naming the count 3 and the
            // result becomes an error.
            if (xpView.Count > 0)
                if (Convert.ToInt32(xpView[0]["AdresyArchiwalne"]) > 0)
                {
                    TextError = TextError + "Adresy archwiwalne: " + xpView[0]["AdresyArchiwalne"] + "\n";
                    Wynik_Error = true;
                }

            if (Wynik_Error)
            {
                odpowiedz.Komunikat = TextError.Replace("[#]", Id.ToString());
                return odpowiedz;
            }
            return null;
        }

        /// <summary>A new contractor holding the stored values of the given one but its key and UUID.</summary>
        public static xKontrahent UtworzKopie(int IdKontrahenta)
        {
            // Reads the source from Session.DefaultSession, not from a caller's session, and
            // returns null for an unknown key. Program.ZrobKopie makes the copy. Its UUID is
            // cleared before Save, so the stored copy does not carry the identifier of the source.
            xKontrahent Wzor = Session.DefaultSession.GetObjectByKey<xKontrahent>(IdKontrahenta);
            if (Wzor == null) return null;
            xKontrahent Kopia = Program.ZrobKopie(Wzor, false);
            Kopia.UUID = null;
            Kopia.Save();
            return Kopia;
        }

        /// <summary>A place of business of this contractor at the address (street, numbers, town, postcode) of the given one.</summary>
        public xKontrahent_MiejsceDzialalnosci DodajMiejsceDzialalnosci(xKontrahent Adres)
        {
            // Copies address fields into members with different names: NumerLokalu goes to
            // NrLokalu, NumerDomu to NrDomu and Miasto to Miejscowosc. Setting Kontrahent to this
            // contractor also places the new record in MiejscaDzialalnosci through the
            // association. Save is called on the record at once, not left to the contractor's own
            // save. The argument can be another contractor; KopiujDaneKontrahenta passes the
            // imported one.
            xKontrahent_MiejsceDzialalnosci adres = new xKontrahent_MiejsceDzialalnosci(Session);
            adres.Ulica = Adres.Ulica;
            adres.NrLokalu = Adres.NumerLokalu;
            adres.NrDomu = Adres.NumerDomu;
            adres.Miejscowosc = Adres.Miasto;
            adres.KodPocztowy = Adres.KodPocztowy;
            adres.Kontrahent = this;
            adres.Save();
            return adres;
        }

        /// <summary>A preview of envelopes (width x height in hundredths of an inch), one a contractor: name, street and town.</summary>
        public static void DrukujKoperty(IWin32Window Wlasciciel, IEnumerable<xKontrahent> Kontrahenci, int Szerokosc, int Wysokosc)
        {
            // Builds one report on custom paper of the given size, with a single detail band half
            // a page high. Every contractor adds a label and a page break to that band. With width
            // 900 and height 400, the band is 200 high, and each label starts 450 across and about
            // 133 down and is 430 wide.
            var koperty = new DevExpress.XtraReports.UI.XtraReport { PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom, PageWidth = Szerokosc, PageHeight = Wysokosc, Landscape = false };
            var pasmo = new DevExpress.XtraReports.UI.DetailBand { HeightF = Wysokosc / 2f };
            koperty.Bands.Add(pasmo);
            foreach (xKontrahent kontrahent in Kontrahenci)
            {
                // The label's third line uses Miejscowosc, which reads Miasto. The second line
                // joins the street and the house number but not the flat number. Multiline lets
                // the CRLF breaks split the text into lines.
                pasmo.Controls.Add(new DevExpress.XtraReports.UI.XRLabel
                {
                    Multiline = true,
                    LeftF = Szerokosc / 2f,
                    TopF = Wysokosc / 3f,
                    WidthF = Szerokosc / 2f - 20,
                    Text = kontrahent.Nazwa + "\r\n" + kontrahent.Ulica + " " + kontrahent.NumerDomu + "\r\n" + kontrahent.KodPocztowy + " " + kontrahent.Miejscowosc
                });
                // The page break after each label moves the next contractor onto a new page of the
                // preview.
                pasmo.Controls.Add(new DevExpress.XtraReports.UI.XRPageBreak());
            }
            // The preview opens as a modal dialog over the owner window, so the method returns
            // only when the preview is closed.
            new DevExpress.XtraReports.UI.ReportPrintTool(koperty).ShowPreviewDialog(Wlasciciel);
        }

        /// <summary>
        /// Lists one label per vehicle of this contractor whose Typ is 0. For each vehicle it takes
        /// the first of SzablonPojazdu, ZespolMetkuj and OpisSlowny that is set and not yet listed.
        /// When none qualifies, it adds the registration number without a duplicate check, even
        /// when that is null.
        /// </summary>
        public System.Collections.Generic.List<string> PobierzPojazdy()
        {
            System.Collections.Generic.List<string> pojazdyLista = new System.Collections.Generic.List<string>();
            // The test on IdKontrahenta runs in the database; the Typ filter set next is applied
            // on the client side to the loaded vehicles.
            using (XPCollection<xKontrahent_Pojazd> pojazdy = new XPCollection<xKontrahent_Pojazd>(Session, new BinaryOperator("IdKontrahenta", this.Id, BinaryOperatorType.Equal)))
            {
                pojazdy.Filter = new BinaryOperator("Typ", 0, BinaryOperatorType.Equal);
                int j = pojazdy.Count;
                // A duplicate also falls through to the next else. Vehicle A with template "X"
                // adds "X". Vehicle B with template "X" and team "Y" finds "X" already listed and
                // adds "Y" instead. The count is read once, before the loop.
                for (int i = 0; i < j; i++)
                {
                    if (pojazdy[i].SzablonPojazdu != null && pojazdyLista.FindIndex(x => x == pojazdy[i].SzablonPojazdu) < 0)
                        pojazdyLista.Add(pojazdy[i].SzablonPojazdu);

                    else
                        if (pojazdy[i].ZespolMetkuj != null && pojazdyLista.FindIndex(x => x == pojazdy[i].ZespolMetkuj) < 0)
                        pojazdyLista.Add(pojazdy[i].ZespolMetkuj);

                    else
                        if (pojazdy[i].OpisSlowny != null && pojazdyLista.FindIndex(x => x == pojazdy[i].OpisSlowny) < 0)
                        pojazdyLista.Add(pojazdy[i].OpisSlowny);
                        else
                        pojazdyLista.Add(pojazdy[i].NumerRejestracyjny);
                }
            }
            return pojazdyLista;
        }

        /// <summary>
        /// The Id of the contractor a text names (a transfer title or statement line): one
        /// whose NIP appears in the text's digits, or whose full name appears in the text (case
        /// ignored). 0 when none does.
        /// </summary>
        public static int DoKontrahenta(string tekst)
        {
            // Turns the contractor that PobierzKontrahenta finds into its key, with 0 meaning no
            // match.
            xKontrahent kontrahent = PobierzKontrahenta(tekst);
            return kontrahent == null ? 0 : kontrahent.Id;
        }

        /// <summary>
        /// The contractor a text names, as DoKontrahenta finds it, from the program's
        /// session; null when none.
        /// </summary>
        public static xKontrahent PobierzKontrahenta(string tekst)
        {
            // Blank text matches nothing. Otherwise every contractor in XpoDefault.Session is read
            // in load order, and the first one that passes either test wins. An earlier
            // contractor's name match therefore beats a later contractor's NIP match.
            if (string.IsNullOrWhiteSpace(tekst))
                return null;
            // All digits of the text are joined without separators. The stored NIP is reduced the
            // same way, so a stored "123-456-78-90" becomes "1234567890" and is found in text that
            // mentions "NIP 1234567890" or "123 456 78 90".
            string cyfry = new string(tekst.Where(char.IsDigit).ToArray());
            foreach (xKontrahent kontrahent in new XPCollection<xKontrahent>(XpoDefault.Session))
            {
                string nip = new string((kontrahent.NIP ?? "").Where(char.IsDigit).ToArray());
                // A stored NIP shorter than ten digits after stripping, such as an empty one,
                // never matches by number. Without this check, the empty digit string would be
                // contained in every text.
                if (nip.Length >= 10 && cyfry.Contains(nip))
                    return kontrahent;
                // The trimmed name is searched anywhere in the text under the current culture,
                // with letter case ignored. A contractor named "Alfa" therefore matches "zapłata
                // od ALFA sp.".
                if (!string.IsNullOrWhiteSpace(kontrahent.Nazwa) && tekst.IndexOf(kontrahent.Nazwa.Trim(), StringComparison.CurrentCultureIgnoreCase) >= 0)
                    return kontrahent;
            }
            return null;
        }

        /// <summary>
        /// The buyer of the tax invoice with the given Id (a transfer's source document); null when
        /// there is no such invoice or it has no buyer.
        /// </summary>
        public static xKontrahent PobierzKontrahenta(int DokumentId)
        {
            // Looks up, in XpoDefault.Session, the invoice list entry whose ID equals the number.
            // The number is passed as a criteria parameter, not spliced into the criteria text.
            Allemex.Faktury.xFakturaLista faktura = XpoDefault.Session.FindObject<Allemex.Faktury.xFakturaLista>(CriteriaOperator.Parse("ID = ?", DokumentId));
            return faktura == null ? null : faktura.Nabywca;
        }

        public static int OkreslTyp(int DokumentId, int TypDokumentu)
        {
            return 0;
        }

        /// <summary>Writes the contractor's name, address and NIP into the panel, a line each; no contractor clears it.</summary>
        public static void PokazDane(xKontrahent xModel, RichEditControl Panel)
        {
            // Builds up to four lines: the name, the street with numbers, the postcode with the
            // town, and "NIP: " followed by the number. Empty lines are dropped, so a contractor
            // with no street and no NIP gives two lines. A null contractor empties the panel. The
            // text is set as plain text, not RTF.
            Panel.Text = xModel == null ? "" : string.Join(Environment.NewLine, new[] { xModel.Nazwa, xModel.PelnaUlica, ((xModel.KodPocztowy ?? "") + " " + (xModel.Miasto ?? "")).Trim(),
                string.IsNullOrEmpty(xModel.NIP) ? "" : "NIP: " + xModel.NIP }.Where(t => !string.IsNullOrEmpty(t)));
        }

        /// <summary>
        /// Creates the contractor through the parameterless constructor, so it belongs to XPO's
        /// default session, and copies the listed fields from the imported one. Street, house
        /// number and flat number are not copied onto the contractor itself; they go only into the
        /// place of business made from the imported address. The method also adds an active block
        /// carrying the logged-in user's name, null when nobody is logged in, and copies every bank
        /// account.
        /// </summary>
        public static xKontrahent KopiujDaneKontrahenta(xKontrahent importowany, Session Sesja)
        {
            xKontrahent kontrahent = new xKontrahent();
            kontrahent.Nazwa = importowany.Nazwa;
            kontrahent.NazwaSkrocona = importowany.NazwaSkrocona;
            kontrahent.Typ = importowany.Typ;
            kontrahent.WlasnaFirma = importowany.WlasnaFirma;
            kontrahent.Rodzaj = importowany.Rodzaj;
            kontrahent.KodPocztowy = importowany.KodPocztowy;
            kontrahent.Poczta = importowany.Poczta;
            kontrahent.NIP = importowany.NIP;
            kontrahent.Pesel = importowany.Pesel;
            kontrahent.REGON = importowany.REGON;
            kontrahent.Miasto = importowany.Miasto;
            kontrahent.Telefon = importowany.Telefon;
            kontrahent.Fax = importowany.Fax;
            kontrahent.NumerRejestrowy = importowany.NumerRejestrowy;
            kontrahent.Dodatkowe = importowany.Dodatkowe;
            kontrahent.AdresEmail = importowany.AdresEmail;
            kontrahent.StronaWWW = importowany.StronaWWW;
            kontrahent.PoziomCen = importowany.PoziomCen;
            kontrahent.Notatka = importowany.Notatka;
            kontrahent.Wojewodztwo = importowany.Wojewodztwo;
            kontrahent.KodKontrahenta = importowany.KodKontrahenta;
            kontrahent.NazwaBanku = importowany.NazwaBanku;
            kontrahent.NumerKonta = importowany.NumerKonta;
            kontrahent.Gmina = importowany.Gmina;
            kontrahent.Kraj = importowany.Kraj;
            kontrahent.GPS_Lon = importowany.GPS_Lon;
            kontrahent.GPS_Lat = importowany.GPS_Lat;
            kontrahent.DowodOsobisty = importowany.DowodOsobisty;

            // The first save comes before the block, the address and the accounts are attached, so
            // each of them refers to a contractor that has already been saved.
            kontrahent.Save();

            xKontrahent_Blokada blokada = new xKontrahent_Blokada
            {
                Utworzyl_Nazwa = Uzytkownik.Zalogowany?.Nazwa,
                Aktywna = true,
                Kontrahent = kontrahent
            };
            kontrahent.Blokady.Add(blokada);

            #region Adres
            kontrahent.DodajMiejsceDzialalnosci(importowany);
            #endregion

            // Each account is copied field by field (numbers, SWIFT/BIC code, currency) into a new
            // record that is linked to the new contractor and saved on its own. An import without
            // accounts skips the loop.
            if (importowany.KontaBankowe.Count > 0)
                for (int i = 0; i < importowany.KontaBankowe.Count; i++)
                {
                    Kontrahent_KontoBankowe kontoBankowe = new Kontrahent_KontoBankowe();
                    kontoBankowe.NumeryKont = importowany.KontaBankowe[i].NumeryKont;
                    kontoBankowe.SWIFTBIC = importowany.KontaBankowe[i].SWIFTBIC;
                    kontoBankowe.Waluta = importowany.KontaBankowe[i].Waluta;
                    kontoBankowe.xKontrahent = kontrahent;
                    kontoBankowe.Save();
                }

            // The second save records the changes made since the first, such as the block added to
            // Blokady.
            kontrahent.Save();
            return kontrahent;
        }

        int fId;
        /// <summary>
        /// Key(true) lets the database generate the key on insert. Until then a new contractor
        /// holds 0, which Get answers with null and DoKontrahenta uses to mean no contractor.
        /// </summary>
        [Persistent("id")]
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        string fNazwa;
        /// <summary>
        /// Holds up to 2048 characters in column nazwa. Znajdz and Sprawdz compare it exactly, and
        /// PobierzKontrahenta looks for it as a phrase inside a text, with case ignored.
        /// </summary>
        [Persistent("nazwa")]
        [Size(2048)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        /// <summary>
        /// When this is empty, Skrot falls back to Nazwa.
        /// </summary>
        string fNazwaSkrocona;
        [DisplayName("Nazwa skrócona")]
        [Size(255)]
        public string NazwaSkrocona
        {
            get { return fNazwaSkrocona; }
            set { SetPropertyValue<string>("NazwaSkrocona", ref fNazwaSkrocona, value); }
        }

        /// <summary>
        /// UtworzKopie clears it on every copy, so several contractors can hold null here.
        /// </summary>
        string fUUID;
        [Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }

        /// <summary>
        /// Stored as entered, separators included, up to 50 characters. Sprawdz compares it
        /// character for character, while PobierzKontrahenta compares only its digits.
        /// </summary>
        string fNIP;
        [Size(50)]
        [Persistent("nip")]
        public string NIP
        {
            get { return fNIP; }
            set { SetPropertyValue<string>("NIP", ref fNIP, value); }
        }

        bool fTylkoAdministrator;
        [DisplayName("Tylko administrator")]
        public bool TylkoAdministrator
        {
            get { return fTylkoAdministrator; }
            set { SetPropertyValue<bool>("TylkoAdministrator", ref fTylkoAdministrator, value); }
        }

        int fFlaga;
        public int Flaga
        {
            get { return fFlaga; }
            set { SetPropertyValue<int>("Flaga", ref fFlaga, value); }
        }

        bool fEtykietaPodzielonaPlatnosc;
        /// <summary>Invoices to this contractor go under split payment (FakturaVAT sets it on save).</summary>
        [DisplayName("Podzielona płatność")]
        public bool EtykietaPodzielonaPlatnosc
        {
            get { return fEtykietaPodzielonaPlatnosc; }
            set { SetPropertyValue<bool>("EtykietaPodzielonaPlatnosc", ref fEtykietaPodzielonaPlatnosc, value); }
        }

        /// <summary>Short name for document numbers: the shortened name, else the full name.</summary>
        public string Skrot => string.IsNullOrEmpty(NazwaSkrocona) ? Nazwa : NazwaSkrocona;

        string fFormaPlatnosci_Nazwa;
        [Size(255)]
        public string FormaPlatnosci_Nazwa
        {
            get { return fFormaPlatnosci_Nazwa; }
            set { SetPropertyValue<string>("FormaPlatnosci_Nazwa", ref fFormaPlatnosci_Nazwa, value); }
        }

        /// <summary>
        /// GenerujPodpowiedzi offers only values above zero.
        /// </summary>
        int fFormaPlatnosci_Dni;
        public int FormaPlatnosci_Dni
        {
            get { return fFormaPlatnosci_Dni; }
            set { SetPropertyValue<int>("FormaPlatnosci_Dni", ref fFormaPlatnosci_Dni, value); }
        }

        string fJPK_Procedury;
        [DisplayName("JPK (procedury)")]
        [Size(512)]
        public string JPK_Procedury
        {
            get { return fJPK_Procedury; }
            set { SetPropertyValue<string>("JPK_Procedury", ref fJPK_Procedury, value); }
        }

        /// <summary>
        /// The parent end of a self association whose other end is AdresyArchiwalne. A contractor
        /// that points here becomes one of the parent's archival addresses, and CzyMoznaUsunac then
        /// blocks the parent's removal.
        /// </summary>
        xKontrahent fNadrzedny;
        [XmlIgnore]
        [Association("xKontrahent-xKontrahent")]
        public xKontrahent Nadrzedny
        {
            get { return fNadrzedny; }
            set { SetPropertyValue<xKontrahent>("Nadrzedny", ref fNadrzedny, value); }
        }

        /// <summary>
        /// Both ends carry the same association name, and XPO pairs them by that name, so renaming
        /// only one end separates them.
        /// </summary>
        [XmlIgnore]
        [Association("xKontrahent-xKontrahent")]
        public XPCollection<xKontrahent> AdresyArchiwalne
        {
            get { return GetCollection<xKontrahent>("AdresyArchiwalne"); }
        }

        /// <summary>
        /// Aggregated: XPO deletes the places of business together with the contractor.
        /// CzyMoznaUsunacAdres reports which classes still refer to a single place.
        /// </summary>
        [Aggregated]
        [XmlIgnore]
        [Association("xKontrahent-xKontrahent_MiejsceDzialalnosci")]
        public XPCollection<xKontrahent_MiejsceDzialalnosci> MiejscaDzialalnosci
        {
            get { return GetCollection<xKontrahent_MiejsceDzialalnosci>("MiejscaDzialalnosci"); }
        }

        [Association("xKontrahent-Kontrahent_GrupaTowaru")]
        [XmlIgnore]
        [Aggregated]
        public XPCollection<Kontrahent_GrupaTowaru> GrupyTowaru
        {
            get { return GetCollection<Kontrahent_GrupaTowaru>("GrupyTowaru"); }
        }

        /// <summary>
        /// Aggregated, so the accounts are deleted together with the contractor.
        /// KopiujDaneKontrahenta copies them into new records instead of moving them.
        /// </summary>
        [Association("Kontrahent-Kontrahent_KontoBankowe")]
        [XmlIgnore]
        [Aggregated]
        public XPCollection<Kontrahent_KontoBankowe> KontaBankowe
        {
            get { return GetCollection<Kontrahent_KontoBankowe>("KontaBankowe"); }
        }

        [Aggregated]
        [Association("Kontrahent-Kontrahent_BialaKsiega")]
        [XmlIgnore]
        public XPCollection<Kontrahent_BialaKsiega> BialaKsiega_Historia
        {
            get { return GetCollection<Kontrahent_BialaKsiega>("BialaKsiega_Historia"); }
        }

        [XmlIgnore]
        [Association("xKontrahent-xKontrahent_Uzytkownik")]
        public XPCollection<xKontrahent_Uzytkownik> Uzytkownicy
        {
            get { return GetCollection<xKontrahent_Uzytkownik>("Uzytkownicy"); }
        }

        bool fKZR;
        public bool KZR
        {
            get { return fKZR; }
            set { SetPropertyValue<bool>("KZR", ref fKZR, value); }
        }

        /// <summary>
        /// The look-ups' Filtr lists only contractors where this is false, and Aktywny returns its
        /// negation.
        /// </summary>
        bool fNieaktywny;
        public bool Nieaktywny
        {
            get { return fNieaktywny; }
            set { SetPropertyValue<bool>("Nieaktywny", ref fNieaktywny, value); }
        }

        /// <summary>The contractor is active (not Nieaktywny).</summary>
        [NonPersistent]
        public bool Aktywny => !Nieaktywny;

        bool fFinalny;
        /// <summary>A final buyer (retail customer), offered by the receipt window.</summary>
        public bool Finalny
        {
            get { return fFinalny; }
            set { SetPropertyValue<bool>("Finalny", ref fFinalny, value); }
        }

        decimal fDzienneLimitWydanDlaRW;
        /// <summary>The quantity the contractor may be released a day (copied to its receipts).</summary>
        public decimal DzienneLimitWydanDlaRW
        {
            get { return fDzienneLimitWydanDlaRW; }
            set { SetPropertyValue<decimal>("DzienneLimitWydanDlaRW", ref fDzienneLimitWydanDlaRW, value); }
        }

        string fObcyIdentyfikator;
        [Size(100)]
        [DisplayName("ObcyIdentyfikator")]
        public string ObcyIdentyfikator
        {
            get { return fObcyIdentyfikator; }
            set { SetPropertyValue<string>("ObcyIdentyfikator", ref fObcyIdentyfikator, value); }
        }

        Kontrahent_RodzajTransakcji fRodzajTransakcji;
        public Kontrahent_RodzajTransakcji RodzajTransakcji
        {
            get { return fRodzajTransakcji; }
            set { SetPropertyValue<Kontrahent_RodzajTransakcji>("RodzajTransakcji", ref fRodzajTransakcji, value); }
        }

        bool fWlasneKPO;
        public bool WlasneKPO
        {
            get { return fWlasneKPO; }
            set { SetPropertyValue<bool>("WlasneKPO", ref fWlasneKPO, value); }
        }

        Status_VAT fBialaKsiega_StatusVAT;
        [DisplayName("BialaKsiega_StatusVAT")]
        public Status_VAT BialaKsiega_StatusVAT
        {
            get { return fBialaKsiega_StatusVAT; }
            set { SetPropertyValue<Status_VAT>("BialaKsiega_StatusVAT", ref fBialaKsiega_StatusVAT, value); }
        }

        string fBialaKsiega_Identyfikator;
        [Size(100)]
        [DisplayName("BialaKsiega_Identyfikator")]
        public string BialaKsiega_Identyfikator
        {
            get { return fBialaKsiega_Identyfikator; }
            set { SetPropertyValue<string>("BialaKsiega_Identyfikator", ref fBialaKsiega_Identyfikator, value); }
        }

        /// <summary>
        /// An unset date reads as DateTime.MinValue, the default of DateTime; the same holds for
        /// the other date fields of the class.
        /// </summary>
        DateTime fBialaKsiega_DataStanu;
        [DisplayName("BialaKsiega_DataStanu")]
        public DateTime BialaKsiega_DataStanu
        {
            get { return fBialaKsiega_DataStanu; }
            set { SetPropertyValue<DateTime>("BialaKsiega_DataStanu", ref fBialaKsiega_DataStanu, value); }
        }

        DateTime fBialaKsiega_DataWeryfikacji;
        [DisplayName("BialaKsiega_DataWeryfikacji")]
        public DateTime BialaKsiega_DataWeryfikacji
        {
            get { return fBialaKsiega_DataWeryfikacji; }
            set { SetPropertyValue<DateTime>("BialaKsiega_DataWeryfikacji", ref fBialaKsiega_DataWeryfikacji, value); }
        }

        DPUWniosek fWniosekDPU;
        public DPUWniosek WniosekDPU
        {
            get { return fWniosekDPU; }
            set { SetPropertyValue<DPUWniosek>("WniosekDPU", ref fWniosekDPU, value); }
        }

        /// <summary>
        /// Joins the street, the house number after a space and the flat number after a slash:
        /// "Lipowa", "5" and "2" give "Lipowa 5/2". With no street the result is "5/2", and with
        /// only a flat number it is "/2". Adres builds the same parts as "Lipowa 5 lok. 2".
        /// </summary>
        [DisplayName("Ulica")]
        [NonPersistent]
        public string PelnaUlica
        {
            get
            {
                string ulica = Ulica ?? "";
                if (!string.IsNullOrEmpty(NumerDomu))
                    ulica = ulica + " " + NumerDomu;
                if (!string.IsNullOrEmpty(NumerLokalu))
                    ulica = ulica + "/" + NumerLokalu;
                return ulica.Trim();
            }
        }

        string fUlica;
        [Persistent("adres_ulica")]
        [Size(255)]
        public string Ulica
        {
            get { return fUlica; }
            set { SetPropertyValue<string>("Ulica", ref fUlica, value); }
        }

        string fNumerLokalu;
        [Size(40)]
        [Persistent("adres_numer_lokalu")]
        public string NumerLokalu
        {
            get { return fNumerLokalu; }
            set { SetPropertyValue<string>("NumerLokalu", ref fNumerLokalu, value); }
        }

        string fNumerDomu;
        [Size(255)]
        public string NumerDomu
        {
            get { return fNumerDomu; }
            set { SetPropertyValue<string>("NumerDomu", ref fNumerDomu, value); }
        }

        string fMiasto;
        [Size(255)]
        [Persistent("adres_miasto")]
        public string Miasto
        {
            get { return fMiasto; }
            set { SetPropertyValue<string>("Miasto", ref fMiasto, value); }
        }

        /// <summary>
        /// Holds up to 10 characters. GenerujMiasta accepts only six-character values that contain
        /// a dash.
        /// </summary>
        string fKodPocztowy;
        [Size(10)]
        [Persistent("adres_kod")]
        public string KodPocztowy
        {
            get { return fKodPocztowy; }
            set { SetPropertyValue<string>("KodPocztowy", ref fKodPocztowy, value); }
        }

        /// <summary>
        /// Last in the identifier order of Znajdz and SprawdzId. DowodRegon shows it in preference
        /// to REGON.
        /// </summary>
        string fDowodOsobisty;
        [Persistent("dowod_osobisty")]
        [Size(50)]
        public string DowodOsobisty
        {
            get { return fDowodOsobisty; }
            set { SetPropertyValue<string>("DowodOsobisty", ref fDowodOsobisty, value); }
        }

        /// <summary>
        /// First in the identifier order of Znajdz and SprawdzId, and preferred over NIP by
        /// PeselNip and PESEL_NIP. _NipPesel prefers NIP instead.
        /// </summary>
        string fPesel;
        [Persistent("pesel")]
        [Size(50)]
        public string Pesel
        {
            get { return fPesel; }
            set { SetPropertyValue<string>("Pesel", ref fPesel, value); }
        }

        string fPESEL_Wlasciciela;
        [Size(255)]
        public string PESEL_Wlasciciela
        {
            get { return fPESEL_Wlasciciela; }
            set { SetPropertyValue<string>("PESEL_Wlasciciela", ref fPESEL_Wlasciciela, value); }
        }

        bool fSprawozdaniaRoczne;
        public bool SprawozdaniaRoczne
        {
            get { return fSprawozdaniaRoczne; }
            set { SetPropertyValue<bool>("SprawozdaniaRoczne", ref fSprawozdaniaRoczne, value); }
        }

        string fNumerPKD;
        [Size(512)]
        public string NumerPKD
        {
            get { return fNumerPKD; }
            set { SetPropertyValue<string>("NumerPKD", ref fNumerPKD, value); }
        }

        string fNumerRejestrowy_BDO;
        [Size(255)]
        public string NumerRejestrowy_BDO
        {
            get { return fNumerRejestrowy_BDO; }
            set { SetPropertyValue<string>("NumerRejestrowy_BDO", ref fNumerRejestrowy_BDO, value); }
        }

        string fBDO_UUID;
        [Size(40)]
        [DisplayName("BDO (Identyfikator)")]
        public string BDO_UUID
        {
            get { return fBDO_UUID; }
            set { SetPropertyValue<string>("BDO_UUID", ref fBDO_UUID, value); }
        }

        /// <summary>The contractor's register identifier under the name the DW documents read.</summary>
        [NonPersistent]
        public string Bdo_UID
        {
            // Reads and writes BDO_UUID, so both names share one stored value; this alias is
            // NonPersistent and adds no column.
            get { return BDO_UUID; }
            set { BDO_UUID = value; }
        }

        string fBdo_BDOApiKey;
        /// <summary>The contractor's own key to the register service, used before the station's.</summary>
        [Size(255)]
        public string Bdo_BDOApiKey
        {
            get { return fBdo_BDOApiKey; }
            set { SetPropertyValue<string>("Bdo_BDOApiKey", ref fBdo_BDOApiKey, value); }
        }

        string fBdo_BDOApiKeyOddzial;
        /// <summary>The key of the contractor's branch to the register service, used before its own.</summary>
        [Size(255)]
        public string Bdo_BDOApiKeyOddzial
        {
            get { return fBdo_BDOApiKeyOddzial; }
            set { SetPropertyValue<string>("Bdo_BDOApiKeyOddzial", ref fBdo_BDOApiKeyOddzial, value); }
        }

        bool fBDO_Zweryfikowany;
        [DisplayName("BDO_Zweryfikowany")]
        public bool BDO_Zweryfikowany
        {
            get { return fBDO_Zweryfikowany; }
            set { SetPropertyValue<bool>("BDO_Zweryfikowany", ref fBDO_Zweryfikowany, value); }
        }

        DateTime fBDO_DataWeryfikacji;
        [DisplayName("BDO_DataWeryfikacji")]
        public DateTime BDO_DataWeryfikacji
        {
            get { return fBDO_DataWeryfikacji; }
            set { SetPropertyValue<DateTime>("BDO_DataWeryfikacji", ref fBDO_DataWeryfikacji, value); }
        }

        double fBDO_CzasOdpowiedzi;
        [DisplayName("BDO_CzasOdpowiedzi")]
        public double BDO_CzasOdpowiedzi
        {
            get { return fBDO_CzasOdpowiedzi; }
            set { SetPropertyValue<double>("BDO_CzasOdpowiedzi", ref fBDO_CzasOdpowiedzi, value); }
        }

        string fBDO_NazwaUzytkownika;
        [DisplayName("BDO_NazwaUzytkownika")]
        [Size(255)]
        public string BDO_NazwaUzytkownika
        {
            get { return fBDO_NazwaUzytkownika; }
            set { SetPropertyValue<string>("BDO_NazwaUzytkownika", ref fBDO_NazwaUzytkownika, value); }
        }

        string fBDO_Haslo;
        [DisplayName("BDO_Haslo")]
        [Size(255)]
        public string BDO_Haslo
        {
            get { return fBDO_Haslo; }
            set { SetPropertyValue<string>("BDO_Haslo", ref fBDO_Haslo, value); }
        }

        bool fBDO_KontoTestowe;
        [DisplayName("BDO_KontoTestowe")]
        public bool BDO_KontoTestowe
        {
            get { return fBDO_KontoTestowe; }
            set { SetPropertyValue<bool>("BDO_KontoTestowe", ref fBDO_KontoTestowe, value); }
        }

        bool fBDO_Zintegrowany;
        [DisplayName("BDO_Zintegrowany")]
        public bool BDO_Zintegrowany
        {
            get { return fBDO_Zintegrowany; }
            set { SetPropertyValue<bool>("BDO_Zintegrowany", ref fBDO_Zintegrowany, value); }
        }

        string fREGON;
        [Size(50)]
        [Persistent("regon")]
        public string REGON
        {
            get { return fREGON; }
            set { SetPropertyValue<string>("REGON", ref fREGON, value); }
        }

        string fTelefon;
        [Size(100)]
        [Persistent("telefon")]
        public string Telefon
        {
            get { return fTelefon; }
            set { SetPropertyValue<string>("Telefon", ref fTelefon, value); }
        }

        string fFax;
        [Size(100)]
        [Persistent("fax")]
        public string Fax
        {
            get { return fFax; }
            set { SetPropertyValue<string>("Fax", ref fFax, value); }
        }

        int fTyp;
        [Persistent("typ")]
        public int Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<int>("Typ", ref fTyp, value); }
        }

        bool fWlasnaFirma;
        [DisplayName("WlasnaFirma")]
        public bool WlasnaFirma
        {
            get { return fWlasnaFirma; }
            set { SetPropertyValue<bool>("WlasnaFirma", ref fWlasnaFirma, value); }
        }

        /// <summary>
        /// A type of zero or less shows as an empty string, so an unset type is not printed as 0.
        /// </summary>
        [NonPersistent]
        public string Typ_Opis
        {
            get { return Typ > 0 ? Typ.ToString() : ""; }
        }

        int fRodzaj;
        [Persistent("rodzaj")]
        public int Rodzaj
        {
            get { return fRodzaj; }
            set { SetPropertyValue<int>("Rodzaj", ref fRodzaj, value); }
        }

        /// <summary>
        /// GenerujPodpowiedzi offers this as the stored value plus one and skips values of zero or
        /// less.
        /// </summary>
        int fPoziomCen;
        [Persistent("poziom_cen")]
        public int PoziomCen
        {
            get { return fPoziomCen; }
            set { SetPropertyValue<int>("PoziomCen", ref fPoziomCen, value); }
        }

        string fNumerRejestrowy;
        [Persistent("numer_rejestrowy")]
        [Size(255)]
        public string NumerRejestrowy
        {
            get { return fNumerRejestrowy; }
            set { SetPropertyValue<string>("NumerRejestrowy", ref fNumerRejestrowy, value); }
        }

        /// <summary>
        /// Unlimited size maps to a large text column. NAZWA_POLA_INFO names this property.
        /// </summary>
        string fDodatkowe;
        [Persistent("dodatkowe")]
        [Size(SizeAttribute.Unlimited)]
        public string Dodatkowe
        {
            get { return fDodatkowe; }
            set { SetPropertyValue<string>("Dodatkowe", ref fDodatkowe, value); }
        }

        string fNotatka;
        [Persistent("notatka")]
        [Size(SizeAttribute.Unlimited)]
        [DisplayName("Notatka")]
        public string Notatka
        {
            get { return fNotatka; }
            set { SetPropertyValue<string>("Notatka", ref fNotatka, value); }
        }

        string fWojewodztwo;
        [Size(255)]
        [Persistent("wojewodztwo")]
        [DisplayName("Województwo")]
        public string Wojewodztwo
        {
            get { return fWojewodztwo; }
            set { SetPropertyValue<string>("Wojewodztwo", ref fWojewodztwo, value); }
        }

        /// <summary>
        /// Znajdz_Lista matches this as a contained phrase and Znajdz_Kod matches it exactly. Kod
        /// and KodE read it, and KodE also writes it.
        /// </summary>
        string fKodKontrahenta;
        [DisplayName("Kod kontrahenta")]
        [Size(255)]
        [Persistent("kod_kontrahenta")]
        public string KodKontrahenta
        {
            get { return fKodKontrahenta; }
            set { SetPropertyValue<string>("KodKontrahenta", ref fKodKontrahenta, value); }
        }

        /// <summary>The contractor's code, as the cash report reads it.</summary>
        [NonPersistent]
        public string Kod => KodKontrahenta;
        string fIdentyfikatorPlatnosci;
        /// <summary>The identifier the contractor's payments carry (read by the transfer protocol window's save).</summary>
        [Size(40)]
        public string IdentyfikatorPlatnosci { get { return fIdentyfikatorPlatnosci; } set { SetPropertyValue<string>(nameof(IdentyfikatorPlatnosci), ref fIdentyfikatorPlatnosci, value); } }

        // Raport_Kwartalne_Wspolczynniki: a commune as a contractor (Gmina.Pobierz_Gminy_db4)
        /// <summary>The company name, as the directory of the contractors prints it.</summary>
        [NonPersistent]
        public string Firma => Nazwa;

        /// <summary>The registry code (the tax number), as the directory of the contractors gives it.</summary>
        [NonPersistent]
        public string KodEwidencji => NIP;

        /// <summary>The contractor's code, as the DPO window looks it up (its KodKontrahenta).</summary>
        [NonPersistent]
        public string KodE { get => KodKontrahenta; set => KodKontrahenta = value; }

        string fSymbolENova;
        /// <summary>The contractor's symbol in the bookkeeping program, by which the DPO window finds it.</summary>
        [Size(100)]
        public string SymbolENova { get { return fSymbolENova; } set { SetPropertyValue<string>(nameof(SymbolENova), ref fSymbolENova, value); } }

        string fInfoFormatka;
        /// <summary>The contractor's DPO template: the text (RTF) its DPO documents show; empty when it has none.</summary>
        [Size(SizeAttribute.Unlimited)]
        public string InfoFormatka { get { return fInfoFormatka; } set { SetPropertyValue<string>(nameof(InfoFormatka), ref fInfoFormatka, value); } }

        string fInneZrodlaMiesiace;
        /// <summary>The other-sources months of the contractor's DPO template: a JSON list of months with the text of six layers.</summary>
        [Size(SizeAttribute.Unlimited)]
        public string InneZrodlaMiesiace { get { return fInneZrodlaMiesiace; } set { SetPropertyValue<string>(nameof(InneZrodlaMiesiace), ref fInneZrodlaMiesiace, value); } }

        /// <summary>The DPO rate years the contractor belongs to.</summary>
        [Association("RokStawki-Kontrahent")]
        public XPCollection<Allemex.Odpady.RokStawki> RokiStawek => GetCollection<Allemex.Odpady.RokStawki>(nameof(RokiStawek));

        /// <summary>The name of the contractor's commune (its own name when none is set).</summary>
        [NonPersistent]
        public string NazwaGminy_ => string.IsNullOrEmpty(Gmina) ? Nazwa : Gmina;

        /// <summary>The national register code of the contractor's commune (the dictionary commune of that name).</summary>
        [NonPersistent]
        public string GminaKrajowy => Session.FindObject<Allemex.Dodatki.Slowniki.Gmina>(new BinaryOperator("Nazwa", NazwaGminy_))?.GminaKrajowy;

        /// <summary>The commune's waste mass (Mg) the quarterly report works out for it.</summary>
        [NonPersistent]
        public decimal MW { get; set; }

        /// <summary>The month the quarterly report reads for the commune (unset: DateTime.MinValue).</summary>
        [NonPersistent]
        public DateTime Miesiac { get; set; }

        /// <summary>The first contractor meeting the criteria, or null.</summary>
        public static xKontrahent Lookup(Session Sesja, CriteriaOperator Kryterium)
        {
            // FindObject returns a single match. Since no sort is given, the database decides
            // which contractor comes back when several meet the criteria.
            return Sesja.FindObject<xKontrahent>(Kryterium);
        }

        string fNazwaBanku;
        [Size(512)]
        [Persistent("nazwa_banku")]
        public string NazwaBanku
        {
            get { return fNazwaBanku; }
            set { SetPropertyValue<string>("NazwaBanku", ref fNazwaBanku, value); }
        }

        string fNumerKonta;
        [Size(255)]
        [Persistent("numer_konta")]
        public string NumerKonta
        {
            get { return fNumerKonta; }
            set { SetPropertyValue<string>("NumerKonta", ref fNumerKonta, value); }
        }

        /// <summary>
        /// NazwaGminy_ falls back to Nazwa when this is empty, and GminaKrajowy then looks up the
        /// dictionary commune by that fallback name.
        /// </summary>
        string fGmina;
        [Size(255)]
        [Persistent("gmina")]
        public string Gmina
        {
            get { return fGmina; }
            set { SetPropertyValue<string>("Gmina", ref fGmina, value); }
        }

        string fMiejscePrzeznaczeniaOdpadow;
        [Size(700)]
        public string MiejscePrzeznaczeniaOdpadow
        {
            get { return fMiejscePrzeznaczeniaOdpadow; }
            set { SetPropertyValue<string>("MiejscePrzeznaczeniaOdpadow", ref fMiejscePrzeznaczeniaOdpadow, value); }
        }

        string fKraj;
        [Size(255)]
        public string Kraj
        {
            get { return fKraj; }
            set { SetPropertyValue<string>("Kraj", ref fKraj, value); }
        }

        /// <summary>
        /// Coordinates are kept as text, not as numbers, and KopiujDaneKontrahenta copies both of
        /// them verbatim.
        /// </summary>
        string fGPS_Lon;
        [Size(100)]
        [DisplayName("Długość geograficzna")]
        public string GPS_Lon
        {
            get { return fGPS_Lon; }
            set { SetPropertyValue<string>("GPS_Lon", ref fGPS_Lon, value); }
        }

        string fGPS_Lat;
        [Size(255)]
        [DisplayName("Szerokość geograficzna")]
        public string GPS_Lat
        {
            get { return fGPS_Lat; }
            set { SetPropertyValue<string>("GPS_Lat", ref fGPS_Lat, value); }
        }

        string fAdresEmail;
        [Size(100)]
        public string AdresEmail
        {
            get { return fAdresEmail; }
            set { SetPropertyValue<string>("AdresEmail", ref fAdresEmail, value); }
        }

        string fDodatkowyAdresEmail;
        [Size(255)]
        [DisplayName("Dodatkowy adres e-mail")]
        public string DodatkowyAdresEmail
        {
            get { return fDodatkowyAdresEmail; }
            set { SetPropertyValue<string>("DodatkowyAdresEmail", ref fDodatkowyAdresEmail, value); }
        }

        string fStronaWWW;
        [Size(100)]
        public string StronaWWW
        {
            get { return fStronaWWW; }
            set { SetPropertyValue<string>("StronaWWW", ref fStronaWWW, value); }
        }

        string fPowiat;
        [Size(255)]
        public string Powiat
        {
            get { return fPowiat; }
            set { SetPropertyValue<string>("Powiat", ref fPowiat, value); }
        }

        KodKraju fKodKraju;
        [DisplayName("Kod kraju")]
        public KodKraju KodKraju
        {
            get { return fKodKraju; }
            set { SetPropertyValue<KodKraju>("KodKraju", ref fKodKraju, value); }
        }

        string fPoczta;
        public string Poczta
        {
            get { return fPoczta; }
            set { SetPropertyValue<string>("Poczta", ref fPoczta, value); }
        }

        string fOsobaKontaktowa;
        [DisplayName("Osoba kontaktowa")]
        [Size(255)]
        public string OsobaKontaktowa
        {
            get { return fOsobaKontaktowa; }
            set { SetPropertyValue<string>("OsobaKontaktowa", ref fOsobaKontaktowa, value); }
        }

        string fAdresKorespondencyjny;
        [Size(255)]
        public string AdresKorespondencyjny
        {
            get { return fAdresKorespondencyjny; }
            set { SetPropertyValue<string>("AdresKorespondencyjny", ref fAdresKorespondencyjny, value); }
        }

        string fLogin;
        public string Login
        {
            get { return fLogin; }
            set { SetPropertyValue<string>("Login", ref fLogin, value); }
        }

        string fHaslo;
        [Size(255)]
        public string Haslo
        {
            get { return fHaslo; }
            set { SetPropertyValue<string>("Haslo", ref fHaslo, value); }
        }

        /// <summary>
        /// Aggregated, so the vehicles are deleted together with the contractor. PobierzPojazdy
        /// queries them by IdKontrahenta instead of reading this collection.
        /// </summary>
        [Aggregated]
        [Association("xKontrahent-xKontrahent_Pojazd")]
        public XPCollection<xKontrahent_Pojazd> Pojazdy
        {
            get { return GetCollection<xKontrahent_Pojazd>("Pojazdy"); }
        }

        [Aggregated]
        [Association("xKontrahent-xKontrahent_Dzialka")]
        public XPCollection<xKontrahent_Dzialka> Dzialki
        {
            get { return GetCollection<xKontrahent_Dzialka>("Dzialki"); }
        }

        /// <summary>
        /// Aggregated; Decyzje_Info reads this collection and joins the decisions' text.
        /// </summary>
        [Aggregated]
        [Association("xKontrahent-xKontrahent_Decyzja")]
        public XPCollection<xKontrahent_Decyzja> Decyzje
        {
            get { return GetCollection<xKontrahent_Decyzja>("Decyzje"); }
        }

        [Aggregated]
        [Association("Kontrahent-Kontrahent_Kontakt")]
        public XPCollection<Kontrahent_Kontakt> Kontakty
        {
            get { return GetCollection<Kontrahent_Kontakt>("Kontakty"); }
        }

        /// <summary>
        /// KopiujDaneKontrahenta adds one active block to every contractor it creates.
        /// </summary>
        [Aggregated]
        [Association("xKontrahent-xKontrahent_Blokada")]
        public XPCollection<xKontrahent_Blokada> Blokady
        {
            get { return GetCollection<xKontrahent_Blokada>("Blokady"); }
        }

        bool fDecyzjaSrodowiskowa;
        public bool DecyzjaSrodowiskowa
        {
            get { return fDecyzjaSrodowiskowa; }
            set { SetPropertyValue<bool>("DecyzjaSrodowiskowa", ref fDecyzjaSrodowiskowa, value); }
        }

        string fSiedziba_Nazwa;
        [Size(512)]
        public string Siedziba_Nazwa
        {
            get { return fSiedziba_Nazwa; }
            set { SetPropertyValue<string>("Siedziba_Nazwa", ref fSiedziba_Nazwa, value); }
        }

        string fSiedziba_Ulica;
        [Size(255)]
        public string Siedziba_Ulica
        {
            get { return fSiedziba_Ulica; }
            set { SetPropertyValue<string>("Siedziba_Ulica", ref fSiedziba_Ulica, value); }
        }

        string fSiedziba_NrLokalu;
        [Size(20)]
        public string Siedziba_NrLokalu
        {
            get { return fSiedziba_NrLokalu; }
            set { SetPropertyValue<string>("Siedziba_NrLokalu", ref fSiedziba_NrLokalu, value); }
        }

        string fSiedziba_NrDomu;
        [Size(20)]
        public string Siedziba_NrDomu
        {
            get { return fSiedziba_NrDomu; }
            set { SetPropertyValue<string>("Siedziba_NrDomu", ref fSiedziba_NrDomu, value); }
        }

        string fSiedziba_KodPocztowy;
        [Size(255)]
        public string Siedziba_KodPocztowy
        {
            get { return fSiedziba_KodPocztowy; }
            set { SetPropertyValue<string>("Siedziba_KodPocztowy", ref fSiedziba_KodPocztowy, value); }
        }

        string fSiedziba_Miasto;
        [Size(255)]
        public string Siedziba_Miasto
        {
            get { return fSiedziba_Miasto; }
            set { SetPropertyValue<string>("Siedziba_Miasto", ref fSiedziba_Miasto, value); }
        }

        string fUbezpieczenie_Numer;
        [DisplayName("Ubezpieczenie (numer)")]
        [Size(255)]
        public string Ubezpieczenie_Numer
        {
            get { return fUbezpieczenie_Numer; }
            set { SetPropertyValue<string>("Ubezpieczenie_Numer", ref fUbezpieczenie_Numer, value); }
        }

        DateTime fUbezpieczenie_Obowiazywanie_Od;
        [DisplayName("Ubezpieczenie (obowiązuje od)")]
        public DateTime Ubezpieczenie_Obowiazywanie_Od
        {
            get { return fUbezpieczenie_Obowiazywanie_Od; }
            set { SetPropertyValue<DateTime>("Ubezpieczenie_Obowiazywanie_Od", ref fUbezpieczenie_Obowiazywanie_Od, value); }
        }

        DateTime fUbezpieczenie_Obowiazywanie_Do;
        [DisplayName("Ubezpieczenie (obowiązuje do)")]
        public DateTime Ubezpieczenie_Obowiazywanie_Do
        {
            get { return fUbezpieczenie_Obowiazywanie_Do; }
            set { SetPropertyValue<DateTime>("Ubezpieczenie_Obowiazywanie_Do", ref fUbezpieczenie_Obowiazywanie_Do, value); }
        }

        decimal fUbezpieczenie_Wartosc;
        [DisplayName("Ubezpieczenie (wartość)")]
        public decimal Ubezpieczenie_Wartosc
        {
            get { return fUbezpieczenie_Wartosc; }
            set { SetPropertyValue<decimal>("Ubezpieczenie_Wartosc", ref fUbezpieczenie_Wartosc, value); }
        }

        /// <summary>
        /// Puts the name in bold, then the street and then the postcode with the town, separated by
        /// HTML line breaks, e.g. "&lt;b&gt;Alfa&lt;/b&gt;&lt;br&gt;Lipowa 5/2&lt;br&gt;12-345
        /// Town". The values are joined without any encoding.
        /// </summary>
        [Delayed]
        [NonPersistent]
        public string PelneDaneHTML
        {
            get { return "<b>" + Nazwa + "</b><br>" + PelnaUlica + "<br>" + KodPocztowy + " " + Miasto; }
        }

        /// <summary>
        /// Same as PelneDaneHTML with a fourth line from PeselNip. When neither PESEL nor NIP is
        /// set, that line is empty and the text ends with a line break.
        /// </summary>
        [Delayed]
        [NonPersistent]
        public string PelneDaneHTML2
        {
            get { return "<b>" + Nazwa + "</b><br>" + PelnaUlica + "<br>" + KodPocztowy + " " + Miasto + "<br>" + PeselNip; }
        }

        /// <summary>The customer's name, address and NIP/PESEL as lines of text.</summary>
        [NonPersistent]
        public string Info
        {
            // Builds three lines from the name, PelnyAdres and PeselNip; the last line is empty
            // when the contractor has no identifier.
            get { return Nazwa + Environment.NewLine + PelnyAdres + Environment.NewLine + PeselNip; }
        }

        /// <summary>The VAT rate the customer's document lines take.</summary>
        [Persistent("stawka_vat")]
        public string Stawka_VAT { get; set; }

        /// <summary>
        /// The name, a comma and PelnyAdres, so the postcode and town come before the street.
        /// </summary>
        [Delayed]
        [NonPersistent]
        public string Dane_Nazwa_Adres
        {
            get { return Nazwa + ", " + PelnyAdres; }
        }

        [Delayed]
        [NonPersistent]
        public string PelnyAdres
        {
            // Puts the postcode and town first, then the street: "12-345 Town, Lipowa 5/2". Trim
            // removes the stray space when the postcode or the town is missing. PelnyAdresLista
            // gives the reverse order.
            get { return (KodPocztowy + " " + Miasto).Trim() + ", " + PelnaUlica; }
        }

        [Delayed]
        [NonPersistent]
        public string PelnyAdresLista
        {
            get { return PelnaUlica + ", " + (KodPocztowy + " " + Miasto).Trim(); }
        }

        [Delayed]
        [NonPersistent]
        public string PelnyAdresDruk
        {
            // Two-line form for printing, with the street line first; Dane puts the name above it.
            get { return PelnaUlica + Environment.NewLine + (KodPocztowy + " " + Miasto).Trim(); }
        }

        [Delayed]
        [NonPersistent]
        public string PeselNip
        {
            // PESEL wins over NIP when both are set, and the label says which of the two is shown.
            get
            {
                if (!string.IsNullOrEmpty(Pesel))
                    return "PESEL: " + Pesel;
                if (!string.IsNullOrEmpty(NIP))
                    return "NIP: " + NIP;
                return "";
            }
        }

        [NonPersistent]
        [Delayed]
        public string DowodRegon
        {
            get
            {
                // The identity card wins over REGON, mirroring the PESEL-first order of PeselNip.
                if (!string.IsNullOrEmpty(DowodOsobisty))
                    return "Dowód osobisty: " + DowodOsobisty;
                if (!string.IsNullOrEmpty(REGON))
                    return "REGON: " + REGON;
                return "";
            }
        }

        /// <summary>
        /// The name, PelnyAdres and PeselNip separated by commas. A contractor without an
        /// identifier gives text ending in ", ".
        /// </summary>
        [NonPersistent]
        [Delayed]
        public string PelneDane
        {
            get { return Nazwa + ", " + PelnyAdres + ", " + PeselNip; }
        }

        [Delayed]
        [NonPersistent]
        public string Indentyfikator_Opis
        {
            // The code and the name joined by " - "; a null code leaves " - Name".
            get { return KodKontrahenta + " - " + Nazwa; }
        }

        [Delayed]
        [NonPersistent]
        public string Dane
        {
            get { return Nazwa + Environment.NewLine + PelnyAdresDruk; }
        }

        [Delayed]
        [NonPersistent]
        public string RodzajOpis
        {
            get { return Rodzaj > 0 ? Rodzaj.ToString() : ""; }
        }

        /// <summary>
        /// A reference stored as the group's key in column id_grupy.
        /// </summary>
        GrupaKontrahentow fGrupa;
        [Persistent("id_grupy")]
        public GrupaKontrahentow Grupa
        {
            get { return fGrupa; }
            set { SetPropertyValue<GrupaKontrahentow>("Grupa", ref fGrupa, value); }
        }

        Uzytkownik fOpiekunHandlowy;
        public Uzytkownik OpiekunHandlowy
        {
            get { return fOpiekunHandlowy; }
            set { SetPropertyValue<Uzytkownik>("OpiekunHandlowy", ref fOpiekunHandlowy, value); }
        }

        int fObszar;
        public int Obszar
        {
            get { return fObszar; }
            set { SetPropertyValue<int>("Obszar", ref fObszar, value); }
        }

        [Delayed]
        public byte[] LogoFirmy
        {
            // Delayed: the image bytes are read from the database only on the first read of this
            // property, not together with the rest of the row. The setter stores through the
            // delayed value so XPO saves it.
            get { return GetDelayedPropertyValue<byte[]>("LogoFirmy"); }
            set { SetDelayedPropertyValue<byte[]>("LogoFirmy", value); }
        }

        [Delayed]
        [NonPersistent]
        public string Obszar_Opis
        {
            get { return Obszar > 0 ? Obszar.ToString() : ""; }
        }

        string fUtworzyl;
        [Size(255)]
        public string Utworzyl
        {
            get { return fUtworzyl; }
            set { SetPropertyValue<string>("Utworzyl", ref fUtworzyl, value); }
        }

        string fZmodyfikowal;
        [Size(255)]
        public string Zmodyfikowal
        {
            get { return fZmodyfikowal; }
            set { SetPropertyValue<string>("Zmodyfikowal", ref fZmodyfikowal, value); }
        }

        DateTime fDataUtworzenia;
        public DateTime DataUtworzenia
        {
            get { return fDataUtworzenia; }
            set { SetPropertyValue<DateTime>("DataUtworzenia", ref fDataUtworzenia, value); }
        }

        DateTime fDataRozpoczecia;
        [DisplayName("Data rozpoczęcia działalności")]
        public DateTime DataRozpoczecia
        {
            get { return fDataRozpoczecia; }
            set { SetPropertyValue<DateTime>("DataRozpoczecia", ref fDataRozpoczecia, value); }
        }

        DateTime fDataModyfikacji;
        public DateTime DataModyfikacji
        {
            get { return fDataModyfikacji; }
            set { SetPropertyValue<DateTime>("DataModyfikacji", ref fDataModyfikacji, value); }
        }

        bool fUczestnik_PL;
        public bool Uczestnik_PL
        {
            get { return fUczestnik_PL; }
            set { SetPropertyValue<bool>("Uczestnik_PL", ref fUczestnik_PL, value); }
        }

        RodzajPlatnosci fRodzajPlatnosci;
        public RodzajPlatnosci RodzajPlatnosci
        {
            get { return fRodzajPlatnosci; }
            set { SetPropertyValue<RodzajPlatnosci>("RodzajPlatnosci", ref fRodzajPlatnosci, value); }
        }

        DateTime fOswiadczenieVAT_Data;
        public DateTime OswiadczenieVAT_Data
        {
            get { return fOswiadczenieVAT_Data; }
            set { SetPropertyValue<DateTime>("OswiadczenieVAT_Data", ref fOswiadczenieVAT_Data, value); }
        }

        /// <summary>
        /// A reference to another contractor without an association, so the payer has no collection
        /// listing the contractors it pays for.
        /// </summary>
        xKontrahent fPlatnik;
        [DisplayName("Płatnik")]
        public xKontrahent Platnik
        {
            get { return fPlatnik; }
            set { SetPropertyValue<xKontrahent>("Platnik", ref fPlatnik, value); }
        }

        string fOsobaSporzadzajaca_Imie;
        [Size(255)]
        public string OsobaSporzadzajaca_Imie
        {
            get { return fOsobaSporzadzajaca_Imie; }
            set { SetPropertyValue<string>("OsobaSporzadzajaca_Imie", ref fOsobaSporzadzajaca_Imie, value); }
        }

        string fOsobaSporzadzajaca_Nazwisko;
        [Size(255)]
        public string OsobaSporzadzajaca_Nazwisko
        {
            get { return fOsobaSporzadzajaca_Nazwisko; }
            set { SetPropertyValue<string>("OsobaSporzadzajaca_Nazwisko", ref fOsobaSporzadzajaca_Nazwisko, value); }
        }

        string fOsobaSporzadzajaca_Telefon;
        [Size(255)]
        public string OsobaSporzadzajaca_Telefon
        {
            get { return fOsobaSporzadzajaca_Telefon; }
            set { SetPropertyValue<string>("OsobaSporzadzajaca_Telefon", ref fOsobaSporzadzajaca_Telefon, value); }
        }

        string fOsobaSporzadzajaca_Faks;
        [Size(255)]
        public string OsobaSporzadzajaca_Faks
        {
            get { return fOsobaSporzadzajaca_Faks; }
            set { SetPropertyValue<string>("OsobaSporzadzajaca_Faks", ref fOsobaSporzadzajaca_Faks, value); }
        }

        string fOsobaSporzadzajaca_Email;
        [Size(255)]
        public string OsobaSporzadzajaca_Email
        {
            get { return fOsobaSporzadzajaca_Email; }
            set { SetPropertyValue<string>("OsobaSporzadzajaca_Email", ref fOsobaSporzadzajaca_Email, value); }
        }

        [Delayed]
        [DisplayName("Komentarz dla dokumentów PZ")]
        [Size(2048)]
        public string Komentarz_PZ
        {
            // Delayed like LogoFirmy: it is loaded on first read and holds up to 2048 characters.
            get { return GetDelayedPropertyValue<string>("Komentarz_PZ"); }
            set { SetDelayedPropertyValue<string>("Komentarz_PZ", value); }
        }

        bool fPlatnikVAT;
        [DisplayName("Płatnik VAT")]
        public bool PlatnikVAT
        {
            get { return fPlatnikVAT; }
            set { SetPropertyValue<bool>("PlatnikVAT", ref fPlatnikVAT, value); }
        }

        DateTime fOstatniOdbior;
        [DisplayName("Ostatni odbiór")]
        public DateTime OstatniOdbior
        {
            get { return fOstatniOdbior; }
            set { SetPropertyValue<DateTime>("OstatniOdbior", ref fOstatniOdbior, value); }
        }

        string fGrupaCenowa;
        [DisplayName("Grupa cenowa")]
        [Size(100)]
        public string GrupaCenowa
        {
            get { return fGrupaCenowa; }
            set { SetPropertyValue<string>("GrupaCenowa", ref fGrupaCenowa, value); }
        }

        string fGrupaPozysku;
        [Size(100)]
        [DisplayName("Grupa pozysku")]
        public string GrupaPozysku
        {
            get { return fGrupaPozysku; }
            set { SetPropertyValue<string>("GrupaPozysku", ref fGrupaPozysku, value); }
        }

        decimal fKosztTransportu_Ogolem;
        [DisplayName("Koszt transportu (ogółem)")]
        public decimal KosztTransportu_Ogolem
        {
            get { return fKosztTransportu_Ogolem; }
            set { SetPropertyValue<decimal>("KosztTransportu_Ogolem", ref fKosztTransportu_Ogolem, value); }
        }

        decimal fKosztTransportu_Mg;
        [DisplayName("Koszt transportu (Mg)")]
        public decimal KosztTransportu_Mg
        {
            get { return fKosztTransportu_Mg; }
            set { SetPropertyValue<decimal>("KosztTransportu_Mg", ref fKosztTransportu_Mg, value); }
        }

        int fLiczbaKm_Ogolem;
        [DisplayName("Liczba km (ogółem)")]
        public int LiczbaKm_Ogolem
        {
            get { return fLiczbaKm_Ogolem; }
            set { SetPropertyValue<int>("LiczbaKm_Ogolem", ref fLiczbaKm_Ogolem, value); }
        }

        bool fZajecieWierzytelnosci;
        [DisplayName("Zajęcie wierzytelności")]
        public bool ZajecieWierzytelnosci
        {
            get { return fZajecieWierzytelnosci; }
            set { SetPropertyValue<bool>("ZajecieWierzytelnosci", ref fZajecieWierzytelnosci, value); }
        }

        string fPartieTowaru_Kod;
        [Size(50)]
        [DisplayName("PartieTowaru_Kod")]
        public string PartieTowaru_Kod
        {
            get { return fPartieTowaru_Kod; }
            set { SetPropertyValue<string>("PartieTowaru_Kod", ref fPartieTowaru_Kod, value); }
        }

        bool fPartieTowaru_Dostepny;
        [DisplayName("Partie towaru (dostępny)")]
        public bool PartieTowaru_Dostepny
        {
            get { return fPartieTowaru_Dostepny; }
            set { SetPropertyValue<bool>("PartieTowaru_Dostepny", ref fPartieTowaru_Dostepny, value); }
        }

        int fPartieTowaru_Numer;
        [DisplayName("Partie towaru (numer)")]
        public int PartieTowaru_Numer
        {
            get { return fPartieTowaru_Numer; }
            set { SetPropertyValue<int>("PartieTowaru_Numer", ref fPartieTowaru_Numer, value); }
        }

        bool fTransportujacy;
        [DisplayName("Transportujący")]
        public bool Transportujacy
        {
            get { return fTransportujacy; }
            set { SetPropertyValue<bool>("Transportujacy", ref fTransportujacy, value); }
        }

        int fIdCentrum;
        [DisplayName("IdCentrum")]
        public int IdCentrum
        {
            get { return fIdCentrum; }
            set { SetPropertyValue<int>("IdCentrum", ref fIdCentrum, value); }
        }

        int fIdPodmiotowe;
        [DisplayName("IdPodmiotowe")]
        public int IdPodmiotowe
        {
            get { return fIdPodmiotowe; }
            set { SetPropertyValue<int>("IdPodmiotowe", ref fIdPodmiotowe, value); }
        }

        string fBazaWlasciciel;
        [DisplayName("BazaWlasciciel")]
        [Size(255)]
        public string BazaWlasciciel
        {
            get { return fBazaWlasciciel; }
            set { SetPropertyValue<string>("BazaWlasciciel", ref fBazaWlasciciel, value); }
        }

        StatusSynchronizacji fStatusSynchronizacji;
        [DisplayName("StatusSynchronizacji")]
        public StatusSynchronizacji StatusSynchronizacji
        {
            get { return fStatusSynchronizacji; }
            set { SetPropertyValue<StatusSynchronizacji>("StatusSynchronizacji", ref fStatusSynchronizacji, value); }
        }

        DateTime fTimeStampSynch;
        [DisplayName("TimeStampSynch")]
        public DateTime TimeStampSynch
        {
            get { return fTimeStampSynch; }
            set { SetPropertyValue<DateTime>("TimeStampSynch", ref fTimeStampSynch, value); }
        }

        /// <summary>
        /// The contractor with this key in the program's session; null for 0 or a key not found.
        /// </summary>
        public static xKontrahent Get(int Id)
        {
            // Uses Program.Session, a different session from the XpoDefault.Session used by
            // PobierzNazwe and PobierzKontrahenta. An object obtained here cannot be assigned to a
            // reference held in another session.
            return Id == 0 ? null : Program.Session.GetObjectByKey<xKontrahent>(Id);
        }

        /// <summary>
        /// The PESEL of a person, else the NIP.
        /// </summary>
        [NonPersistent]
        public string PESEL_NIP { get { return string.IsNullOrEmpty(Pesel) ? NIP : Pesel; } }

        /// <summary>
        /// Street, house and flat number in one line, e.g. "Lipowa 5 lok. 2".
        /// </summary>
        [NonPersistent]
        public string Adres { get { return ((Ulica + " " + NumerDomu).Trim() + (string.IsNullOrEmpty(NumerLokalu) ? "" : " lok. " + NumerLokalu)).Trim(); } }

        /// <summary>The name with the postcode and town, and the street line, as an order prints its carrier.</summary>
        [NonPersistent]
        public string OpisPelny => (Nazwa + ", " + KodPocztowy + " " + Miasto).Trim(' ', ',');
        /// <summary>
        /// Alias of PelnaUlica, rebuilt on every read.
        /// </summary>
        [NonPersistent]
        public string Ulica_Opis => PelnaUlica;

        string fNumerKontrahentaINSERT;
        /// <summary>The contractor's symbol in the GT accounting program, which its exported invoices name.</summary>
        [Size(50)]
        public string NumerKontrahentaINSERT
        {
            get { return fNumerKontrahentaINSERT; }
            set { SetPropertyValue<string>("NumerKontrahentaINSERT", ref fNumerKontrahentaINSERT, value); }
        }

        /// <summary>
        /// The contractor's name, address and NIP as RTF text, one per line; PogrubionaNazwa sets the
        /// name in bold.
        /// </summary>
        public string ToRTF(bool PogrubionaNazwa)
        {
            // The header selects Tahoma as font 0 at \fs18; RTF counts font size in half-points,
            // so that is 9 pt. Every part ends with \par. The street and town lines are written
            // even when empty, which gives blank paragraphs, while the NIP line appears only when
            // NIP is set. Bold is switched on with \b and off with \b0 before the name's \par.
            System.Text.StringBuilder Tekst = new System.Text.StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Tahoma;}}\f0\fs18 ");
            Tekst.Append(PogrubionaNazwa ? @"\b " + RTF(Nazwa) + @"\b0\par " : RTF(Nazwa) + @"\par ");
            Tekst.Append(RTF(PelnaUlica) + @"\par ");
            Tekst.Append(RTF((KodPocztowy + " " + Miasto).Trim()) + @"\par ");
            if (!string.IsNullOrEmpty(NIP)) Tekst.Append(RTF("NIP: " + NIP) + @"\par ");
            return Tekst.Append("}").ToString();
        }

        static string RTF(string Tekst)
        {
            System.Text.StringBuilder Wynik = new System.Text.StringBuilder();
            foreach (char Znak in Tekst ?? "")
            {
                if (Znak == '\\' || Znak == '{' || Znak == '}') Wynik.Append('\\').Append(Znak);
                else if (Znak > 127) Wynik.Append(@"\u").Append((int)Znak).Append('?');
                else Wynik.Append(Znak);
            }
            return Wynik.ToString();
        }

        bool fBIorstwo;
        /// <summary>The counterparty is a BIorstwo client: its RW exports use the NWW template.</summary>
        public bool BIorstwo
        {
            get { return fBIorstwo; }
            set { SetPropertyValue<bool>(nameof(BIorstwo), ref fBIorstwo, value); }
        }

        bool fBacillus;
        /// <summary>The counterparty is a Bacillus client: its RW exports use the NWW template.</summary>
        public bool Bacillus
        {
            get { return fBacillus; }
            set { SetPropertyValue<bool>(nameof(Bacillus), ref fBacillus, value); }
        }

        bool fwFAJestKontrahentemEksportu;
        /// <summary>Invoices to the counterparty are exported (named after the invoice in RW exports).</summary>
        public bool wFAJestKontrahentemEksportu
        {
            get { return fwFAJestKontrahentemEksportu; }
            set { SetPropertyValue<bool>(nameof(wFAJestKontrahentemEksportu), ref fwFAJestKontrahentemEksportu, value); }
        }

        bool fDzialalnoscNaTerenieGminyPromnik;
        /// <summary>The counterparty operates within the Promnik municipality (its KPO zone).</summary>
        public bool DzialalnoscNaTerenieGminyPromnik
        {
            get { return fDzialalnoscNaTerenieGminyPromnik; }
            set { SetPropertyValue<bool>(nameof(DzialalnoscNaTerenieGminyPromnik), ref fDzialalnoscNaTerenieGminyPromnik, value); }
        }

        bool fWDemontazu;
        /// <summary>The counterparty is a dismantling station.</summary>
        public bool WDemontazu
        {
            get { return fWDemontazu; }
            set { SetPropertyValue<bool>(nameof(WDemontazu), ref fWDemontazu, value); }
        }

        /// <summary>The full name (Nazwa), as the certificates print it.</summary>
        [NonPersistent]
        public string AllNames => Nazwa;

        /// <summary>The flat number (NumerLokalu).</summary>
        [NonPersistent]
        public string NumerMieszkania => NumerLokalu;

        /// <summary>The town of the address (Miasto).</summary>
        [NonPersistent]
        public string Miejscowosc => Miasto;

        /// <summary>The name, tax/personal number, town and street under the names the KEOS windows use.</summary>
        [NonPersistent]
        public string _Nazwa { get => Nazwa; set => Nazwa = value; }
        /// <summary>The NIP, else the PESEL; a value of 11 digits is taken as a PESEL, any other as a NIP.</summary>
        [NonPersistent]
        public string _NipPesel
        {
            // Reading prefers NIP, unlike PeselNip and PESEL_NIP, which prefer PESEL.
            get => String.IsNullOrEmpty(NIP) ? Pesel : NIP;
            // Only the field chosen by length is written; the other one keeps its value.
            // "12345678901" (11 characters) goes to Pesel, while "123-456-78-90" (13) and
            // "1234567890" (10) go to NIP, as does null. If a NIP is set after a PESEL was stored,
            // the getter returns the NIP and Pesel keeps the old value.
            set { if (value != null && value.Length == 11) Pesel = value; else NIP = value; }
        }
        [NonPersistent]
        public string _MiastoId { get => Miasto; set => Miasto = value; }
        /// <summary>
        /// Reads and writes Ulica only; NumerDomu is left untouched.
        /// </summary>
        [NonPersistent]
        public string _UlicaNrDom { get => Ulica; set => Ulica = value; }

        /// <summary>The contractor as a record of fields by name ("Oid": its key).</summary>
        public RekordAdo Ado() => new RekordAdo(this);

        /// <summary>A record of an object's fields by name; "Oid" gives the object's key.</summary>
        public class RekordAdo
        {
            readonly XPBaseObject obiekt;
            public RekordAdo(XPBaseObject obiekt) { this.obiekt = obiekt; }
            public PoleAdo this[string Nazwa]
            {
                get
                {
                    // "Oid" is answered with the key that the session reports for the object,
                    // whatever the class calls its key member; for xKontrahent that is Id.
                    if (Nazwa == "Oid")
                        return new PoleAdo(obiekt.Session.GetKeyValue(obiekt));
                    // Other names are looked up in the class metadata. An unknown name gives a
                    // field whose Value is null rather than an exception, so a misspelt name reads
                    // as empty.
                    DevExpress.Xpo.Metadata.XPMemberInfo pole = obiekt.ClassInfo.FindMember(Nazwa);
                    return new PoleAdo(pole == null ? null : pole.GetValue(obiekt));
                }
            }
        }

        /// <summary>One field of a record: its value.</summary>
        public class PoleAdo
        {
            public PoleAdo(object Value) { this.Value = Value; }
            public object Value { get; }
        }
        /// <summary>Loads the contractors into the program's session, so look-ups find them without another read.</summary>
        public static void EnsureLoaded()
        {
            // Load reads the rows at once instead of waiting for the collection's first access;
            // the collection itself is not kept.
            new XPCollection<xKontrahent>(XpoDefault.Session).Load();
        }

        /// <summary>The contractor's key under the name the KEOS look-ups use for it.</summary>
        [NonPersistent]
        public int Oid => Id;

        // The register data of a contractor made from the PWK window (PWKOkno): its activity
        // status, form of ownership, local-government unit, series, section and document template.
        Allemex.Odpady.POP_NS_McP_StatusAktywnosci fStatusAktywnosci;
        /// <summary>
        /// References to other persistent objects, stored as their keys. JednostkaJST and Sekcja
        /// share a type but are separate references.
        /// </summary>
        public Allemex.Odpady.POP_NS_McP_StatusAktywnosci StatusAktywnosci { get => fStatusAktywnosci; set => SetPropertyValue(nameof(StatusAktywnosci), ref fStatusAktywnosci, value); }
        Allemex.Odpady.POP_NS_McP_FormaWlasnosci fFormaWlasnosci;
        public Allemex.Odpady.POP_NS_McP_FormaWlasnosci FormaWlasnosci { get => fFormaWlasnosci; set => SetPropertyValue(nameof(FormaWlasnosci), ref fFormaWlasnosci, value); }
        Allemex.Odpady.McPC_JednostkaOrganizacyjna fJednostkaJST;
        public Allemex.Odpady.McPC_JednostkaOrganizacyjna JednostkaJST { get => fJednostkaJST; set => SetPropertyValue(nameof(JednostkaJST), ref fJednostkaJST, value); }
        Allemex.Odpady.POP_NS_McP_Seria fSeria;
        public Allemex.Odpady.POP_NS_McP_Seria Seria { get => fSeria; set => SetPropertyValue(nameof(Seria), ref fSeria, value); }
        Allemex.Odpady.McPC_JednostkaOrganizacyjna fSekcja;
        public Allemex.Odpady.McPC_JednostkaOrganizacyjna Sekcja { get => fSekcja; set => SetPropertyValue(nameof(Sekcja), ref fSekcja, value); }
        string fTemplate;
        [Size(255)]
        public string Template { get => fTemplate; set => SetPropertyValue(nameof(Template), ref fTemplate, value); }

        string fWalelekcja;
        /// <summary>
        /// The contractor's settlement currency; documents made for the contractor take it with its rate WalelekcjaKurs.
        /// </summary>
        [Size(10)]
        public string Walelekcja
        {
            get { return fWalelekcja; }
            set { SetPropertyValue<string>(nameof(Walelekcja), ref fWalelekcja, value); }
        }

        decimal fWalelekcjaKurs;
        public decimal WalelekcjaKurs
        {
            get { return fWalelekcjaKurs; }
            set { SetPropertyValue<decimal>(nameof(WalelekcjaKurs), ref fWalelekcjaKurs, value); }
        }

        /// <summary>The contractor's parcels in the KEOS register of holders.</summary>
        [NonPersistent]
        public XPCollection<Allemex.Odpady.sPosiadaczeKEOS> Posiadacze2020 => new XPCollection<Allemex.Odpady.sPosiadaczeKEOS>(Session, new DevExpress.Data.Filtering.BinaryOperator("Kontrahent", this));

        /// <summary>Names of the fields of a contractor's description (PobierzOpisWybranychDanychZNazwa).</summary>
        public const string NAZWA_POLA_Kod = nameof(KodKontrahenta);
        /// <summary>
        /// nameof keeps the first two constants in step with the property names when those are
        /// renamed. The third is a literal that names no property of this class.
        /// </summary>
        public const string NAZWA_POLA_INFO = nameof(Dodatkowe);
        public const string NAZWA_POLA_PUNKT_PRZYJECIA = "PunktPrzyjecia";

        /// <summary>The contractor as the registry (BDO) knows it; null while it has no registry number.</summary>
        [NonPersistent]
        public Allemex.Odpady.xKontrahent_Obiekt Obiekt => string.IsNullOrEmpty(NumerRejestrowy_BDO) ? null : new Allemex.Odpady.xKontrahent_Obiekt(this);

        /// <summary>The sorting of the contractor lookups: by name.</summary>
        public static string DomyslneSortowanie(Session Sesja) => "Nazwa";

        /// <summary>The contractors the lookups list: the active ones (the unit Gmina does not divide the contractors).</summary>
        public static string Filtr(int Gmina) => "[Nieaktywny] = False";

        /// <summary>The registered office: street with numbers, then postcode and town.</summary>
        [NonPersistent]
        public string SiedzibaFirmy => string.Join(", ", new[] { PelnaUlica, ((KodPocztowy ?? "") + " " + (Miasto ?? "")).Trim() }.Where(t => !string.IsNullOrEmpty(t)));

        /// <summary>A new unit of work of the contractors' data, for looking contractors up afresh.</summary>
        public static UnitOfWork UtworzSesjePC() => new UnitOfWork(XpoDefault.DataLayer);
    }
}
