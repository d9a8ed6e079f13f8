using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Allemex.Faktury;

namespace Allemex.Odpady
{
    /// <summary>
    /// Fills the working files of a template export: the data file (XMLData.xml) with the printout
    /// and the document it is made for, and the properties file with the document's header.
    /// </summary>
    public static class ExportFactoryTool
    {
        static XAttribute Atrybut(string Nazwa, object Wartosc) => new XAttribute(Nazwa, Convert.ToString(Wartosc, CultureInfo.InvariantCulture) ?? "");

        static XElement Zrodlo(object Dokument)
        {
            FakturaVAT faktura = Dokument as FakturaVAT;
            if (faktura == null) return new XElement("Dokument");
            return new XElement("Faktura", Atrybut("Id", faktura.Id), Atrybut("Numer", faktura.Numer), Atrybut("Kontrahent", faktura.Kontrahent?.Nazwa), Atrybut("DataWystawienia", faktura.DataWystawienia.ToString("yyyy-MM-dd")));
        }

        /// <summary>Writes the data file: the printout, the target file name, the date and the invoice when the source is one.</summary>
        public static void SaveDataToXmlData(Modele.Syfon.Wydruki Wydruk, object Dokument, string Sciezka, string PlikDanych, DateTime Data)
        {
            new XElement("XMLData", Atrybut("Wydruk", Wydruk.Nazwa), Atrybut("Sciezka", Sciezka), Atrybut("Data", Data.ToString("yyyy-MM-dd")), Zrodlo(Dokument)).Save(PlikDanych);
        }

        /// <summary>The bookmark names the template's bookmark file holds; a missing file is an error.</summary>
        public static List<string> FingBookmarks(string PlikZakladek, bool Wszystkie)
        {
            return XDocument.Load(PlikZakladek).Descendants().Where(e => e.Name.LocalName == "Bookmark" || Wszystkie).Select(e => (string)e.Attribute("Name") ?? e.Name.LocalName).ToList();
        }

        /// <summary>Writes the document's header (number, dates, the company's address and registration) as the properties file.</summary>
        public static void UpdateProperties(Modele.Syfon.Wydruki Wydruk, object Dokument, string NowaSciezka, string PlikWlasciwosci, string Sciezka, DateTime DataWystawienia, string Numer, string Adres, string KodPocztowy, string Miejscowosc, string NumerRejestrowy, string NazwaFirmy, params object[] Opcje)
        {
            new XElement("Properties", Atrybut("Wydruk", Wydruk.Nazwa), Atrybut("Sciezka", Sciezka), Atrybut("NowaSciezka", NowaSciezka), Atrybut("Numer", Numer), Atrybut("DataWystawienia", DataWystawienia.ToString("yyyy-MM-dd")),
                Atrybut("Adres", Adres), Atrybut("KodPocztowy", KodPocztowy), Atrybut("Miejscowosc", Miejscowosc), Atrybut("NumerRejestrowy", NumerRejestrowy), Atrybut("NazwaFirmy", NazwaFirmy),
                Opcje.Select(o => new XElement("Opcja", Convert.ToString(o, CultureInfo.InvariantCulture))), Zrodlo(Dokument)).Save(PlikWlasciwosci);
        }
    }
}
