using System;
using System.Collections.Generic;
using Allemex.Dodatki.ViewModel;

namespace Allemex.Dodatki.BialaKsiega
{
    /// <summary>
    /// API Biała Księga z ministerstwa finansów
    /// </summary>
    public static class BialaKsiega_Klient
    {
        /// <summary>
        /// Sprawdzenie listy NIP-ów
        /// </summary>
        /// <param name="NIP">lista NIP-ów</param>
        /// <param name="Data">Data sprawdzenia</param>
        public static Blad_ViewModel Szukaj_NIPY(List<string> NIP, DateTime Data)
        {
            return null;
        }

        /// <summary>
        /// Sprawdzenie pojedynczego NIP-u
        /// </summary>
        /// <param name="NIP">NIP z którym wykonywane jest szukanie</param>
        /// <param name="Data">Data wyszukania</param>
        public static Blad_ViewModel Szukaj_NIP(string NIP, DateTime Data)
        {
            return null;
        }

    }


    public class BialaKsiega_Odpowiedz
    {
        /// <summary>
        /// A result of the search, i.e. a container with information about the found taxpayers.
        /// </summary>
        public Sprawdzenie_NIP_ViewModel result { get; set; }
    }

    public class BialaKsiega_Blad
    {
        /// <summary>
        /// Request status, i.e.:
        /// INTERNAL_EXCEPTION- for internal system error,
        /// WRONG_PARAMETER- in case of incorrect data entered,
        /// TOO_MUCH_REQUESTS_ERROR- in case of over the limit requests,
        /// TOO_MUCH_CURRENCY_EXCHANGE_NBP_REQUESTS_ERROR- for the exceeded NBP system limit,
        /// FILE_DOWNLOAD_ERROR- for a download file error and
        /// FILE_STRUCTURE_VALIDATION_ERROR- in case of file structure errors.
        /// </summary>
                public string code { get; set; }

        /// <summary>
        /// Message in case of an error.
        /// </summary>
                public string message { get; set; }
    }

    public class Sprawdzenie_NIP_ViewModel
    {

        /// <summary>
        /// Detailed information about the subject. Will be filled in only in the case of a single NIP check.
        /// </summary>
        public Kontrahent_ViewModel subject { get; set; }

        /// <summary>
        /// Information about subjects. Will be filled in only in the case of a multi-NIP check.
        /// </summary>
        public List<Kontrahent_ViewModel> subjects { get; set; }

        /// <summary>
        /// Unique request ID number
        /// </summary>
        public string requestId { get; set; }
    }

    public class Reprezentant
    {
            /// <summary>
            /// First name
            /// </summary>
                        public string firstName { get; set; }

            /// <summary>
            /// Surname
            /// </summary>
                        public string lastName { get; set; }

            /// <summary>
            /// Tax identification number
            /// </summary>
                        public string nip { get; set; }

            /// <summary>
            /// Name of company
            /// </summary>
                        public string companyName { get; set; }
    }
    /// <summary>
    /// The DateTime properties are not nullable, so a date absent from the JSON stays
    /// DateTime.MinValue. Likewise, an absent hasVirtualAccounts reads as false, and absent lists
    /// stay null rather than empty.
    /// </summary>
    public class Kontrahent_ViewModel
    {
        /// <summary>
        /// Taxpayer's name
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// Tax identification number of the taxpayer, checked by the server. Will not be filled if the taxpayer has no NIP number.
        /// </summary>
        public string nip { get; set; }

        /// <summary>
        /// VAT status:
        /// Czynny- if the taxpayer has an VAT-active status
        /// Zwolniony- if the taxpayer has an exempt status, this means that there is an exemption expression in the notifications submitted to the tax office.
        /// Niezarejestyrowany - if the taxpayer is not registered as a VAT payer
        /// Null - if no information on NIP was found in the tax authorities databases.
        /// </summary>
        public string statusVat { get; set; }

        /// <summary>
        /// Statistical identification number. It is filled out in the month following the publication
        /// of the decision on the establishment or cessation of business activity, provided electronically on t he website of the Central
        /// Statistical Office in accordance with Article 13b(1c), being an entity in t he meaning of Article 4 of the Act on Statistical Public
        /// Administration.
        /// </summary>
        public string regon { get; set; }

        /// <summary>
        /// Taxpayer’s ID number, handed over in accordance with Article 145c (4) of the Act of 29 August 1997 — Tax Ordinance.
        /// </summary>
        public string pesel { get; set; }

