/*
 * Drives a fiscal printer over one static SerialPort, sending commands whose arguments are
 * hex-encoded text. Polacz configures and opens the port. DrukujParagon then runs a fixed
 * sequence: RozpoczecieTransakcji, one PozycjaParagonu per item, optional NIP and card lines, and
 * ZakonczenieTransakcji. Every command passes through Drukuj, which wraps it in a frame with a
 * checksum and pauses after writing, so commands go out strictly one after another. Rozlacz closes
 * the port.
 */
using System;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;

namespace Allemex.Fiskalna
{
    public class DrukarkaFiskalna_NOVITUS
    {
        /// <summary>
        /// Every method shares this port, and Polacz must have opened it before Drukuj can send
        /// anything.
        /// </summary>
        public static SerialPort Port = new SerialPort();

        //---------------------------------------------------------------------------------------
        public static void DrukujParagon(Paragon_ViewModel Paragon)
        {
            // The announced row count is the item count plus 10, plus one for a card number and
            // one for a NIP. For example, 3 items with a NIP and no card give 14.
            int LiczbaWierszy = Paragon.Towary.Count + 10;

            if (!string.IsNullOrEmpty(Paragon.NrKarty))
            {
                LiczbaWierszy = LiczbaWierszy + 1;
            }

            if (!string.IsNullOrEmpty(Paragon.NIP))
            {
                LiczbaWierszy = LiczbaWierszy + 1;
            }

            RozpoczecieTransakcji(LiczbaWierszy); // tu liczba mówi ile wierszy faktury będzie drukowanych

            for (int wiersz = 0; wiersz < Paragon.Towary.Count; wiersz++)
            {
                // Rows are numbered from 1, so the first item is sent as row "1".
                PozycjaParagonu(Paragon.Towary[wiersz], wiersz+1); 
            }

            if (!string.IsNullOrEmpty(Paragon.NIP))
            {
                Drukuj("K92" + ZamienNaHex(Paragon.NIP));
            }

            if (!string.IsNullOrEmpty(Paragon.NrKarty))
            {
                Drukuj("K94" + ZamienNaHex("Nr karty: " + Paragon.NrKarty));
            }

            // Razem is passed as both the payment and the total, so the difference is 0 and no
            // change line follows.
            ZakonczenieTransakcji(Paragon.Razem, Paragon.Razem);
        }

        //---------------------------------------------------------------------------------------
        public static string PobierzStawke(int stawka)
        {
            // Maps the item's VAT number to the text sent in K52: 1 gives "22", 2 gives "7", 3
            // gives "Zw", and any other value gives an empty string.
            switch (stawka)
            {
                case 1:
                    return "22";
                case 2:
                    return "7";
                case 3:
                    return "Zw";
            }

            return "";
        }

        //---------------------------------------------------------------------------------------
        public static string ZamienNaHex(string tekst)
        {
            string wynik = "";

            // Each character becomes its code as at least two uppercase hex digits, so "#" gives
            // "23" and "1" gives "31". Codes above 0xFF produce more than two digits.
            for (int i = 0; i < tekst.Length; i++)
            {
                int litera = Convert.ToInt32(tekst[i]);
                wynik = wynik + String.Format("{0:X2}", litera);
            }

            return wynik;
        }

        //---------------------------------------------------------------------------------------
        public static string ZamienNaString(string tekst)
        {
            string from = tekst;
            string wynik = "";
            // Reverses ZamienNaHex two digits at a time, so "4B" gives "K" and an empty input
            // returns empty. An odd-length input throws once Substring runs past the end.
            while (from.Length > 0)
            {
                wynik = wynik + (char)Convert.ToByte(from.Substring(0, 2), 16);
                from = from.Substring(2, from.Length - 2);
            }
            return wynik;
        }

        //---------------------------------------------------------------------------------------
        public static string ZamienPolskieZnaki(string nazwa)
        {
            // Only lowercase Polish letters are mapped, so uppercase ones such as "Ł" pass through
            // unchanged.
            nazwa = nazwa.Replace("ó", "o");
            nazwa = nazwa.Replace("ł", "l");
            nazwa = nazwa.Replace("ę", "e");
            nazwa = nazwa.Replace("ą", "a");
            nazwa = nazwa.Replace("ć", "c");
            nazwa = nazwa.Replace("ń", "n");
            nazwa = nazwa.Replace("ś", "s");
            nazwa = nazwa.Replace("ź", "z");
            nazwa = nazwa.Replace("ż", "z");

            return nazwa;
        }

        //---------------------------------------------------------------------------------------
        public static string SumaKontrolna(string hex)
        {
            int los = 0;
            // Adds up the character codes of the already-encoded command and prints the sum as at
            // least four hex digits. For "K74" that is 75 + 55 + 52 = 182, which gives "00B6".
            for (int i = 0; i < hex.Length; i++)
            {
                los = los + hex[i];
            }

            return String.Format("{0:X4}", los);
        }

        //---------------------------------------------------------------------------------------
        public static void Polacz()
        {
            // A failure to open is thrown on with the port's name, so no print call waits on a
            // closed port; K74 is sent only after a successful Open.
            try
            {
                Port.BaudRate = 115200;
                Port.Parity = Parity.None;
                Port.PortName = Allemex.Tools.iDane.UstawieniaHAL.drukarka_port;
                Port.StopBits = StopBits.One;
                Port.DataBits = 8;
                Port.Open();
                Drukuj("K74"); // zerowanie licznika nadpłaty
            }
            catch(Exception e)
            {
                throw new Exception("Nie udało się otworzyć portu " + Port.PortName + Environment.NewLine + "Błąd: " + e.Message);
            }
        }

