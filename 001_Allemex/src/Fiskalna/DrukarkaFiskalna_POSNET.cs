/*
 * Talks to a fiscal printer over one static SerialPort using ESC-prefixed text commands, with the
 * command name and its tab-separated arguments joined by newlines. Polacz opens the port and
 * subscribes Port_DataReceived, which stores each reply as two lines in the static write and
 * Komunikat properties. DrukujParagon and DrukujParagonOdpady write a command and then test those
 * properties to decide whether to go on. A receipt runs a status check, a transaction query, the
 * new-transaction header, one item call per product, an optional card line, the closing and the
 * change. The other methods send single commands, and any reply only lands in write and Komunikat.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;

namespace Allemex.Fiskalna
{
    public class DrukarkaFiskalna_POSNET
    {
        /// <summary>
        /// Every method shares this port. Port.Write throws InvalidOperationException on a closed
        /// port, so Polacz has to succeed first.
        /// </summary>
        public static SerialPort Port = new SerialPort();
        /// <summary>
        /// Holds the first line of the latest reply, set by Port_DataReceived. Receipt printing
        /// looks for command names in it after lowercasing.
        /// </summary>
        public static string write { get; set; }
        /// <summary>
        /// Holds the second line of the latest reply. Receipt printing looks for substrings such as
        /// "28", "27" or "gettransaction" in it.
        /// </summary>
        public static string Komunikat { get; set; }
        public static int linia { get; set; }

        //---------------------------------------------------------------------------------------
        public static bool DrukujParagon(Paragon_ViewModel paragon)
        {
            // The status query and the transaction query are built once as two strings. They are
            // sent together first, then each again on its own.
            string poczatek = (char)27 + ((char)88).ToString() + "\n" + "StatusDrukarki" + "\n" + "485";
            string koniec = (char)27 + "ow" + "\n" + "GetTransaction" + "\n" + "2416";
            Port.Write(poczatek + koniec);
            // Blocks the calling thread for 8 seconds before the status query is repeated.
            Thread.Sleep(8000);


            Port.Write(poczatek);
            // These tests read whatever Port_DataReceived last stored, and that handler runs on
            // the port's own thread when data arrives.
            if (write.ToLower().IndexOf("status drukarki") > -1 && Komunikat.IndexOf("28") > -1)
            {
                Port.Write(koniec);
                if (Komunikat.ToLower().IndexOf("gettransaction") > -1)
                {
                    // One write carries three commands, each name and argument on its own line:
                    // NowaTransakcja with "4NIP:" and the company NIP, LicznikNagl with 1, and
                    // NowyParagon.
                    string ret = (char)27 + "ow";
                    ret = ret + "\n"
                              + "NowaTransakcja" + "\n"
                              + "4NIP:" + Allemex.Tools.iDane.UstawieniaHAL.firma_nip;
                    ret = ret + "\n"
                              + "LicznikNagl" + "\n"
                              + "1";
                    ret = ret + "\n"
                              + "NowyParagon" + "\n";
                    Port.Write(ret);


                    // Items are printed only if write mentions nowatransakcja and Komunikat
                    // contains "27".
                    if (write.ToLower().IndexOf("nowatransakcja") > -1 && Komunikat.IndexOf("27") > -1)
                    {

                        foreach (Paragon_Pozycja_ViewModel pozycja in paragon.Towary)
                        {
                            PozycjaParagonu(pozycja);
                        }

                        if (!string.IsNullOrEmpty(paragon.NrKarty))
                        {
                            // The card number goes out as a PrintNormal line, with "0" and the
                            // text separated by a tab.
                            string parametry = (char)27 + "ow";
                            parametry = parametry + "\n"
                                    + "PrintNormal" + "\n"
                                    + "0" + (char)9 + "Nr karty: " + paragon.NrKarty;
                            Port.Write(parametry);
                        }

                        // The closing command uses the prefix "omp" instead of the "ow" used by
                        // the other receipt commands.
                        ret = (char)27 + "omp";
                        ret = ret + "\n"
                                  + "ZamkniecieParagonu" + "\n"
                                  + "0" + (char)9 + "SPRZEDAZ ZAKONCZONA";
                        Port.Write(ret);

                        if (write.ToLower().IndexOf("zamkniecieparagonu") > -1 && Komunikat.IndexOf("28") > -1)
                        {
                            // Change is sent as a whole number of hundredths, so Reszta 7.70
                            // becomes "770". Nothing is sent when Reszta is zero or negative.
                            if (paragon.Reszta > 0)
                            {
                                string zakoncz = (char)27 + "ow";
                                zakoncz = zakoncz + "\n"
                                                  + "Reszta" + "\n"
                                                  + "1" + (char)9 + (paragon.Reszta * 100).ToString("f0") + (char)9 + "0";
                                Port.Write(zakoncz);
                            }
                        }
                    }
                }
            }
            // Returns true on every path, including when a failed check stops the sequence early.
            return true;
        }

        /// <summary>
        /// Follows the same sequence as DrukujParagon with three differences. The header argument
        /// reads "4NIP:Nabywcy: " plus the NIP, items go through PozycjaParagonuOdpady, and the
        /// closing text is spelled with "Ń".
        /// </summary>
        public static bool DrukujParagonOdpady(Paragon_ViewModel paragon)
        {
            string poczatek = (char)27 + ((char)88).ToString() + "\n" + "StatusDrukarki" + "\n" + "485";
            string koniec = (char)27 + "ow" + "\n" + "GetTransaction" + "\n" + "2416";
            Port.Write(poczatek + koniec);
            Thread.Sleep(8000);


            Port.Write(poczatek);
            if (write.ToLower().IndexOf("status drukarki") > -1 && Komunikat.IndexOf("28") > -1)
            {
                Port.Write(koniec);
                if (Komunikat.ToLower().IndexOf("gettransaction") > -1)
                {
                    string ret = (char)27 + "ow";
                    ret = ret + "\n"
                              + "NowaTransakcja" + "\n"
                              + "4NIP:Nabywcy: " + Allemex.Tools.iDane.UstawieniaHAL.firma_nip;
                    ret = ret + "\n"
                              + "LicznikNagl" + "\n"
                              + "1";
                    ret = ret + "\n"
                              + "NowyParagon" + "\n";
                    Port.Write(ret);


                    if (write.ToLower().IndexOf("nowatransakcja") > -1 && Komunikat.IndexOf("27") > -1)
                    {

                        foreach (Paragon_Pozycja_ViewModel pozycja in paragon.Towary)
                        {
                            // This item call has no catch, so an exception from one item
                            // propagates out of this method to its caller.
                            PozycjaParagonuOdpady(pozycja);
                        }

                        if (!string.IsNullOrEmpty(paragon.NrKarty))
                        {
                            string parametry = (char)27 + "ow";
                            parametry = parametry + "\n"
                                    + "PrintNormal" + "\n"
                                    + "0" + (char)9 + "Nr karty: " + paragon.NrKarty;
                            Port.Write(parametry);
                        }

                        ret = (char)27 + "omp";
                        ret = ret + "\n"
                                  + "ZamkniecieParagonu" + "\n"
                                  + "0" + (char)9 + "SPRZEDAZ ZAKOŃCZONA";
                        Port.Write(ret);

                        if (write.ToLower().IndexOf("zamkniecieparagonu") > -1 && Komunikat.IndexOf("28") > -1)
                        {
                            if (paragon.Reszta > 0)
                            {
                                string zakoncz = (char)27 + "ow";
                                zakoncz = zakoncz + "\n"
                                                  + "Reszta" + "\n"
                                                  + "1" + (char)9 + (paragon.Reszta * 100).ToString("f0") + (char)9 + "0";
                                Port.Write(zakoncz);
                            }
                        }
                    }
                }
            }
            return true;
        }

        //---------------------------------------------------------------------------------------
        public static void Polacz()
        {
            // Any exception from setting up or opening the port is discarded. Afterwards,
            // Port.IsOpen is the only sign of whether the open worked.
            try
            {
                // Uses 57600 baud, 8 data bits, no parity and one stop bit. The port name comes
                // from the shared HAL settings.
                Port.BaudRate = 57600;
                Port.Parity = Parity.None;
                Port.PortName = Allemex.Tools.iDane.UstawieniaHAL.drukarka_port;
                Port.StopBits = StopBits.One;
                Port.DataBits = 8;
                Port.Open();
                // The handler is attached only after Open succeeds, so a failed open leaves
                // replies unread.
                Port.DataReceived += Port_DataReceived;
            }
            catch (Exception)
            {

            }
        }

        //---------------------------------------------------------------------------------------
        public static void WysunPapier(int linie)
        {
            if (Port.IsOpen)
            {
                // The line count is sent as the single character with that code after ESC and "e".
                // For example, 3 sends the character with code 3.
                Port.Write((char)27 + "e" + (char)linie);
            }
        }

        //---------------------------------------------------------------------------------------
        public static void UstawDateCzas(DateTime Data)
        {
            string parametry = (char)27 + "C";
            // A single space joins the date part and the time part of the argument.
            parametry = parametry + "\n"
                + "SetTime" + "\n"
                + Data.ToString("dd-MM-yy") + " " + Data.ToString("HH:mm:ss");
            Port.Write(parametry);
        }

        //---------------------------------------------------------------------------------------
        // Pobiera datę i czas w formacie dd-mm-rr gg:mm:ss
        public static void OdczytaDatyCzasu()
        {
            string parametry = (char)27 + "C";
            parametry = parametry + "\n"
                + "GetTime";
            // Only the request is sent. The printer's answer reaches write and Komunikat through
            // Port_DataReceived, not through a return value.
            Port.Write(parametry);
        }

        //---------------------------------------------------------------------------------------
        // Pobiera stawki VAT, zwraca wynik w postaci: 1(połówka)23.00(chyba że wyłączona)5(połówka)8.00(chyba że wyłączona)0(połówka)0.00
        public static void PobierzStawki()
        {
            string parametry = (char)27 + "C";
            parametry = parametry + "\n"
                + "Podatk";
            // As with the time query, the answer is left in write and Komunikat.
            Port.Write(parametry);
        }

        //---------------------------------------------------------------------------------------
        // Zeruje drukarkę datą w formacie dd-MM-yy
        public static void RaportDobowy(DateTime data)
        {
            string parametry = (char)27 + ((char)79).ToString();
            // Arguments are separated by tabs: "0", "676" and the date.
            parametry = parametry + "\n"
                + "RaportDobowy" + "\n"
                + "0" + (char)9 + "676" + (char)9 + data.ToString("dd-MM-yy");
            Port.Write(parametry);
        }

        //---------------------------------------------------------------------------------------
        public static void Transakcja()
        {
            string koniec = (char)27 + "ow" + "\n" + "GetTransaction" + "\n" + "2416";
            // GetTransaction is sent, then sent again 2 seconds later before Komunikat is checked.
            Port.Write(koniec);
            Thread.Sleep(2000);

            Port.Write(koniec);
            if (Komunikat.ToLower().IndexOf("gettransaction") > -1)
            {
                // Both branches end by deleting the same record through its own session. The else
                // branch first sends two more queries 2 seconds apart.
                ElzabSoftOmega.Rejestracje.Pierwsza.Rekord.Sesja.Delete(ElzabSoftOmega.Rejestracje.Pierwsza.Rekord);
            }
            else
            {
                Port.Write(koniec);
                Thread.Sleep(2000);
                Port.Write(koniec);
                ElzabSoftOmega.Rejestracje.Pierwsza.Rekord.Sesja.Delete(ElzabSoftOmega.Rejestracje.Pierwsza.Rekord);
            }
        }
        //---------------------------------------------------------------------------------------
        public static void DrukujNIP(string NIP)
        {
            // Unlike the other commands, no newline separates the command letter from its
            // argument.
            string parametry = (char)27 + "CNIP:" + NIP;
            Port.Write(parametry);
        }

        //---------------------------------------------------------------------------------------
        public static char Wybierz(char z)
        {
            char znak = ' ';
            // Control character 21 always goes out first, even when z matches no case.
            Port.Write(((char)21).ToString());
            // '1', 'A' and 'a' send "1" and return '-'. '2', 'B' and 'b' send "2" and return '|'.
            // '3', 'C' and 'c' send "3" and return '_'. '4', 'D' and 'd' send "4" and return '*'.
            // Any other character sends nothing more and returns a space.
            switch (z)
            {
                case '1':
                case 'A':
                case 'a':
                    {
                        Port.Write('1'.ToString());
                        znak = '-';
                        break;
                    }
                case '2':
                case 'B':
                case 'b':
                    {
                        Port.Write('2'.ToString());
                        znak = '|';
                        break;
                    }
                case '3':
                case 'C':
                case 'c':
                    {
                        Port.Write('3'.ToString());
                        znak = '_';
                        break;
                    }
                case '4':
                case 'D':
                case 'd':
                    {
                        Port.Write('4'.ToString());
                        znak = '*';
                        break;
                    }
            }
            return znak;
        }

        //---------------------------------------------------------------------------------------
        public static void PozycjaParagonu(Paragon_Pozycja_ViewModel poz)
        {
            try
            {
                // Polish letters are removed and the text is cut to 20 characters before it goes
                // into the item line.
                string opis = Tools.Narzedzia.BezPolskichZnakow(poz.NazwaTowaru);
                if (opis.Length > 20) { opis = opis.Substring(0, 20); }

                // The price is sent in hundredths: 12.34 becomes 1234, and "f0" prints it as
                // "1234".
                Double cena = Convert.ToDouble(poz.Cena * 100);

                string proc = "";
                // The rate text follows StawkaVat: 1 gives "22.00", 2 gives "7.00", 3 gives
                // "0.00", and any other value leaves it empty.
                if (poz.StawkaVat == 1)
                {
                    proc = "22.00";
                }
                else if (poz.StawkaVat == 2)
                {
                    proc = "7.00";
                }
                else if (poz.StawkaVat == 3)
                {
                    proc = "0.00";
                }

                string parametry = (char)27 + "ow";
                parametry = parametry + "\n"
                        + "NowaPozycja" + "\n"
                        + "0" + (char)9 + opis + (char)9 + cena.ToString("f0");
                Port.Write(parametry);

                // A rate change is sent only for a non-zero StawkaVat. The number goes as the
                // character with that code, so 2 is sent as the character with code 2, not "2".
                if (poz.StawkaVat != 0)
                {
                    parametry = (char)27 + "ow";
                    parametry = parametry + "\n"
                            + "ZmianaStawekPtu" + "\n"
                            + (char)poz.StawkaVat + (char)9 + proc;
                    Port.Write(parametry);
                }

                // ZamkniecieParagonu with "900" and "300" is written after every item, not once
                // per receipt.
                parametry = (char)27 + "ow";
                parametry = parametry + "\n"
                        + "ZamkniecieParagonu" + "\n"
                        + "900" + (char)9 + "300";
                Port.Write(parametry);
            }
            catch (Exception ex)
            {
                // Any exception is reported through Raportuj and shown in a message box. It does
                // not reach DrukujParagon, so the loop over items carries on.
                Raportuj(ex.Message);
                System.Windows.Forms.MessageBox.Show("Nie udało się zamknąć rachunku. Rachunek do usunięcia.");
            }
        }

        /// <summary>
        /// Sends the same item line as PozycjaParagonu, without the rate change and without
        /// catching exceptions.
        /// </summary>
        public static void PozycjaParagonuOdpady(Paragon_Pozycja_ViewModel poz)
        {
            string opis = Tools.Narzedzia.BezPolskichZnakow(poz.NazwaTowaru);
            if (opis.Length > 20) { opis = opis.Substring(0, 20); }

            Double cena = Convert.ToDouble(poz.Cena*100);

            string parametry = (char)27 + "ow";
            parametry = parametry + "\n"
                    + "NowaPozycja" + "\n"
                    + "0" + (char)9 + opis + (char)9 + cena.ToString("f0");
            Port.Write(parametry);

            parametry = (char)27 + "ow";
            parametry = parametry + "\n"
                    + "ZamkniecieParagonu" + "\n"
                    + "900" + (char)9 + "300";
            Port.Write(parametry);
        }

        //---------------------------------------------------------------------------------------
        public static void ZakonczenieTransakcji(UInt32 Suma, int Zaplacono, bool KartaPlatnicza = false, string FormaPlatnosci = "")
        {
            string parametry = (char)27 + "ow";
            // The sum is written in plain decimal form after a tab, followed by the character with
            // code 100 and "0".
            parametry = parametry + "\n"
                    + "NowyPtuSprzedarzy" + "\n"
                    + "1" + (char)9 + Suma + (char)100 + "0";
            Port.Write(parametry);

            parametry = (char)27 + "ow";
            parametry = parametry + "\n"
                        + "NowaWplata" + "\n";
            if (KartaPlatnicza)
            {
                parametry = parametry + "1" + (char)9 + (Zaplacono).ToString().Replace(",", ".");
            }
            else
            {
                parametry = parametry + "1" + (char)9 + Zaplacono.ToString();
            }

            // Komunikat is cleared just before the payment is written, so a later read sees only
            // what the handler stores after this point.
            Komunikat = "";
            Port.Write(parametry);
        }

        //---------------------------------------------------------------------------------------
        public static void RozpoczecieFormatki()
        {
            string parametry = (char)27 + ((char)79).ToString();
            parametry = parametry + "\n"
                + "RozpoczecieFormatki";
            Port.Write(parametry);
        }

        //---------------------------------------------------------------------------------------
        public static void LiniaFormatki(char znak)
        {
            string parametry = (char)27 + ((char)79).ToString();
            // The fields are "0", an empty field, the given character and "1", all tab-separated.
            parametry = parametry + "\n"
                + "LiniaFormatki" + "\n"
                + "0" + (char)9 + (char)9 + znak + (char)9 + "1";
            Port.Write(parametry);
        }

        //---------------------------------------------------------------------------------------
        public static void KoniecFormatki()
        {
            string parametry = (char)27 + ((char)79).ToString();
            parametry = parametry + "\n"
                + "KoniecFormatki";
            Port.Write(parametry);
        }

        //---------------------------------------------------------------------------------------
        public static void Anuluj()
        {
            // Uses the same command prefix as the status query in DrukujParagon.
            string parametry = (char)27 + ((char)88).ToString();
            parametry = parametry + "\n"
                + "Anuluj";
            Port.Write(parametry);
        }

        //---------------------------------------------------------------------------------------
        private static void Raportuj(string wiadomosc)
        {
            // Called only from the catch block in PozycjaParagonu, with the exception message.
            ElzabSoftOmega.Diagnostyka.Wyjatki.DzienniPodrozy d = new ElzabSoftOmega.Diagnostyka.Wyjatki.DzienniPodrozy(wiadomosc);
            ElzabSoftOmega.Diagnostyka.Wyjatki.Rejestruj.Raport(d, true);
        }

        //---------------------------------------------------------------------------------------
        private static void Port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Reads two newline-terminated lines per event: the first into write, the second into
            // Komunikat. ReadTo blocks until each newline arrives and drops it from the result.
            write = Port.ReadTo("\n");
            Komunikat = Port.ReadTo("\n");
        }

        //---------------------------------------------------------------------------------------
        public static string SumaKontrolna(string Tekst)
        {
            string CRC_H, CRC_L, tester;
            int j, i, los = 0;
            byte CRC;

            // Each byte runs eight rounds. In each round los shifts right and is XORed with 0x8408
            // whenever the byte and los differ, and the byte shifts right too. For "A" (65) this
            // ends at los = 0xF8F7, and los never exceeds 16 bits.
            for (j = 0; j < Tekst.Length; j++)
            {
                CRC = (byte)Tekst[j];
                for (i = 0; i < 8; i++)
                {
                    if ((CRC ^ los) != 0)
                    {
                        los = ((los >> 1) ^ (0x8408));
                    }
                    else
                    {
                        los = (los >> 1);
                    }
                    CRC = (byte)((CRC >> 1) & 0xFF);
                }
            }

            tester = "";
            // Formats the high and low bytes as two hex digits each, so "A" gives "F8" and "F7".
            CRC_H = String.Format("{0:X2}", los / 256);
            CRC_L = String.Format("{0:X2}", los % 256);
            i = los % 256;
            // The result is the low byte as one character, then a newline, then the high byte in
            // hex, so "A" gives the character with code 0xF7, "\n" and "F8". A low byte of 0x0A
            // yields the decimal text "11" instead, and 0x0D yields the character with code 14.
            switch (CRC_L)
            {
                case "0A":
                    {
                        tester = (i + 1).ToString();
                        break;
                    }
                case "0D":
                    {
                        i = i + 1;
                        tester = ((char)i).ToString();
                        break;
                    }
                default:
                    {
                        tester = ((char)i).ToString();
                        break;
                    }
            }
            return tester + (char)10 + CRC_H;
        }
    }
}