        /// <summary>
        /// Taxpayer’s National Court Register number
        /// </summary>
        public string krs { get; set; }

        /// <summary>
        /// Taxpayer’s residence address
        /// </summary>
        public string residenceAddress { get; set; }

        /// <summary>
        /// Taxpayer’s working address
        /// </summary>
        public string workingAddress { get; set; }

        /// <summary>
        /// Taxpayer’s start date
        /// </summary>
        public DateTime registrationLegalDate { get; set; }

        /// <summary>
        /// Taxpayer’s removeal date
        /// </summary>
        public DateTime removalDate { get; set; }

        /// <summary>
        /// Taxpayer’s restoration date
        /// </summary>
        public DateTime restorationDate { get; set; }

        /// <summary>
        /// Taxpayer’s registration demial date
        /// </summary>
        public DateTime registrationDenialDate { get; set; }

        /// <summary>
        /// Taxpayer’s representatives
        /// </summary>
        public List<Reprezentant> representatives { get; set; }


            /// <summary>
            /// Bank accounts
            /// </summary>
                        public List<string> accountNumbers { get; set; }

            /// <summary>
            /// Whether the taxpayer has virtual accounts
            /// </summary>
                        public bool hasVirtualAccounts { get; set; }
    }

    /// <summary>
    /// Odczyt data miając do dyspozycji dane z pliku płaskiego
    /// </summary>
    public class PlikPlaski_Klient
    {
        /// <summary>
        /// Funkcja słuzy do nadadnia danych z pliku na formacie string w formacie UTF-8 przed przekazaniem ich do pliku płaskiego
        /// </summary>
        /// <param name="Dane">Plik wejściowy w postaci tablicy bajtów do przetworzenia na string w formacie UTF-8</param>
        /// <returns>Zwraca przekazane dane w formacie UTF-8</returns>
        public static string KonwertujBajty(byte[] Dane)
        {
            // A null array throws ArgumentNullException, and an empty one gives an empty string.
            // Invalid UTF-8 sequences become U+FFFD instead of throwing, and a leading byte order
            // mark stays in the result as U+FEFF.
            return System.Text.Encoding.UTF8.GetString(Dane);
        }

        /// <summary>
        /// Generuje skróty dla poszczególnych podatników.
        /// </summary>
        /// <param name="DataPliku">Data powiązana z danym plikiem płaskim</param>
        /// <param name="NIP">NIP podatnika</param>
        /// <param name="NumerRachunku">Wybrany ze stron podatnika wirtualny numer rachunku przealokowanego</param>
        /// <param name="LiczbaTransformacji">10 znakowy NIP przekształcony w liczbę całkowitą</param>
        public static Blad_ViewModel GenerujSkrot(DateTime DataPliku, string NIP, string NumerRachunku, int LiczbaTransformacji)
        {
            return null;
        }
    }


    /// <summary>
    /// W modelu pliku płaskiego występuje mieszanka elementów tekstowych oraz JSON. 
    /// Plik będzie wygenerowany w formacie JSON. Powstanie dodatkowy plik, w którym zostaną przetrzymane dane do generowania pliku płaskiego. Plik ww. nie jest przetwarzany i nie podlega web API. Służy do prawidłowego wygenerowania pliku płaskiego. 
    /// </summary>
    public class PlikPlaski_Naglowek_ViewModel
    {

        /// <summary>
        /// Data i czas generowania tego pliku. Format: dd-mm-rrrrŹgg:mm:ss
        /// </summary>
                public string datagenerowaniadanych { get; set; }

        /// <summary>
        /// Liczba transformacji nazwy
        /// </summary>
                public string liczbatransformacji { get; set; }

        /// <summary>
        /// Nazwa i wersja schematu
        /// </summary>
                public string schemat { get; set; }
    }

    /// <summary>
    /// The JsonProperty names contain spaces and must match the file's keys exactly. The C#
    /// property names can change freely, but the strings cannot. naglowek has no attribute and is
    /// matched by its own name, so renaming it changes the key.
    /// </summary>
    public class PlikPlaski_ViewModel
    {
        /// <summary>
        /// Plik z nagłówkiem
        /// </summary>
                public PlikPlaski_Naglowek_ViewModel naglowek { get; set; }