        //---------------------------------------------------------------------------------------
        public static void Rozlacz()
        {
            // Closes the shared port, and Polacz can reopen the same instance with fresh settings.
            Port.Close();
        }

        //---------------------------------------------------------------------------------------
        public static void Drukuj(string kom)
        {
            // The checksum covers only the command text, not the framing characters added around
            // it.
            string crc = SumaKontrolna(kom);
            // The frame is control character 2, the hex of "#", the command, the hex of "!", the
            // checksum, then control character 3.
            string str = (char)0x02 + ZamienNaHex("#") + kom + ZamienNaHex("!") + crc + (char)0x03;
            byte[] wysylka = new byte[str.Length];
            for (int i = 0; i < str.Length; i++)
            {
                // Each char is cast to one byte, so the frame must hold only codes up to 0xFF. Hex
                // encoding keeps the arguments inside that range.
                wysylka[i] = (byte)str[i];
            }

            bool wyjdz = false;
            // Loops until the port reports open, then writes the frame exactly once.
            while (!wyjdz)
            {
                if (Port.IsOpen)
                {
                    Port.Write(wysylka, 0, wysylka.Length);
                    wyjdz = true;
                }
            }
            // The 200 ms pause follows every command. A three-item receipt with no NIP or card
            // sends 6 + 12 + 2 = 20 commands, which is about 4 seconds of pauses.
            Thread.Sleep(200);
        }

        //---------------------------------------------------------------------------------------
        public static string Stawka(int Numer)
        {
            string stawka = "";

            // Maps a VAT number to a rate letter: 1 gives "B", 2 gives "H", 3 gives "A", and
            // anything else gives an empty string.
            if (Numer == 1)
            {
                stawka = "B"; // 22%
            }
            if (Numer == 2)
            {
                stawka = "H"; // 7%
            }
            if (Numer == 3)
            {
                stawka = "A"; // zwolniona
            }
            return stawka;
        }

        public static void RozpoczecieTransakcji(int LiczbaWierszy)
        {
            // The header argument is one hex-encoded string: "000000", a NUL, "KW", "NIP:" with
            // the company NIP from the settings, a NUL, eighteen zeros and the program version.
            Drukuj("K66" + ZamienNaHex("1") + ZamienNaHex("000000" + (char)0x00 + 
                "K" + "W" + "NIP:" + Allemex.Tools.iDane.UstawieniaHAL.firma_nip +
                (char)0x00 + "000000000000000000" + Tools.iDane.WersjaAllemexCrm));
            Drukuj("K64");
            // The row count is appended as plain decimal digits after the hex-encoded "0361", not
            // hex-encoded itself.
            Drukuj("K67" + ZamienNaHex("0361") + LiczbaWierszy);
            Drukuj("K72");
            Drukuj("K76" + ZamienNaHex("2"));
            Drukuj("K8A" + ZamienNaHex("Litera") + ZamienNaHex("1" + (char)0x00));
        }

        //---------------------------------------------------------------------------------------
        public static void PozycjaParagonu(Paragon_Pozycja_ViewModel pozycja, int wiersz)
        {
            // Lowercase Polish letters are replaced first, and the result is uppercased
            // afterwards.
            string nazwa = ZamienPolskieZnaki(pozycja.NazwaTowaru).ToUpper();

            // Each of the four item commands starts with the row number in hex, followed by one
            // field: the name, the quantity, the VAT rate or the price.
            Drukuj("K73" + ZamienNaHex(wiersz.ToString()) + "11" + ZamienNaHex(nazwa));
            Drukuj("K58" + ZamienNaHex(wiersz.ToString()) + "06" +
                ZamienNaHex(pozycja.IloscSztuk.ToString("f3").Replace(",", ".")) + (char)0x00 +
                ZamienNaHex("SZ") + (char)0x00 + ZamienNaHex(0.ToString("f2").Replace(",", ".")) + (char)0x00);
            Drukuj("K52" + ZamienNaHex(wiersz.ToString()) + "03" + "F" + ZamienNaHex(PobierzStawke(pozycja.StawkaVat)));
            // The price is sent with two decimals, and Replace forces a dot as the separator
            // whatever the current culture.
            Drukuj("K59" + ZamienNaHex(wiersz.ToString()) + "06" + ZamienNaHex(pozycja.Cena.ToString("f2").Replace(",", ".")));
        }

        //---------------------------------------------------------------------------------------
        public static void ZakonczenieTransakcji(decimal Wplata, decimal Razem)
        {
            // The first K76/K78 pair sends the payment amount with type "1".
            Drukuj("K76" + ZamienNaHex("1" + ((char)0x00).ToString() + Wplata.ToString("f2").Replace(",", ".")));
            Drukuj("K78" + ZamienNaHex("3" + ((char)0x00).ToString()));

            // A second pair with type "2" carries Wplata minus Razem; for example, 50.00 paid on
            // 42.30 sends "7.70". When the two amounts are equal, this pair is skipped.
            if (Wplata - Razem != 0)
            {
                Drukuj("K76" + ZamienNaHex("2" + ((char)0x00).ToString() + (Wplata - Razem).ToString("f2").Replace(",", ".")));
                Drukuj("K78" + ZamienNaHex("3" + ((char)0x00).ToString()));
            }
        }
    }
}
