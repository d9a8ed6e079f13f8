using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Linq;

namespace Allemex.Odpady
{
    /// <summary>Adds a document's buyer and product rows to the export's data file as a sheet.</summary>
    public static class ExcelsSave
    {
        /// <summary>
        /// Appends a sheet (buyer, address, dates, number, values, then one row per product with
        /// its order number and quantity) to the data file and says where it was written; a
        /// missing data file is reported instead.
        /// </summary>
        public static string PobierzDaneZListyDoArkusza(string PlikDanych, string Skrot, string Symbol, string NIP, string REGON, string Ulica, string NrDomu, string NrLokalu, string KodPocztowy, string Poczta, string Miejscowosc,
            string DataWystawienia, string TerminPlatnosci, string DataSprzedazy, string DataDostawy, string Wersja, string Numer, bool Netto, decimal Wartosc, decimal DoZaplaty, bool Opcja1, bool Opcja2, bool Opcja3,
            List<string> Produkty, List<int> PorzadkiProduktow, List<int> IlosciProduktow, int Arkusz)
        {
            if (!File.Exists(PlikDanych)) return "Brak pliku danych: " + PlikDanych;
            XDocument dane = XDocument.Load(PlikDanych);
            XElement arkusz = new XElement("Arkusz", new XAttribute("Numer", Arkusz),
                new XElement("Nabywca", new XAttribute("Skrot", Skrot), new XAttribute("Symbol", Symbol), new XAttribute("NIP", NIP), new XAttribute("REGON", REGON),
                    new XAttribute("Adres", Ulica + " " + NrDomu + "/" + NrLokalu), new XAttribute("KodPocztowy", KodPocztowy), new XAttribute("Poczta", Poczta), new XAttribute("Miejscowosc", Miejscowosc)),
                new XElement("Dokument", new XAttribute("Numer", Numer), new XAttribute("Wersja", Wersja), new XAttribute("DataWystawienia", DataWystawienia), new XAttribute("TerminPlatnosci", TerminPlatnosci),
                    new XAttribute("DataSprzedazy", DataSprzedazy), new XAttribute("DataDostawy", DataDostawy), new XAttribute("Netto", Netto), new XAttribute("Wartosc", Wartosc.ToString(CultureInfo.InvariantCulture)),
                    new XAttribute("DoZaplaty", DoZaplaty.ToString(CultureInfo.InvariantCulture))));
            for (int i = 0; i < Produkty.Count; i++)
                arkusz.Add(new XElement("Produkt", new XAttribute("Lp", PorzadkiProduktow[i]), new XAttribute("Nazwa", Produkty[i] ?? ""), new XAttribute("Ilosc", IlosciProduktow[i])));
            dane.Root.Add(arkusz);
            dane.Save(PlikDanych);
            return "Zapisano " + Produkty.Count + " pozycji w arkuszu: " + PlikDanych;
        }
    }
}