        /// <summary>
        /// Tablica elementów typu string element1...elementn (skróty podatników czynnych)
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "skroty podatnikow czynnych")]
        public List<string> SkrotyPodatnikowCzynnych { get; set; }
        /// <summary>
        ///  Tablica elementów typu string element1...elementn (skróty podatników zwolnionych)
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "skroty podatnikow zwolnionych")]
        public List<string> SkrotyPodatnikowZwolnionych { get; set; }

        /// <summary>
        ///  Tablica elementów typu string element1...elementn (maski)
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "maski")]
        public List<string> Maski { get; set; }
    }
}
namespace Allemex.Dodatki.Aztec
{
    /// <summary>
    /// Parser danych z kodu Aztec
    /// </summary>    
    public static class AztecParser
    {
        /// <summary>
        /// Parsuje podany string jako Dowód Rejestracyjny.
        /// </summary>        
        /// <param name="input">String wejściowy, od którego rozpoczynamy odczyt.</param>        
        public static DowodRejestracyjny Parse(string input)
        {
            return null;
        }
    }

    /// <summary>
    /// Odczyt danych z kodu Aztec
    /// </summary>
    public static class AztecReader
    {
        /// <summary>
        /// Funkcja odpowiedzialna za odczytanie danych
        /// </summary>
        /// <param name="data">Dane wejściowe</param>
        public static string Read(string data)
        {
            return null;
        }
    }

    public class BitsReader
    {

        private byte[] data;
        private int dataPosition;
        private int currentByte; // "aktualnie czytany bajt"
        /// <summary>
        /// Starts at 0 and runs up to 8. The value 8 means the current byte is used up.
        /// </summary>
        private int bitPosition; // "w którym miejscu aktualnego bajtu jesteśmy"

        /// <summary>
        /// Set only inside readBit and never cleared, so once true it stays true for this reader.
        /// </summary>
        private bool endOfData;
        /// <summary>
        /// Konstruktor klasy BitsReader
        /// </summary>
        /// <param name="data">Dane z ktorych będą odczytane</param>
        /// <param name="startIdx">Indeks od którego rozpoczyna się czytanie</param>
        public BitsReader(byte[] data, int startIdx)
        {
            this.data = data;
            this.dataPosition = startIdx;
            // When startIdx is at or past the end, currentByte stays 0 and endOfData stays false.
            // The first eight readBit calls then return 0 before the flag is set. A null array
            // throws NullReferenceException here.
            if (this.data.Length > startIdx)
            {
                this.currentByte = this.data[startIdx];
            }
            this.endOfData = false;
        }

        /// <summary>
        /// Funkcja odpowiedzialna za sprawdzenie czy koniec zestawu
        /// </summary>        
        /// <returns>zwraca true jesli dojdzie do konca zestawu bitow</returns>
        public bool isEndOfData()
        {
            return this.endOfData;
        }

        /// <summary>
        /// Funkcja odpowiedzialna za odczytanie pojedynczego bitu
        /// </summary>        
        /// <returns>zwraca najmniej istotny bit na podstawie przymnożonego odpowiednio bitu przestawionego</returns>
        public int readBit()
        {
            // The move to the next byte happens at the start of the ninth call, not right after
            // the eighth bit. So endOfData turns true only when a bit past the last byte is
            // requested, and callers must check isEndOfData after a read, not before it.
            if (this.bitPosition == 8)
            {
                this.bitPosition = 0;
                this.dataPosition++;
                if (this.data.Length > this.dataPosition)
                {
                    this.currentByte = this.data[this.dataPosition];
                }
                else
                {
                    // bitPosition is still reset and currentByte keeps its old value. Reads past
                    // the end therefore go on returning the bits of the last byte, while
                    // dataPosition keeps growing by one every eight bits.
                    this.endOfData = true;
                }
            }

            // Bits come out least significant first, since bitPosition 0 takes bit 0 of the
            // current byte. Masking with 0x01 leaves just that bit, and currentByte is never
            // negative because it is loaded from a byte.
            int bit = (this.currentByte >> this.bitPosition) & 0x01;
            this.bitPosition++;

            return bit;
        }

        /// <summary>
        /// Funkcja odpowiedzialna za odczytanie jednego bajtu
        /// </summary>        
        /// <returns>zwraca odczytany bajt</returns>
        public int readByte()
        {
            int ret = 0;
            // i is only a counter. The loop always makes exactly eight readBit calls, so a byte
            // read here need not start on a source byte boundary.
            for (int i = 7; i >= 0; i--)
            {
                // The first bit read becomes the most significant bit of the result, which is the
                // reverse of the order inside the source byte. Reading a source byte 0x01 from a
                // byte boundary yields bits 1,0,0,0,0,0,0,0 and returns 0x80 (128).
                ret <<= 1;
                ret += this.readBit();
            }
            return ret;
        }
    }
}
