/*
 * Sends receipts, a daily report and session commands to a fiscal printer over a serial link, but
 * only when the loaded configuration names the ELZAB model. DrukarkaFiskalna is a thin front that
 * reloads Konfiguracja on every call and forwards to DrukarkaFiskalna_ELZAB. That class keeps one
 * static SerialPort and one static reply string, kom, shared by all its methods. port_DataReceived
 * overwrites kom with each incoming frame, while the command methods block on BytesToRead or on
 * kom to pace the exchange. A receipt runs in a fixed order: PoczatekParagonu, PozycjaParagonu for
 * each item, SumaParagonu, then ZakonczenieParagonu, after which kom decides the message shown.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Allemex.Fiskalna;
using System.Security.Cryptography.X509Certificates;
using System.IO.Ports;

namespace Allemex.Dodatki.DrukarkaFiskalna
{
    /// <summary>
    /// Each method creates and loads a new Konfiguracja, so a changed printer model is seen on the
    /// next call; if loading fails or the model is not "ELZAB", the call does nothing.
    /// </summary>
    public class DrukarkaFiskalna
    {
        /// <summary>
        /// Runs the full receipt sequence in DrukujParagon, which opens and closes the port itself.
        /// </summary>
        public static void Drukuj_ParagonOdpady(Paragon_ViewModel dokument)
        {
            Konfiguracja konfiguracja = new Konfiguracja();
            if (konfiguracja.Load())
            {
                if (konfiguracja.drukarka_fiskalna_model == "ELZAB")
                {
                    DrukarkaFiskalna_ELZAB.DrukujParagon(dokument);
                }
            }
        }


        public static void Drukuj_RaportDobowy()
        {
            Konfiguracja konfiguracja = new Konfiguracja();
            if (konfiguracja.Load())
            {
                if (konfiguracja.drukarka_fiskalna_model == "ELZAB")
                {
                    DrukarkaFiskalna_ELZAB.RaportDobowy();
                }
            }
        }

        /// <summary>
        /// Forwards to Drukuj, which only applies the port settings and returns without opening the
        /// port or writing to it.
        /// </summary>
        public static void Drukuj_ParagonCzesci(Paragon_ViewModel dokument)
        {
            Konfiguracja konfiguracja = new Konfiguracja();
            if (konfiguracja.Load())
            {
                if (konfiguracja.drukarka_fiskalna_model == "ELZAB")
                {
                    DrukarkaFiskalna_ELZAB.Drukuj(dokument);
                }
            }
        }

        /// <summary>
        /// Forwards to Rozlacz, which opens the port itself and closes it at the end.
        /// </summary>
        public static void Anuluj()
        {
            Konfiguracja konfiguracja = new Konfiguracja();
            if (konfiguracja.Load())
            {
                if (konfiguracja.drukarka_fiskalna_model == "ELZAB")
                {
                    DrukarkaFiskalna_ELZAB.Rozlacz();
                }
            }
        }
    }

    partial class DrukarkaFiskalna_ELZAB
    {
        /// <summary>
        /// Shared by every method of the class; the port name and speed come from Konfiguracja and
        /// are re-applied before each receipt.
        /// </summary>
        public static SerialPort Port = new SerialPort();

        /// <summary>
        /// Holds the latest raw reply written by port_DataReceived; callers clear it before sending
        /// so a wait on kom ends only on a fresh reply.
        /// </summary>
        public static string kom = String.Empty;

        /// <summary>
        /// Copies baud rate, port name, a 4096-byte read buffer and no parity onto the shared port,
        /// then returns.
        /// </summary>
        public static void Drukuj(Paragon_ViewModel Paragon)
        {
            Konfiguracja konfiguracja = new Konfiguracja();

            if (konfiguracja.Load())
            {
                if (konfiguracja.drukarka_fiskalna_model == "ELZAB")
                {
                    Port.BaudRate = konfiguracja.drukarka_fiskalna_baudrate;
                    Port.PortName = konfiguracja.drukarka_fiskalna_port;
                    Port.ReadBufferSize = 4096;
                    Port.Parity = Parity.None;
                }
            }
        }
        /// <summary>
        /// The port must be open and the handler attached before PoczatekParagonu, because every
        /// command step waits for pending input. The reply in kom after ZakonczenieParagonu picks
        /// one of three outcomes: "P", success, or an error code that is looked up on the printer.
        /// </summary>
        public static void DrukujParagon(Paragon_ViewModel Paragon)
        {
            Konfiguracja konfiguracja = new Konfiguracja();

            if (konfiguracja.Load())
            {
                if (konfiguracja.drukarka_fiskalna_model == "ELZAB")
                {
                    Port.BaudRate = konfiguracja.drukarka_fiskalna_baudrate;
                    Port.PortName = konfiguracja.drukarka_fiskalna_port;
                    Port.ReadBufferSize = 4096;
                    Port.Parity = Parity.None;

                    Port.Open();
                    kom = String.Empty;

                    // Removing the handler before adding it keeps one subscription on the static
                    // port, so repeated receipts do not run it twice per frame.
                    Port.DataReceived -= new SerialDataReceivedEventHandler(port_DataReceived);
                    Port.DataReceived += new SerialDataReceivedEventHandler(port_DataReceived);
                    PoczatekParagonu();

                    foreach (Paragon_Pozycja_ViewModel pozycja in Paragon.Towary)
                    {
                        PozycjaParagonu(pozycja);
                    }

                    // Razem becomes hundredths before sending, e.g. 12.34 becomes 1234; the int
                    // cast drops any remaining fraction.
                    SumaParagonu((int)(Paragon.Razem * 100));
                    ZakonczenieParagonu();

                    if (kom == "P") // P - błąd komunikacji; 
                    {
                        MessageBox.Show("Błąd komunikacji drukarki fiskalnej.");
                    }
                    else if (kom.Substring(1) != "!")
                    {
                        //zwrócenie błędu
                        string idbłędu = kom.Substring(1);

                        // Success means the reply is one character followed by "!". Otherwise the
                        // text after the first character is read as hex, then integer-divided by
                        // 32 and multiplied by 3. For "40", 64 / 32 = 2 and 2 * 3 = 6, so "6" is
                        // sent after "09".
                        int pozycja_wiadomosci = Convert.ToInt16(idbłędu, 16);
                        pozycja_wiadomosci = pozycja_wiadomosci / 32;
                        pozycja_wiadomosci = pozycja_wiadomosci * 3;

                        if (!Port.IsOpen)
                            Port.Open();
                        // kom is cleared again before the lookup, but this step reads its answer
                        // straight from the port, not from kom.
                        kom = String.Empty;

                        byte[] bytesout = HexStringToByteArray("09" + ZamienNaHex((pozycja_wiadomosci).ToString("X")) + "\x03");
                        Port.Write(bytesout, 0, bytesout.Length);

                        while (Port.BytesToRead == 0) ;

                        byte[] pobrane;

                        pobrane = new byte[Port.BytesToRead];
                        Port.Read(pobrane, 0, Port.BytesToRead);

                        string result = System.Text.Encoding.UTF8.GetString(pobrane);
                        // The lookup reply is split on '|', and the second field is shown as the
                        // error text.
                        string[] tablica_znakow = result.Split('|');

                        MessageBox.Show(tablica_znakow[1]);
                    }
                    else
                    {
                        MessageBox.Show("Zakończono drukowanie paragonu. " + Paragon.Nr + ".");
                    }

                    // The port is closed on all three outcomes.
                    Port.Close();
                }
            }
        }


        /// <summary>
        /// Spaces are removed first, then each pair of characters is parsed as one base-16 byte, so
        /// "1A 03" gives { 0x1A, 0x03 }. The input must have an even count of characters once the
        /// spaces are gone.
        /// </summary>
        public static byte[] HexStringToByteArray(string s)
        {
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }
        /// <summary>
        /// Convert.ToString(b, 16) writes lowercase digits without a leading zero, so { 0x0A, 0xFF
        /// } gives "a ff ", with a trailing space.
        /// </summary>
        public static string ByteArrayToHexString(byte[] data)
        {
            StringBuilder sb = new StringBuilder(data.Length * 2);
            foreach (byte b in data)
                sb.Append(Convert.ToString(b, 16) + " ");
            return sb.ToString();
        }

        /// <summary>
        /// Runs on the port's event thread. It reads every byte pending after the pause and decodes
        /// it as UTF-8.
        /// </summary>
        private static void port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            System.Threading.Thread.Sleep(500); //opóźnienie potrzebne do odbioru całej ramki

            byte[] pobrane;

            pobrane = new byte[Port.BytesToRead];
            Port.Read(pobrane, 0, Port.BytesToRead);

            string result = System.Text.Encoding.UTF8.GetString(pobrane);
            string[] tablica_znakow = result.Split('|');

            // kom is replaced, not appended, so waiting code sees only the last frame received.
            kom = result;
        }

        public static void Test()
        {

        }


        #region polecenia drukarki


        /// <summary>
        /// Blocks until the printer has sent something, then writes the "10" frame and the "30"
        /// header frame back to back without waiting between them.
        /// </summary>
        public static void PoczatekParagonu()
        {
            while (Port.BytesToRead == 0) { };

            byte[] bytesout;

            bytesout = HexStringToByteArray("10" + ZamienNaHex("0000") + "\x03");
            Port.Write(bytesout, 0, bytesout.Length);

            bytesout = HexStringToByteArray("30" + ZamienNaHex("010000 000001 301 000002 010000 000000 00") + "\x03");

            Port.Write(bytesout, 0, bytesout.Length);
        }
        /// <summary>
        /// Dodawanie do aktualnego paragonu, aby wydrukować nowy paragon trzeba użyć funkcji PoczatekParagonu.
        /// Przed rozpoczęciem drukowania należy zatwierdzić PoczatekParagonu;
        /// </summary>
        /// <param name="pozycja">Pozycja paragonu.</param>
        public static void PozycjaParagonu(Paragon_Pozycja_ViewModel pozycja)
        {
            while(Port.BytesToRead == 0){};
        }
        /// <summary>
        /// The number is formatted with "N" under the culture from PorosckiKontroler, followed by a
        /// space. The method waits for input before and after writing, and returns the text it sent
        /// without the trailing "\x03".
        /// </summary>
        public static string Liczba(int liczba)
        {
            string komenda = ZamienNaHex(liczba.ToString("N", PorosckiKontroler.CultureInfoForGroupSeparator()) + " ");

            while (Port.BytesToRead == 0) ;
            byte[] bytesout;
            bytesout = HexStringToByteArray(komenda + "\x03");

            Port.Write(bytesout, 0, bytesout.Length);

            while (Port.BytesToRead == 0) ;

            return komenda;
        }
        /// <summary>
        /// A null name becomes "" through the concatenation. The same wait-write-wait pattern as
        /// Liczba applies, and the sent text is returned.
        /// </summary>
        public static string Nazwa(string Nazwa)
        {
            string komenda = ZamienNaHex(Nazwa + "");

            while (Port.BytesToRead == 0) ;
            byte[] bytesout;
            bytesout = HexStringToByteArray(komenda + "\x03");

            Port.Write(bytesout, 0, bytesout.Length);

            while (Port.BytesToRead == 0) ;

            return komenda;
        }
        /// <summary>
        /// Same pattern as Nazwa, applied to the unit text.
        /// </summary>
        public static string Jednostka(string jednostka)
        {
            string komenda = ZamienNaHex(jednostka + "");

            while (Port.BytesToRead == 0) ;
            byte[] bytesout;
            bytesout = HexStringToByteArray(komenda + "\x03");

            Port.Write(bytesout, 0, bytesout.Length);

            while (Port.BytesToRead == 0) ;

            return komenda;
        }
        /// <summary>
        /// The sum in hundredths is sent as uppercase hex after "18", e.g. 1234 becomes "4D2".
        /// </summary>
        public static void SumaParagonu(int suma)
        {
            while (Port.BytesToRead == 0) ;

            byte[] bytesout;
            bytesout = HexStringToByteArray("18" + ZamienNaHex(suma.ToString("X")) + "\x03");

            Port.Write(bytesout, 0, bytesout.Length);
        }
        /// <summary>
        /// Waits for input, then writes one fixed "1A" frame; nothing about the receipt itself goes
        /// into it.
        /// </summary>
        public static void ZakonczenieParagonu()
        {
            while (Port.BytesToRead == 0) ;

            byte[] bytesout;

            bytesout = HexStringToByteArray("1A" + ZamienNaHex("2000000 00020000000 00030000000 00040000000 00050000000 0000003189 Raba@NBPEUR\\3359 Sprzeda\\7289 MABI8865256\\\\pocz\\oznaczenie_kabiny\\##") + "\x03");

            Port.Write(bytesout, 0, bytesout.Length);
        }

        /// <summary>
        /// Przygotowuje tekst polecenia dla drukarki, pomijając znaki Ż, ż, Ó, ó.
        /// </summary>
        /// <param name="tekst"></param>
        /// <returns cref="string">Zwraca tekst po konwersji</returns>
        public static string ZamienNaHex(string tekst)
        {
            // The text is copied two characters at a time. When at least two characters remain and
            // the first is Ż, ż, Ó or ó, that character is dropped before the pair is taken. So
            // "ŻAB" gives "AB", but "AŻ" and a lone "Ż" are kept unchanged.
            string drukwiersz = tekst;
            string drukwierszhex = "";
            while (drukwiersz.Length > 0)
            {
                if (drukwiersz.Length > 1)
                {
                    if (drukwiersz.Substring(0, 1) == "Ż" || drukwiersz.Substring(0, 1) == "ż"
                        || drukwiersz.Substring(0, 1) == "Ó" || drukwiersz.Substring(0, 1) == "ó")
                    {
                        drukwiersz = drukwiersz.Substring(1);
                    }
                    // After a drop, a single character may remain, so Math.Min keeps Substring in
                    // range.
                    int dlugosc = Math.Min(2, drukwiersz.Length);
                    drukwierszhex += drukwiersz.Substring(0, dlugosc);
                    drukwiersz = drukwiersz.Substring(dlugosc);
                }
                else if (drukwiersz.Length == 1)
                {
                    drukwierszhex += drukwiersz.Substring(0, 1);
                    drukwiersz = drukwiersz.Substring(1);
                }
            }
            return drukwierszhex;
        }

        /// <summary>
        /// Zamienia polskie znaki na ich odpowiedniki z konwersją na string Unicode 
        /// </summary>
        /// <param name="nazwa"></param>
        /// <returns cref="string">Zwraca tekst po konwersji</returns>
        public static string ZamienPolskieZnaki(string nazwa)
        {

            // Both arrays have 18 entries matched by index, so they must stay the same length and
            // order. For example, "łą" becomes "077061".
            string[] polskie_znaki = { "ć", "Ć", "ą", "Ą", "ę", "Ę", "ł", "Ł", "ń", "Ń", "ś", "Ś", "ź", "Ź", "Ż", "ż", "ó", "Ó" };
            string[] odpowiednik = { "065", "143", "061", "141", "063", "140", "077", "147", "072", "145", "075", "150", "073", "151", "071", "153", "070", "157" };
            string znak_pl;
            for (int i = 0; i < polskie_znaki.Length; i++)
            {
                znak_pl = polskie_znaki[i];
                // The replacements are digits only, so a later entry in the table cannot match
                // text produced by an earlier replacement.
                if (nazwa.ToString().IndexOf(znak_pl) > -1)
                {
                    nazwa = nazwa.ToString().Replace(polskie_znaki[i], odpowiednik[i]);
                }
            }
            return nazwa;
        }

        /// <summary>
        /// Nawiązuje połączenie z drukarką fiskalną poprzez port COM.
        /// </summary>
        public static void Polacz()
        {
            Konfiguracja konfiguracja = new Konfiguracja();
            // The early return happens only when the configuration loads and names another model.
            if (konfiguracja.Load())
            {
                if (konfiguracja.drukarka_fiskalna_model != "ELZAB")
                {
                    return;
                }
            }

            Port.BaudRate = konfiguracja.drukarka_fiskalna_baudrate;
            Port.PortName = konfiguracja.drukarka_fiskalna_port;
            Port.ReadBufferSize = 4096;
            Port.Parity = Parity.None;
            Port.Open();

            Port.DtrEnable = true;
            Port.RtsEnable = true;
            // kom is cleared so the wait below ends only on a new reply, and that reply arrives
            // only if port_DataReceived is already subscribed, as DrukujParagon does.
            kom = String.Empty;

            // The current time is formatted as yyMMddHHmm and the station number as at least four
            // digits, e.g. 7 becomes "0007" and 12345 stays "12345".
            string komenda = "3028300200000" + "30" + ZamienNaHex(System.DateTime.Now.ToString("yyMMddHHmm") + kasyskie_klucze.NumerStanowiska.ToString("0000") + "0001" + "3010000000001" + "301" + "000002" + "010000" + "000000");

            byte[] bytesout = HexStringToByteArray(komenda + "\x03");
            Port.Write(bytesout, 0, bytesout.Length);

            while (kom == String.Empty) ;

            // Replies are matched as whole strings. The seven listed replies lead to a shorter
            // command with today's date, and any reply not listed ends the method without a
            // further command.
            if (kom == "T(3824)!")
                return;
            else if (kom == "T(3822)|T(0820)|T(0020)!")
                return;
            else if (kom == "T(3825)|I|T(3814)Otworzono sesje|T(3616)Ustal date i czas!" ||
                    kom == "T(3825)|I|T(3814)Otworzono sesje|T(3608)Za dlugie dane!" ||
                    kom == "T(3825)|I|T(3814)Otworzono sesje|T(3626)Przekroczenie parametrow!" ||
                    kom == "T(3825)|I|T(3814)Otworzono sesje|T(3606)Nieprawidlowe parametry 3!" ||
                    kom == "T(3825)|I|T(3814)Otworzono sesje|T(320M)Brak vatu M!" ||
                    kom == "T(3825)|I|T(3814)Otworzono sesje|T(3305)Brak vatu M!" ||
                    kom == "T(3825)|I|T(3814)Otworzono sesje|T(322F)Blad transmisji!")
            {
                // Each resend clears kom first, so the following wait cannot end on the previous
                // reply.
                kom = String.Empty;
                komenda = "3018300200000" + "300" + ZamienNaHex(DateTime.Now.ToString("yyMMdd") + "303" + "000002" + "000000");
                if (!Port.IsOpen)
                    Port.Open();
                bytesout = HexStringToByteArray(komenda + "\x03");
                Port.Write(bytesout, 0, bytesout.Length);

                while (kom == String.Empty) ;

                // Pierwszy poprawny odczyt
                if (kom == "T(3825)|I|T(3814)Otworzono sesje|T(3822)|T(0820)|T(0020)!" ||
                    kom == "T(3825)|I|T(3814)Otworzono sesje|T(3824)|T(3822)|T(0820)|T(0020)!")
                    return;

                // W razie próby parametryzacji daty
                if (kom == "T(3825)|I|T(3814)Otworzono sesje|T(0420)Zmiana daty!")
                {
                    // After a date-change reply, the same command is sent once more, and only the
                    // plain success reply is checked afterwards.
                    kom = String.Empty;
                    komenda = "3018300200000" + "300" + ZamienNaHex(DateTime.Now.ToString("yyMMdd") + "303" + "000002" + "000000");
                    if (!Port.IsOpen)
                        Port.Open();
                    bytesout = HexStringToByteArray(komenda + "\x03");
                    Port.Write(bytesout, 0, bytesout.Length);

                    while (kom == String.Empty) ;

                    if (kom == "T(3825)|I|T(3814)Otworzono sesje|T(3822)|T(0820)|T(0020)!")
                        return;
                }
            }
        }
        /// <summary>
        /// Zamyka połączenie z drukarką fiskalną.
        /// </summary>
        public static void Rozlacz()
        {
            // The sequence is one "CD" frame, then four retry loops, each resending one command
            // until kom contains its marker.
            Port.Open();
            string komenda;
            while (Port.BytesToRead == 0) ;

            byte[] response;
            komenda = "CD";
            response = HexStringToByteArray(komenda + "\x02");
            Port.Write(response, 0, response.Length);

            while (Port.BytesToRead == 0) ;

            // The caps are 10, 15, 10 and 10 passes, so at most 45 frames follow "CD". kom is not
            // cleared between loops, so a marker left by an earlier reply ends a loop at once. The
            // "ED" loop stops on any reply containing "L".
            int iterator = 0;

            while (kom.Contains("C(2121)") == false && iterator < 10)
            {
                komenda = "5D";
                response = HexStringToByteArray(komenda + "\x02");
                Port.Write(response, 0, response.Length);

                while (Port.BytesToRead == 0) ;

                iterator++;
            }

            iterator = 0;
            while (kom.Contains("L") == false && iterator < 15)
            {
                komenda = "ED";
                response = HexStringToByteArray(komenda + "\x02");
                Port.Write(response, 0, response.Length);

                while (Port.BytesToRead == 0) ;

                iterator++;
            }

            iterator = 0;
            while (kom.Contains("G(4721)/Y") == false && iterator < 10)
            {
                // Today's date is embedded on each pass, so a retry that crosses midnight sends
                // the new day.
                komenda = "3518300200000" + "350" + ZamienNaHex(System.DateTime.Now.ToString("yyMMdd") + "303" + "000002" + "000000");
                if (!Port.IsOpen)
                    Port.Open();
                response = HexStringToByteArray(komenda + "\x03");
                Port.Write(response, 0, response.Length);
                
                while (Port.BytesToRead == 0) ;

                iterator++;
            }

            iterator = 0;
            while (kom.Contains("P(0420)!") == false && iterator < 10)
            {
                komenda = "3C28300200000" + "3C0" + ZamienNaHex("0606121100000101"); //zakonczenie sesji fiskalnej i serwisowej
                if (!Port.IsOpen)
                    Port.Open();
                response = HexStringToByteArray(komenda + "\x03");
                Port.Write(response, 0, response.Length);

                while (Port.BytesToRead == 0) ;

                iterator++;
            }

            // The port is closed whether or not every marker was seen.
            Port.Close();
        }



        #region Sprzedaż


        /// <summary>
        /// Kasa sprzedaży w wersji Polska wymaga ustalenia stawek podatkowych SPx, x=[0..9]
        /// oraz opcjonalnie przydzielenia nazw dla stawek SPNx lub aktywacji jednej z
        /// predefiniowanych konfiguracji.
        /// </summary>
        public static void Stawki()
        {
            // The port is opened and closed here. The single "19" frame uses spaces between fields
            // and '@' after the name groups.
            Port.Open();
            string komenda;
            byte[] response;

            komenda = "19" + ZamienNaHex(  "0100000" + "\x20" +     //IDENTYFIKATOR STAWKI VAT A(0.23)
                                        "3401680" + "\x20" +    //STAWKA PODATKU W FORMACIE '99.99\x20'
                                        "00" + "\x20" +         //0-kwota sprzedaży objęta stawką, 1-bez sumowania
                                        "0" + "\x20" +          //0-VAT, 1-PTU, 2-podatek 3 stawki 
                                        "1" + "\x20" +          //0-bez sumowania, 1-zliczanie kwot stawki VAT w polu 4A raportu dobowego
                                        "1" + "\x20" +          //0-bez sumowania, 1-dodanie kwot liczonych stawką VAT do raportu okresowego
                                        "VAT" + "@" +
                                        "A1" + "@" +
                                        "C" + "\x20" +          //FORMA ZAPŁATY GOTÓWKOWEJ
                                        "E" + "\x20" +
                                        "T" + "\x20" +
                                        "B" + "@"
                                       );

            response = HexStringToByteArray(komenda + "\x03");

            // Only the arrival of some reply is awaited; its content is not read before the port
            // is closed.
            Port.Write(response, 0, response.Length);

            while (Port.BytesToRead == 0) ;
            Port.Close();
        }

        #endregion

        #endregion

    }
}
