/*
 * Holds one contractor record (code, name, address, identity and tax numbers, contact and bank
 * data) and builds display strings from it: HTML blocks joined with <br>, text split by '|', and
 * print text split by CRLF. Most of these strings branch on NazwaParametru.NalezyOdmienic("KOD"),
 * NazwaParametru.NalezyZminicKolejnosc("A") and NazwaParametru.Lang(), so the same data can come
 * out in several layouts. Database work uses the Kntr_Karty and Kntr_Kontakty tables. The instance
 * members that query (PelneDaneHTML, PelneDaneHTML2, ZnajdzKontrahenta, Otworz) use the BazaDanych
 * connection, which the caller must assign first. ZapiszDoBazy, ZnajdzKod and ZnajdzId build their
 * own connections from a connection string. ZnajdzKontrahenta and ZapiszDoBazy both set the
 * private id, which links this object to its Kntr_Karty row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace Allemex.Kontrahenci
{
    /// <summary>
    /// Most property values live in the private fields at the end of the class. ZnajdzKontrahenta
    /// and ZapiszDoBazy read and write id directly, and ZnajdzKontrahenta sets it to 0 when no row
    /// matches.
    /// </summary>
    public class Kontrahent
    {
        /// <summary>
        /// Leaves every field at its default, so id is 0 and the strings are null. ZapiszDoBazy
        /// calls Nazwa.Trim(), so Nazwa must be set before saving or the save returns false.
        /// </summary>
        public Kontrahent()
        {
        }

        public Kontrahent(int _Id)
        {
        }

        /// <summary>
        /// Id w bazie danych
        /// </summary>
        public int Id
        {
            get {
                return id;
            }

            // The value set here picks the Kntr_Karty row that ZapiszDoBazy tries to update first,
            // and the KntrId whose contacts PelneDaneHTML and PelneDaneHTML2 read.
            set {
                id = value;
            }
        }

        /// <summary>
        /// Numer id grupy
        /// </summary>
        public int IdGrupy { get; set; }

        /// <summary>
        /// Szczegółowe określenie grupy, do której należy kontrahent
        /// </summary>
        public string NazwaGrupy
        {
            get { return nazwa_grupy; }
            set { nazwa_grupy = value; }
        }

        public override string ToString()
        {
            return "";
        }

        /// <summary>
        /// Kod kontrahenta
        /// </summary>
        public string KodKontrahenta
        {
            get {
                return kod_kontrahenta;
            }

            // An empty code tells ZapiszDoBazy to generate the next "Z" code, and the generated
            // code is written back through this setter.
            set {
                kod_kontrahenta = value;
            }
        }

        /// <summary>
        /// Nazwa pozycji
        /// </summary>
        public string Nazwa
        {
            get {
                return nazwa;
            }

            set {
                nazwa = value;
            }
        }

        /// <summary>
        /// Nazwa ulicy
        /// </summary>
        public string Ulica
        {
            get {
                return adres_ulica;
            }

            set {
                adres_ulica = value;
            }
        }

        /// <summary>
        /// Numer bloku lokalu
        /// </summary>
        public string NumerLokalu
        {
            get {
                return adres_numer_lokalu;
            }

            set {
                adres_numer_lokalu = value;
            }
        }

        /// <summary>
        /// Miasto
        /// </summary>
        public string Miasto
        {
            get {
                return adres_miasto;
            }

            // ZapiszDoBazy writes this one value to three columns: Miasto_Poczta, Miasto_Urzad and
            // Miasto_Nazwa.
            set {
                adres_miasto = value;
            }
        }

        /// <summary>
        /// Kod pocztowy
        /// </summary>
        public string KodPocztowy { get; set; }

        /// <summary>
        /// Województwo
        /// </summary>
        public string Wojewodztwo { get; set; }

        /// <summary>
        /// Gmina
        /// </summary>
        public string Gmina { get; set; }

        /// <summary>
        /// Miejsce przeznaczenia odpadów
        /// </summary>
        public string MiejscePrzeznaczeniaOdpadow { get; set; }

        /// <summary>
        /// UUID
        /// </summary>
        public string UUID { get; set; }

        /// <summary>
        /// Adres email
        /// </summary>
        public string AdresEmail { get; set; }

        /// <summary>
        /// Strona WWW
        /// </summary>
        public string StronaWWW { get; set; }

        /// <summary>
        /// Powiat
        /// </summary>
        public string Powiat { get; set; }

        /// <summary>
        /// Poczta
        /// </summary>
        public string Poczta { get; set; }

        /// <summary>
        /// Pełne dane HTML rozdzielone przez '&lt;br&gt;'
        /// </summary>
        public string PelneDaneHTML
        {
            // Runs two reads for the current id, then builds "code name<br>" followed by one
            // labelled number per contact row, each ending in <br>. For example, a single row with
            // column 5 equal to 1 and number 123 gives "K1 Firma<br>Tel:123<br>".
            get {
                // Any exception on the way, such as a null BazaDanych or a column 5 value that
                // Convert.ToInt32 rejects, makes the property return an empty string rather than
                // throw.
                try
                {
                    string wynik;
                    List<ListaKontaktow> lista_kontaktow = new List<ListaKontaktow>();
                    DataTable zapytanie_telefony = new DataTable();
                    SqlDataAdapter pobierz_telefony = new SqlDataAdapter
                    ("SELECT Tel_FaxNr FROM Kntr_Kontakty WHERE (KntrId =  " + id + ")", BazaDanych);
                    // The query puts id straight into the SQL text. SqlDataAdapter.Fill opens
                    // BazaDanych itself if it is closed and closes it again afterwards.
                    pobierz_telefony.Fill(zapytanie_telefony);

                    for (int i = 0; i < zapytanie_telefony.Rows.Count; i++)
                    {
                        lista_kontaktow.Add(new ListaKontaktow(zapytanie_telefony.Rows[i][0].ToString()));
                    }
                    // NumeryTelFax is reached through the type name, so it is shared state. Each
                    // read of this property replaces whatever any earlier read left there, for any
                    // contractor.
                    ListaKontaktow.NumeryTelFax = lista_kontaktow;

                    Kntr_KontaktyTableAdapter pobierzDaneLacznosciTableAdapter = new Kntr_KontaktyTableAdapter();
                    pobierzDaneLacznosciTableAdapter.Connection = BazaDanych;

                    // This fills the shared DaneFirmyTestowe.Kntr_Kontakty table. The rows
                    // formatted below come from the GetData result on the next line, not from that
                    // table.
                    pobierzDaneLacznosciTableAdapter.Fill(DaneFirmyTestowe.Kntr_Kontakty, id);
                    DataTable kontakty = pobierzDaneLacznosciTableAdapter.GetData(id);

                    // Przygotowanie numerów TelFax
                    wynik = KodKontrahenta + " " + Nazwa + "<br>";


                    // dodajemy numery telefonó lub fax jeśli istnieją
                    foreach (DataRow daneTelFax in kontakty.Rows)
                    {
                        // The type flag is column 5: exactly 1 gives the "Tel:" label, and any
                        // other number gives "Fax - ". A DBNull in this column throws, and the
                        // catch turns that into an empty result.
                        bool faxyestTelefon = (Convert.ToInt32(daneTelFax[5]) == 1 ? true : false);
                        if (faxyestTelefon == true) wynik += "Tel:";
                        else wynik += "Fax - ";
                        // Column 4 holds the number. Each entry ends with <br>, so the text always
                        // finishes with a break after the last contact, or after the name when
                        // there are no contacts.
                        wynik += daneTelFax[4] + "<br>";
                    }


                    return wynik;
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Pełne dane HTML rozdzielone przez '&lt;br&gt;'
        /// </summary>
        public string PelneDaneHTML2
        {
            // Runs the same two reads as PelneDaneHTML but puts the <br> before each contact
            // instead of after it. The result therefore has no trailing break: one phone row gives
            // "K1 Firma<br><br>Tel:123", and no rows gives "K1 Firma<br>".
            get {
                try
                {
                    string wynik;
                    List<ListaKontaktow> lista_kontaktow = new List<ListaKontaktow>();
                    DataTable zapytanie_telefony = new DataTable();
                    SqlDataAdapter pobierz_telefony = new SqlDataAdapter
                        ("SELECT Tel_FaxNr FROM Kntr_Kontakty WHERE (KntrId =  " + id + ")", BazaDanych);
                    pobierz_telefony.Fill(zapytanie_telefony);

                    for (int i = 0; i < zapytanie_telefony.Rows.Count; i++)
                    {
                        lista_kontaktow.Add(new ListaKontaktow(zapytanie_telefony.Rows[i][0].ToString()));
                    }
                    ListaKontaktow.NumeryTelFax = lista_kontaktow;

                    Kntr_KontaktyTableAdapter pobierzDaneLacznosciTableAdapter = new Kntr_KontaktyTableAdapter();
                    pobierzDaneLacznosciTableAdapter.Connection = BazaDanych;

                    pobierzDaneLacznosciTableAdapter.Fill(DaneFirmyTestowe.Kntr_Kontakty, id);
                    DataTable kontakty = pobierzDaneLacznosciTableAdapter.GetData(id);

                    // Przygotowanie numerów TelFax
                    wynik = KodKontrahenta + " " + Nazwa + "<br>";


                    // dodajemy numery telefonó lub fax jeśli istnieją
                    if (kontakty.Rows.Count > 0)
                    {
                        Boolean czyDoDodania = false;
                        foreach (DataRow daneTelFax in kontakty.Rows)
                        {
                            // Same flag rule as in PelneDaneHTML: column 5 equal to 1 means phone,
                            // and any other number means fax.
                            bool faxyestTelefon = (Convert.ToInt32(daneTelFax[5]) == 1 ? true : false);
                            if (faxyestTelefon == true)
                            {
                                wynik += "<br>Tel:";
                                czyDoDodania = true;
                            }
                            else
                            {
                                wynik += "<br>Fax - ";
                                czyDoDodania = true;
                            }
                            if (czyDoDodania == true)
                            {
                                // Column 4 is appended straight after the label, with nothing
                                // after it.
                                wynik += daneTelFax[4] ;
                            }
                        }

                    }


                    return wynik;
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        ///  Pełny adres
        /// </summary>
        public string PelnyAdres
        {
            // Always starts with "code name<br><br>", then adds one of four address layouts. The
            // layout is chosen by the two NazwaParametru checks and by whether Lang() returns 0.
            get {
                string wynik = "";

                // This first branch needs NalezyOdmienic("KOD") to be true and
                // NalezyZminicKolejnosc("A") to be false. Every other combination falls to the
                // else branch.
                if (NazwaParametru.NalezyOdmienic("KOD")&& !NazwaParametru.NalezyZminicKolejnosc("A"))
                {
                    // Przygotowanie nazwy kontrahenta
                    wynik = KodKontrahenta + " " + Nazwa + "<br><br>";


                    // Przygotowanie adresu

                    if (NazwaParametru.Lang() == 0)
                    {
                        // Lang 0 lists street, postcode with Poczta (not Miasto), Powiat and
                        // Wojewodztwo, each on its own line. For example, Polna 5, 12-345, B, P
                        // and W give "Polna 5<br>12-345 B<br>P<br> W<br>".
                        wynik += Ulica + " " + NumerLokalu +"<br>"+ KodPocztowy + " " + Poczta
                        + "<br>" + Powiat + "<br> " + Wojewodztwo + "<br>";
                    }
                    else
                    {
                        // For any other Lang value the postcode is wrapped in <b> tags and
                        // followed by two spaces before the city.
                        wynik += Ulica + " " + NumerLokalu + "<br>" + "<b>" + KodPocztowy + "</b> " + " " + Miasto + "<br>";
                    }

                    return wynik;
                }
                else
                {
                    // Przygotowanie nazwy kontrahenta
                    wynik = KodKontrahenta + " " + Nazwa + "<br><br>";


                    // Przygotowanie adresu
                    if (NazwaParametru.Lang() == 0)
                    {
                        // In this branch Lang 0 leaves out the street and number and shows only
                        // the postcode and city.
                        wynik += KodPocztowy +" "+ Miasto;
                        // Poczta is added only when it differs from the city and is not empty. For
                        // example, Miasto A and Poczta B give "12-345 A - Poczta B".
                        if (Miasto != Poczta && Poczta != "")
                        {
                            wynik += " - Poczta " + Poczta;
                        }
                    }
                    else
                    {
                        // Other Lang values add the street line first, then use the same postcode,
                        // city and Poczta rule as the Lang 0 case above.
                        wynik += Ulica + " " + NumerLokalu + "<br>" + KodPocztowy + " " + Miasto;
                        if (Miasto != Poczta && Poczta != "")
                        {
                            wynik += " - Poczta " + Poczta;
                        }
                    }

                    return wynik;
                }
            }
        }

        /// <summary>
        /// Pełne dane w postaci ciągu tekstu rozdzielonego '|'
        /// </summary>
        public string PelnyAdresLista
        {
            // Always starts with "code|name|", then appends address parts separated by '|'. Which
            // parts appear depends on the two NazwaParametru checks and on Lang().
            get {
                string wynik;
                // Przygotowanie nazwy kontrahenta
                wynik = KodKontrahenta + "|" + Nazwa + "|";

                // Order matters here: this branch handles NalezyZminicKolejnosc("A") false, the
                // next handles it true, and the final else covers NalezyOdmienic("KOD") being
                // false.
                if (NazwaParametru.NalezyOdmienic("KOD")&& !NazwaParametru.NalezyZminicKolejnosc("A"))
                {
                    if (NazwaParametru.Lang() == 0)
                    {
                        // The postcode is followed by " |", and Poczta stands in for the city. For
                        // example: "K1|Firma|Polna 5|12-345 |B|P|W".
                        wynik += Ulica + " " + NumerLokalu + "|" + KodPocztowy + " |" + Poczta
                        + "|" + Powiat + "|" + Wojewodztwo;
                    }
                    else if (NazwaParametru.Lang() == 1 | NazwaParametru.Lang() == 5) // Estonia
                    {
                        // Example: "K1|Firma|Polna 5|12-345 A".
                        wynik += Ulica + " " + NumerLokalu + "|" + KodPocztowy + " " + Miasto;
                    }
                    else // Niemcy i inne
                    {
                        // City comes before postcode, separated by a comma. For example:
                        // "K1|Firma|Polna 5|A, 12-345".
                        wynik += Ulica + " " + NumerLokalu + "|" + Miasto + ", " + KodPocztowy;
                    }
                }
                else if (NazwaParametru.NalezyOdmienic("KOD")&& NazwaParametru.NalezyZminicKolejnosc("A"))
                {
                    // Only Lang 0 adds anything in this branch. Any other Lang value returns just
                    // "code|name|".
                    if (NazwaParametru.Lang() == 0)
                    {
                        wynik += Ulica + " " + NumerLokalu ;

                        wynik +=  "|" + KodPocztowy + " " + Miasto;
                        // Unlike the other branches, this one appends Poczta after a bare '-' and
                        // does not check that Poczta is non-empty. Miasto A with Poczta B gives
                        // "...12-345 A-B".
                        if (Miasto != Poczta)
                        {
                            wynik = wynik + "-" + Poczta;
                        }
                    }
                }
                else
                {
                    // Przygotowanie adresu
                    if (NazwaParametru.Lang() == 0)
                    {
                        // Same layout as the matching PelnyAdres case, but without HTML: postcode
                        // and city only, plus " - Poczta X" when Poczta differs from the city and
                        // is not empty.
                        wynik += KodPocztowy + " " + Miasto;
                        if (Miasto != Poczta && Poczta != "")
                        {
                            wynik += " - Poczta " + Poczta;
                        }
                    }
                    else
                    {
                        wynik += Ulica + " " + NumerLokalu + "|" + KodPocztowy + " " + Miasto;
                        if (Miasto != Poczta && Poczta != "")
                        {
                            wynik = wynik + " - Poczta " + Poczta;
                        }
                    }

                    // Only the final branch returns here. The first two branches reach the shared
                    // return below.
                    return wynik;
                }
                return wynik;
            }
        }

        /// <summary>
        ///  Pełny adres - niezbędny tylko w estońskiej wersji
        /// </summary>
        public string PelnyAdresDruk
        {
            // Builds plain print text in which every line ends with CRLF, and the street line
            // keeps a trailing space before its CRLF.
            get {
                // For Lang 1, the name and the street share one line. For every other Lang, the
                // name gets a line of its own.
                if (NazwaParametru.Lang() == 1)
                {
                    return KodKontrahenta + "\r\n" + Nazwa + " " + Ulica + " " + NumerLokalu + " " + "\r\n"
                        + KodPocztowy + " " + Miasto + "\r\n";
                }
                else
                {
                    return KodKontrahenta + "\r\n" + Nazwa + "\r\n" + Ulica + " " + NumerLokalu + " " + "\r\n"
                        + KodPocztowy + " " + Miasto + "\r\n";
                }
            }
        }

        /// <summary>
        /// Numer PESEL i NIP
        /// </summary>
        public string PeselNip
        {
            // Returns an empty string only when both numbers are empty. Otherwise both labels are
            // printed even if one of them has no value: for example, NIP 123 with a null Pesel
            // gives "NIP: 123\r\nPESEL: " under Lang 0.
            get {
                // When Pesel is null, only NIP decides whether anything is printed.
                if (Pesel == null)
                {
                    if (string.IsNullOrEmpty(NIP))
                    {
                        return "";
                    }
                    else if (NazwaParametru.Lang() == 0)
                    {
                        // Lang 0 puts PESEL on a second line. Every other Lang keeps both on one
                        // line, separated by a space.
                        return "NIP: " + NIP + "\r\nPESEL: " + Pesel;
                    }
                    else
                    {
                        return "NIP: " + NIP + " PESEL: " + Pesel;
                    }
                }
                else
                {
                    // A null NIP counts as empty here.
                    if (string.IsNullOrEmpty(NIP) & Pesel.Equals(""))
                    {
                        return "";
                    }
                    else if (NazwaParametru.Lang() == 0)
                    {
                        return "NIP: " + NIP + "\r\nPESEL: " + Pesel;
                    }
                    else
                    {
                        return "NIP: " + NIP + " PESEL: " + Pesel;
                    }
                }
            }
        }

        /// <summary>
        /// Numer dowodu i REGON
        /// </summary>
        public string DowodRegon
        {
            // Returns an empty string only when both values are empty, and prints both labels
            // otherwise. Lang 0 splits the output over two lines, and other Lang values keep it on
            // one.
            get {
                // Same pattern as PeselNip: when DowodOsobisty is null, REGON alone decides, and a
                // null REGON counts as empty.
                if (DowodOsobisty == null)
                {
                    if (string.IsNullOrEmpty(REGON))
                    {
                        return "";
                    }
                    else if (NazwaParametru.Lang() == 0)
                    {
                        // The Lang 0 form adds an extra space after "REGON:", and DowodOsobisty is
                        // null here. REGON 123 therefore gives "Dowód: \r\nREGON:  123", with two
                        // spaces before the number.
                        return "Dowód: " + DowodOsobisty + "\r\nREGON: " + " " + REGON;
                    }
                    else
                    {
                        return "Dowód: " + DowodOsobisty + " REGON: " + REGON;
                    }
                }
                else
                {
                    // The single & evaluates both sides. That is harmless here because this branch
                    // already knows DowodOsobisty is not null.
                    if (string.IsNullOrEmpty(REGON) & DowodOsobisty.Equals(""))
                    {
                        return "";
                    }
                    else if (NazwaParametru.Lang() == 0)
                    {
                        return "Dowód: " + DowodOsobisty + "\r\nREGON: " + " " + REGON;
                    }
                    else
                    {
                        return "Dowód: " + DowodOsobisty + " REGON: " + REGON;
                    }
                }
            }
        }

        /// <summary>
        /// Pełne dane zawierające dwie linie 
        /// </summary>
        public string PelneDane
        {
            // The leading '|' and the "||" after the name leave empty fields. PelnyAdres is
            // embedded with its <br> markup, and NumerRejestrowy and DowodOsobisty are joined with
            // no separator. Null members join as empty text, as C# string concatenation treats
            // them, so the result looks like "|K1 Firma||<address>|tel: T  fax: F|RD|P|R|N".
            get {
                return "|" + KodKontrahenta + " " + Nazwa + "||" + PelnyAdres
                +"|" + "tel: " + Telefon + "  fax: " + Fax + "|" + NumerRejestrowy + DowodOsobisty + "|"+Pesel
                +"|"+REGON+"|" + NIP;
            }
        }

        /// <summary>
        ///  Numer rejestrowy
        /// </summary>
        public string NumerRejestrowy
        {
            get { return numer_rejestrowy; }
            set { numer_rejestrowy = value; }
        }

        /// <summary>
        /// Dowód osobisty
        /// </summary>
        public string DowodOsobisty
        {
            get { return dowod_osobisty; }
            set { dowod_osobisty = value; }
        }

        /// <summary>
        /// Pesel
        /// </summary>
        public string Pesel
        {
            get { return pesel; }
            set { pesel = value; }
        }

        /// <summary>
        /// Numer Identyfikacyjny Podatnika
        /// </summary>
        public string NIP
        {
            get { return nip; }
            set { nip = value; }
        }

        /// <summary>
        /// Numer Identyfikacyjny REGON
        /// </summary>
        public string REGON
        {
            get { return regon; }
            set { regon = value; }
        }

        /// <summary>
        /// Telefon
        /// </summary>
        public string Telefon
        {
            get { return telefon; }
            set { telefon = value; }
        }

        /// <summary>
        /// Fax
        /// </summary>
        public string Fax
        {
            get { return fax; }
            set { fax = value; }
        }

        /// <summary>
        /// Typ
        /// </summary>
        public int Typ
        {
            get { return typ; }
            set { typ = value; }
        }

        /// <summary>
        /// Rodzaj
        /// </summary>
        public int Rodzaj
        {
            get { return rodzaj; }
            set { rodzaj = value; }
        }

        /// <summary>
        /// Rodzaj tekstowo
        /// </summary>
        public string RodzajOpis
        {
            // Maps the stored rodzaj number to a fixed Polish label.
            get {
                switch (rodzaj)
                {
                    case 0:
                        return "Bez określenia rodzaju";
                    case 1:
                        return "Rolnik ryczałtowy";
                    case 2:
                        return "Podmiot gospodarczny";
                    case 3:
                        return "Inne";
                    // Any number outside 0 to 3, negatives included, gets the same label as 0.
                    default:
                        return "Bez określenia rodzaju";
                }
            }
        }

        /// <summary>
        /// PoziomCen
        /// </summary>
        public int PoziomCen
        {
            get { return poziom_cen; }
            set { poziom_cen = value; }
        }

        /// <summary>
        /// Dodatkowe informacje
        /// </summary>
        public string Dodatkowe
        {
            get { return dodatkowe; }
            set { dodatkowe = value; }
        }

        /// <summary>
        /// Notatka
        /// </summary>
        public string Notatka
        {
            get { return notatka; }
            set { notatka = value; }
        }

        /// <summary>
        /// Nazwa banku
        /// </summary>
        public string NazwaBanku
        {
            get { return nazwa_banku; }
            set { nazwa_banku = value; }
        }

        /// <summary>
        /// Numer konta
        /// </summary>
        public string NumerKonta
        {
            get { return numer_konta; }
            set { numer_konta = value; }
        }

        /// <summary>
        /// Połączenie z bazą danych
        /// </summary>
        [XmlIgnore]
        public SqlConnection BazaDanych;

        /// <summary>
        /// Otwieranie kontrahenta w przypadku gdy to jest żądane.
        /// Jeśli nie wpisano danych w żadną z proponowanych pozycji
        /// wtedy nie otwierany jest Dialog.
        /// </summary>
        /// <param name="szukany_tekst">Numer/kod kontrahenta lub nazwa firmy. sama nazwa ulicy lub miasta nie wystarczy, należy podać nazwę firmy.</param>
        public void ZnajdzKontrahenta(string szukany_tekst)
        {
            // Turns search text into an id in four steps. First it picks a query and value from
            // the form of the text. If that finds nothing, it retries with a name substring. Then
            // zero matches set id to 0, one match takes that row's Id, and several matches open a
            // choice dialog. Any exception is swallowed, leaving id as it was at that moment.
            try
            {
                string polecenie_sql;
                string wartosc;
                int index;

                // Text that is empty or only whitespace returns without touching id. A null
                // argument throws here, and the catch swallows it.
                if (szukany_tekst.Trim().Equals(""))
                {
                    return;
                }

                // The "column=value" form. The trimmed left part becomes a bracketed column name,
                // with ']' doubled inside the brackets, and the value is matched as a prefix. For
                // example, "Nazwa=Ab" searches [Nazwa] LIKE 'Ab%'.
                if (szukany_tekst.Contains("="))
                {
                    string[] szukany_tekst_tablica;
                    szukany_tekst_tablica = (szukany_tekst.Trim()).Split('=');
                    // An empty right side stops the search. Any text after a second '=' is dropped
                    // by the split, and the value keeps the spaces it had after the '=' character.
                    if (szukany_tekst_tablica[1].Trim().Equals(""))
                    {
                        return;

                    }
                    else
                    {
                        polecenie_sql = @"SELECT Id FROM Kntr_Karty WHERE [" + 
                            szukany_tekst_tablica[0].Trim().Replace("]", "]]") + "]  Like @wartosc + '%'";
                        wartosc = szukany_tekst_tablica[1];
                    }


                }
                else if (szukany_tekst.Trim().Split('-').Length == 2)
                {
                    string[] kod_okres = new string[] { szukany_tekst, "" };
                    // Text containing exactly one '-' is treated as a code prefix that must be
                    // followed by M or m. For example, "K1-2" matches Kod_Opk LIKE 'K1-2M%' or
                    // 'K1-2m%'.
                    polecenie_sql = @"SELECT Id FROM Kntr_Karty WHERE (Kod_Opk LIKE @wartosc + 'M%' OR Kod_Opk LIKE @wartosc + 'm%')";
                    wartosc = kod_okres[0];
                }
                else if ((index = szukany_tekst.IndexOf("*")) != -1)
                {
                    // With a '*', only the text after the first '*' is used, as a substring of
                    // Nazwa. For example, "ab*cd" searches Nazwa LIKE '%cd%'.
                    polecenie_sql = @"SELECT Id FROM Kntr_Karty WHERE Nazwa LIKE '%' + @wartosc + '%'";
                    // The length is the count of characters after the '*'. In "ab*cd" the index is
                    // 2 and the length is 5 − 2 − 1 = 2, which gives "cd".
                    wartosc = szukany_tekst.Substring(index + 1, szukany_tekst.Count() - index-1);
                }
                else
                {
                    // Plain text is matched against Kod_Opk with LIKE, so any % or _ the user
                    // types act as wildcards.
                    polecenie_sql = @"SELECT Id FROM Kntr_Karty WHERE Kod_Opk LIKE @wartosc";
                    wartosc = szukany_tekst;
                }

                DataTable dane_szukaj = new DataTable();

                // With no connection, the table stays empty and the switch below sets id to 0.
                if (BazaDanych != null)
                {
                    // Wyszukujemy podane dane po kodzie
                    SqlDataAdapter szukaj = new SqlDataAdapter(polecenie_sql, BazaDanych);
                    // The value always goes in as a parameter. Only the column name in the
                    // "column=value" form is put into the SQL text.
                    szukaj.SelectCommand.Parameters.AddWithValue("@wartosc", wartosc);
                    szukaj.Fill(dane_szukaj);
                    // Jeśli nie uda się znaleźć kodu to szukamy w nazwie
                    if (dane_szukaj.Rows.Count == 0)
                    {
                        // The fallback searches Nazwa for the full original text, not the value
                        // picked above. "Nazwa=X" with no prefix match is therefore retried as
                        // '%Nazwa=X%'.
                        polecenie_sql = @"SELECT Id FROM Kntr_Karty WHERE Nazwa LIKE '%' + @wartosc + '%'";
                        szukaj = new SqlDataAdapter(polecenie_sql, BazaDanych);
                        // The retry fills the same table, which is still empty at this point, so
                        // its rows alone decide the switch below.
                        szukaj.SelectCommand.Parameters.AddWithValue("@wartosc", szukany_tekst);
                        szukaj.Fill(dane_szukaj);
                    }
                }

                // The number of matching rows decides the outcome. Zero rows clear id, one row
                // takes its Id, and more rows hand the choice to the user.
                switch (dane_szukaj.Rows.Count)
                {
                    // Nie znaleziono kontrahenta o podanej nazwie
                    case 0:
                        //Nie przypisujemy nowego kontrahenta !!!!
                        id = 0;
                        break;
                    // Znaleziono jeden pasujący wpis
                    case 1:
                        //Przypisujemy pasujący wpis
                        id = Convert.ToInt32(dane_szukaj.Rows[0][0]);
                        // Column 0 is the Id selected by every query above.
                        break;
                    // Znaleziono więcej niż jeden pasujący wpis
                    default:
                        // Pokazujemu okno wyboru
                        Dialogi.DialogKontrWybor okno_wyboru = new Dialogi.DialogKontrWybor(dane_szukaj, BazaDanych);
                        // The dialog is modal, so this waits until the user closes it.
                        okno_wyboru.ShowDialog();
                        // A result of 0 from the choice dialog leads to the search dialog below.
                        id = Convert.ToInt32(okno_wyboru.Id);
                        if (id == 0)
                        {
                            //Pokazujemy okno wyszukiwania
                            Dialogi.DialogKontrSzukaj okno_wyszukaj = new Dialogi.DialogKontrSzukaj();
                            okno_wyszukaj.BazaDanych = BazaDanych;
                            // The search dialog gets the same connection and starts with the
                            // user's original text already typed in.
                            okno_wyszukaj.textEdit1.Text = szukany_tekst;
                            okno_wyszukaj.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        public bool Weryfikuj
        {
            get { return weryfikuj; }
            set { weryfikuj = value; }
        }

        /// <summary>
        /// When true, ZapiszDoBazy replaces a code already used by another row with a newly
        /// generated Z code instead of returning false.
        /// </summary>
        public bool PomijajIstniejacych { get; set; }

        /// <summary>
        /// Otwiera Dialog umożliwiający edycję danych kontrahenta
        /// </summary>
        public void Otworz()
        {
            // Passes this object and its connection to the edit dialog, and blocks until the
            // dialog closes.
            Allemex.Kontrahenci.Dialogi.DialogKoktrahenta NoweDane = new Allemex.Kontrahenci.Dialogi.DialogKoktrahenta(this,BazaDanych);
            NoweDane.ShowDialog();
        }

        /// <summary>
        /// Metoda zapisuje Kontrahenta w bazie danych
        /// </summary>
        /// <param name="kontrahent"> zmienna klasy Kontrahent[Allemex.Kontrahenci]</param>
        /// <param name="baza"> łańcuch połączenia z bazą SQL </param>
        /// <returns></returns>
        public static bool ZapiszDoBazy(Kontrahent kontrahent, string baza)
        {
            // Works in four steps. It checks that the code is not used by another row, generates a
            // "Z" code when the code is empty, updates the row with the contractor's id, and
            // inserts a new row with a fresh Id when no row was updated. The using block disposes
            // the connection on every path, including an early return or an exception.
            try
            {
                using (SqlConnection bazadanych = new SqlConnection(baza))
                {
                    bazadanych.Open();

                    SqlCommand zapytanie_zapisz = bazadanych.CreateCommand();
                #region KodKontrahenta
                // Ustalenie kodu kontrahenta
                    zapytanie_zapisz.CommandText = "SELECT Id FROM Kntr_Karty WHERE Kod_Opk = @Kod_Opk AND Id<>" + kontrahent.id;
                    // A null code is checked as "". Rows with the contractor's own id are
                    // excluded, so re-saving an unchanged code does not count as a clash.
                    zapytanie_zapisz.Parameters.AddWithValue("@Kod_Opk", kontrahent.KodKontrahenta ?? "");
                    object id_ = zapytanie_zapisz.ExecuteScalar();

                    // A clash needs another row with this code and a non-empty code. Depending on
                    // PomijajIstniejacych, the code is then either cleared so that a new one is
                    // generated, or the save stops with false.
                    if ((id_ != null) && !(kontrahent.KodKontrahenta == ""))
                    {
                        if (kontrahent.PomijajIstniejacych == true)
                        {
                            // Clearing the code here sends execution into the code generation just
                            // below.
                            kontrahent.KodKontrahenta = "";
                        }
                        else
                        {
                            return false;
                        } 
                    }
                    // This also runs after the clash handling above has cleared the code.
                    if (kontrahent.KodKontrahenta == "")
                    {
                        zapytanie_zapisz.CommandText = "SELECT Top 1 Kod_Opk From Kntr_Karty Where Kod_Opk Like 'Z%' Order By Kod_Opk Desc";
                        object kod_ = zapytanie_zapisz.ExecuteScalar();

                        if ((kod_ == null))
                        {
                            // No existing code starts with 'Z', so numbering begins at Z1.
                            kontrahent.KodKontrahenta = "Z1";
                        }
                        else
                        {
                            // Takes the text between the first and second 'Z'; for example, "Z41"
                            // gives 41 and the new code "Z42". A non-numeric remainder throws, and
                            // the catch then reports failure.
                            int nowy_kod = Convert.ToInt32(kod_.ToString().Split('Z')[1]);
                            kontrahent.KodKontrahenta = "Z" + (nowy_kod + 1);
                        }
                    }
                #endregion

                // Zapisujemy dane
                    zapytanie_zapisz.Parameters.Clear();
                    // Every column is set from the object on each save, and the server stamps
                    // LastDataAktualizacji with getdate(). The WHERE clause uses @Id, which holds
                    // the current id.
                    zapytanie_zapisz.CommandText = @"UPDATE Kntr_Karty SET " +
                    @"Nazwa= @Nazwa, Kod_Opk= @Kod_Opk, Miasto_Poczta= @Miasto_Poczta,     Miasto_Urzad=@Miasto_Urzad, Gmina= @Gmina, Powiat= @Powiat, Wojewodztwo = @Wojewodztwo, MiejscePrzeznaczeniaOdpadow = @MiejscePrzeznaczeniaOdpadow,Miasto_Nazwa = @Miasto_Nazwa,Miasto_Dzielnica = @Miasto_Dzielnica,Miasto_Ulica = @Miasto_Ulica,Miasto_NrDomu = @Miasto_NrDomu,Miasto_NrLokalu = @Miasto_NrLokalu,Miasto_KodPocztowy = @Miasto_KodPocztowy,Miasto_NrTelFax = @Miasto_NrTelFax,Miasto_Mail = @Miasto_Mail,Miasto_Www = @Miasto_Www,Nr_Regon = @Nr_Regon,Nr_Pesel = @Nr_Pesel,NrDowodu = @NrDowodu,Nr_Nip = @Nr_Nip,NrWpisuDzialalnosci = @NrWpisuDzialalnosci,DodatkowaId = @DodatkowaId,GrupaKontrId = @GrupaKontrId,Account_id = @Account_id,Rynek = @Rynek,PoziomID = @PoziomID,IdBank = @IdBank,IdRabatu = @IdRabatu,FirmaWymarla = @FirmaWymarla,LastDataAktualizacji = getdate(),Uwaga = @Uwaga "+
                       @"WHERE Id = @Id ;";
                    
                    // The parameters are declared with explicit types and filled below. The INSERT
                    // further down reuses this same collection, so both statements send identical
                    // values.
                    zapytanie_zapisz.Parameters.Add("@Id", SqlDbType.Int);
                    zapytanie_zapisz.Parameters.Add("@Nazwa", SqlDbType.VarChar);
                    zapytanie_zapisz.Parameters.Add("@Kod_Opk", SqlDbType.VarChar);
                    zapytanie_zapisz.Parameters.Add("@Miasto_Poczta", SqlDbType.VarChar);
                    zapytanie_zapisz.Parameters.Add("@Miasto_Urzad", SqlDbType.VarChar);
                    zapytanie_zapisz.Parameters.Add("@Gmina", SqlDbType.VarChar);
                    zapytanie_zapisz.Parameters.Add("@Powiat", SqlDbType.VarChar);
                    zapytanie_zapisz.Parameters.Add("@Wojewodztwo", SqlDbType.VarChar);
                    zapytanie_zapisz.Parameters.Add("@MiejscePrzeznaczeniaOdpadow", SqlDbType.VarChar);
                    
                    zapytanie_zapisz.Parameters.Add("@Miasto_Nazwa", SqlDbType.VarChar);
                    zapytanie_zapisz.Parameters.Add("@Miasto_Dzielnica", SqlDbType.VarChar);
                    zapytanie_zapisz.Parameters.Add("@Miasto_Ulica", SqlDbType.VarChar);
                    zapytanie_zapisz.Parameters.Add("@Miasto_NrDomu", SqlDbType.VarChar);
                    zapytanie_zapisz.Parameters.Add("@Miasto_NrLokalu", SqlDbType.VarChar);
                    zapytanie_zapisz.Parameters.Add("@Miasto_KodPocztowy", SqlDbType.VarChar);
                    zapytanie_zapisz.Parameters.Add("@Miasto_NrTelFax", SqlDbType.VarChar);
                    zapytanie_zapisz.Parameters.Add("@Miasto_Mail", SqlDbType.VarChar);
                    zapytanie_zapisz.Parameters.Add("@Miasto_Www", SqlDbType.VarChar);
                    zapytanie_zapisz.Parameters.Add("@Nr_Regon", SqlDbType.VarChar);
                    zapytanie_zapisz.Parameters.Add("@Nr_Pesel", SqlDbType.VarChar);
                    zapytanie_zapisz.Parameters.Add("@NrDowodu", SqlDbType.VarChar);
                    zapytanie_zapisz.Parameters.Add("@Nr_Nip", SqlDbType.VarChar);
                    zapytanie_zapisz.Parameters.Add("@NrWpisuDzialalnosci", SqlDbType.VarChar);
                    zapytanie_zapisz.Parameters.Add("@DodatkowaId", SqlDbType.Int);
                    zapytanie_zapisz.Parameters.Add("@GrupaKontrId", SqlDbType.Int);
                    zapytanie_zapisz.Parameters.Add("@Account_id", SqlDbType.VarChar);
                    zapytanie_zapisz.Parameters.Add("@Rynek", SqlDbType.Int);
                    zapytanie_zapisz.Parameters.Add("@PoziomID", SqlDbType.VarChar);
                    zapytanie_zapisz.Parameters.Add("@IdBank", SqlDbType.Int);
                    zapytanie_zapisz.Parameters.Add("@IdRabatu", SqlDbType.Int);
                    zapytanie_zapisz.Parameters.Add("@FirmaWymarla", SqlDbType.Bit);
                    zapytanie_zapisz.Parameters.Add("@Uwaga", SqlDbType.Text);
                    
                    // A new contractor still has id 0, so the UPDATE normally affects no rows and
                    // the INSERT path runs.
                    zapytanie_zapisz.Parameters["@Id"].Value = kontrahent.id;
                    // A blank name is stored as "-".
                    zapytanie_zapisz.Parameters["@Nazwa"].Value = (kontrahent.Nazwa.Trim().Equals("") ? "-" : kontrahent.Nazwa);
                    zapytanie_zapisz.Parameters["@Kod_Opk"].Value = kontrahent.KodKontrahenta;
                    // Miasto fills Miasto_Poczta, Miasto_Urzad and Miasto_Nazwa. The Poczta
                    // property is not written anywhere in this method.
                    zapytanie_zapisz.Parameters["@Miasto_Poczta"].Value = kontrahent.Miasto;
                    zapytanie_zapisz.Parameters["@Miasto_Urzad"].Value = kontrahent.Miasto;
                    zapytanie_zapisz.Parameters["@Miasto_Nazwa"].Value = kontrahent.Miasto;
                    zapytanie_zapisz.Parameters["@Gmina"].Value = kontrahent.Gmina ?? "";
                    zapytanie_zapisz.Parameters["@Powiat"].Value = kontrahent.Powiat;
                    zapytanie_zapisz.Parameters["@Wojewodztwo"].Value = kontrahent.Wojewodztwo;
                    zapytanie_zapisz.Parameters["@MiejscePrzeznaczeniaOdpadow"].Value = kontrahent.MiejscePrzeznaczeniaOdpadow;

                    zapytanie_zapisz.Parameters["@Miasto_Dzielnica"].Value = "";
                    zapytanie_zapisz.Parameters["@Miasto_Ulica"].Value = kontrahent.Ulica ?? "";
                    zapytanie_zapisz.Parameters["@Miasto_NrDomu"].Value = kontrahent.NumerLokalu ?? "";
                    // NumerLokalu fills both Miasto_NrDomu and Miasto_NrLokalu, and
                    // Miasto_Dzielnica is always saved empty.
                    zapytanie_zapisz.Parameters["@Miasto_NrLokalu"].Value = kontrahent.NumerLokalu ?? "";
                    zapytanie_zapisz.Parameters["@Miasto_KodPocztowy"].Value = kontrahent.KodPocztowy;
                    // Phone and fax are joined with '|' and end with a trailing '|'. T and F give
                    // "T|F|", and two null values give "||".
                    zapytanie_zapisz.Parameters["@Miasto_NrTelFax"].Value = kontrahent.Telefon+"|"+kontrahent.Fax+"|";
                    zapytanie_zapisz.Parameters["@Miasto_Mail"].Value = kontrahent.AdresEmail;
                    zapytanie_zapisz.Parameters["@Miasto_Www"].Value = kontrahent.StronaWWW;
                    zapytanie_zapisz.Parameters["@Nr_Regon"].Value = kontrahent.REGON;
                    zapytanie_zapisz.Parameters["@Nr_Pesel"].Value = kontrahent.Pesel ?? "";
                    zapytanie_zapisz.Parameters["@NrDowodu"].Value = kontrahent.DowodOsobisty ?? "";
                    zapytanie_zapisz.Parameters["@Nr_Nip"].Value = kontrahent.NIP;
                    // NrWpisuDzialalnosci receives NumerRejestrowy.
                    zapytanie_zapisz.Parameters["@NrWpisuDzialalnosci"].Value = kontrahent.NumerRejestrowy ?? "";
                    // Typ goes to DodatkowaId, IdGrupy to GrupaKontrId, Rodzaj to Rynek and
                    // PoziomCen to PoziomID.
                    zapytanie_zapisz.Parameters["@DodatkowaId"].Value = kontrahent.Typ;
                    zapytanie_zapisz.Parameters["@GrupaKontrId"].Value = kontrahent.IdGrupy;
                    // Account_id, IdBank, IdRabatu and FirmaWymarla are written as fixed values on
                    // every save, whatever the row held before.
                    zapytanie_zapisz.Parameters["@Account_id"].Value = "111";
                    zapytanie_zapisz.Parameters["@Rynek"].Value = kontrahent.Rodzaj;
                    zapytanie_zapisz.Parameters["@PoziomID"].Value = kontrahent.PoziomCen;
                    zapytanie_zapisz.Parameters["@IdBank"].Value = 0;
                    zapytanie_zapisz.Parameters["@IdRabatu"].Value = 0;
                    zapytanie_zapisz.Parameters["@FirmaWymarla"].Value = false;
                    zapytanie_zapisz.Parameters["@Uwaga"].Value = kontrahent.Notatka;

                    // IsNullable does not change what is sent; the values set above go through as
                    // they are.
                    if ((kontrahent.Ulica ?? "").Trim().Equals(""))
                        zapytanie_zapisz.Parameters["@Miasto_Dzielnica"].IsNullable = true;
                    if ((kontrahent.NumerLokalu ?? "").Trim().Equals(""))
                        zapytanie_zapisz.Parameters["@Miasto_NrLokalu"].IsNullable = true;
                    if ((kontrahent.Gmina ?? "").Trim().Equals(""))
                        zapytanie_zapisz.Parameters["@Miasto_Www"].IsNullable = true;
                    if ((kontrahent.Pesel ?? "").Trim().Equals(""))
                        zapytanie_zapisz.Parameters["@Nr_Pesel"].IsNullable = true;
                    if ((kontrahent.DowodOsobisty ?? "").Trim().Equals(""))
                        zapytanie_zapisz.Parameters["@NrDowodu"].IsNullable = true;

                    // Zero affected rows means no Kntr_Karty row has this Id. The new Id comes
                    // from DaneFirmyTestowe.NewCode("Kode") and goes into the @Id parameter, which
                    // the INSERT then uses.
                    if (zapytanie_zapisz.ExecuteNonQuery() == 0)
                    {
                        // The result is converted to int below, so NewCode must return something
                        // Convert.ToInt32 accepts, or the save returns false.
                        zapytanie_zapisz.Parameters["@Id"].Value = DaneFirmyTestowe.NewCode("Kode");
                        zapytanie_zapisz.CommandText = "INSERT INTO Kntr_Karty(Id, Nazwa, Kod_Opk, Miasto_Poczta,"+
                        "Miasto_Urzad, Gmina, Powiat, Wojewodztwo, MiejscePrzeznaczeniaOdpadow," +
                        "Miasto_Nazwa,Miasto_Dzielnica,Miasto_Ulica,Miasto_NrDomu,Miasto_NrLokalu," +
                        "Miasto_KodPocztowy,Miasto_NrTelFax,Miasto_Mail,Miasto_Www,Nr_Regon,Nr_Pesel," +
                        "NrDowodu,Nr_Nip,NrWpisuDzialalnosci,DodatkowaId,GrupaKontrId,Account_id,Rynek," +
                        "PoziomID,IdBank,IdRabatu,FirmaWymarla,LastDataAktualizacji,Uwaga"+
                        ") VALUES (@Id, @Nazwa, @Kod_Opk, @Miasto_Poczta," +
                        "@Miasto_Urzad, @Gmina, @Powiat, @Wojewodztwo, @MiejscePrzeznaczeniaOdpadow," +
                        "@Miasto_Nazwa, @Miasto_Dzielnica, @Miasto_Ulica, @Miasto_NrDomu, @Miasto_NrLokalu," +
                        "@Miasto_KodPocztowy, @Miasto_NrTelFax, @Miasto_Mail, @Miasto_Www, @Nr_Regon, @Nr_Pesel," +
                        "@NrDowodu, @Nr_Nip, @NrWpisuDzialalnosci, @DodatkowaId, @GrupaKontrId, @Account_id, @Rynek," +
                        "@PoziomID, @IdBank, @IdRabatu, @FirmaWymarla,getdate() , @Uwaga)";
                        zapytanie_zapisz.ExecuteNonQuery();
                    }
                    // After an UPDATE this keeps the same id. After an INSERT it becomes the Id
                    // that NewCode supplied, so later saves update that row.
                    kontrahent.id = Convert.ToInt32 (zapytanie_zapisz.Parameters["@Id"].Value);
                }
            }
            catch (Exception)
            {
                return false;
            }
            // False comes from an exception or from a code clash with PomijajIstniejacych off.
            return true;
        }

        /// <summary>
        /// Opens its own connection and returns the Id of the first row whose Kod_Opk equals Kod
        /// exactly, or -1 when none does. Errors reach the caller rather than being swallowed.
        /// </summary>
        public static int ZnajdzKod(string Kod)
        {
            int wynik;
            // Uses the "FK" connection string only. Unlike Zapisz, there is no fallback to "BD".
            SqlConnection BazaDanych = new SqlConnection(Baza.wPolaczenia("FK"));//Połączenie z bazą danych SQL
            SqlCommand znajdz_kod = BazaDanych.CreateCommand();
            // A null Kod is searched as "". Only the Id column of the row is read below.
            znajdz_kod.CommandText = "SELECT TOP 1 * FROM Kntr_Karty WHERE Kod_Opk = @Kod";
            znajdz_kod.Parameters.AddWithValue("@Kod", Kod ?? "");

            try
            {
                BazaDanych.Open();
                SqlDataReader odczyt = znajdz_kod.ExecuteReader();

                // Read() returns false when nothing matches.
                if (odczyt.Read())
                {
                    wynik = Convert.ToInt32(odczyt["Id"]);
                }
                else
                {
                    // -1 means not found here. ZnajdzId uses 0 for the same case.
                    wynik = -1;
                }
                odczyt.Dispose();
                BazaDanych.Close();
                return wynik;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on every path, including after the Close in the try block. Closing a
                // connection that is already closed does nothing.
                BazaDanych.Close();
            }
        }

        /// <summary>
        /// Funkcja zwracająca Id kontrahenta po podaniu kodu tekstowego
        /// </summary>
        /// <param name="NazwaKontrahenta"></param>
        /// <returns></returns>
        public static int ZnajdzId(string NazwaKontrahenta)
        {
            int wynik;
            // połączenie klasy kontrahent z bazą danych

            SqlConnection BazaDanych = new SqlConnection(Baza.wPolaczenia("FK"));//Połączenie z bazą danych SQL
            SqlCommand znajdz_o_nr = BazaDanych.CreateCommand();

            try
            {
                // pobranie numeru Id kontrahenta - Z
                BazaDanych.Open();
                // Despite the parameter's name, the argument is compared for equality with
                // Kod_Opk, not with a name. A null argument is searched as "".
                znajdz_o_nr.CommandText = "SELECT TOP 1 Id FROM Kntr_Karty WHERE Kod_Opk = @Kod";
                znajdz_o_nr.Parameters.AddWithValue("@Kod", NazwaKontrahenta ?? "");
                object znaleziony = znajdz_o_nr.ExecuteScalar();
                if (znaleziony == null)
                {
                    // ExecuteScalar returns null when there is no row, and this method reports
                    // that as 0. ZnajdzKod reports the same case as -1.
                    wynik = 0;
                }
                else
                {
                    wynik = Convert.ToInt32(znaleziony);
                }
                BazaDanych.Close();
                return wynik;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                BazaDanych.Close();
            }

        }

        /// <summary>
        /// Metoda do seryjnego wywoływania funkcji ZapiszDoBazy, u użytkownika należy używać funkcji ZapiszDoBazy, bez parametrów. 
        /// </summary>
        /// <returns></returns>
        public bool Zapisz()
        {
            // Saves this object and returns ZapiszDoBazy's result. On success, id holds the saved
            // row's Id afterwards.
            string baza;
            try
            {
                // Prefers the "FK" connection string.
                baza = Baza.wPolaczenia("FK");
            }
            catch (Exception)
            {
                // Used only when looking up "FK" throws.
                baza = Baza.wPolaczenia("BD");
            }
            // All database work and error handling happen in ZapiszDoBazy, which returns false
            // instead of throwing.
            return ZapiszDoBazy(this,baza);
        }

        public int SprawdzKontrahenta()
        {
            return 0;
        }

        /// <summary>
        /// Stays 0 for a contractor that is new or was not found. ZapiszDoBazy relies on that to
        /// take the INSERT path.
        /// </summary>
        int id;
        string nazwa_grupy;
        bool nowy;
        string kod_kontrahenta
;        string nazwa;
        string adres_ulica;
        string adres_numer_lokalu;
        string adres_miasto;
        string dowod_osobisty;
        string pesel;
        string nip;
        string regon;
        string telefon;
        string fax;
        int typ;
        int rodzaj;
        string numer_rejestrowy;
        int poziom_cen;
        string dodatkowe;
        string notatka;
        string nazwa_banku;
        string numer_konta;
        bool weryfikuj;
    }
}
