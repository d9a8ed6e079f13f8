/*
 * Defines the shape of the exported XML: a Baza root with four lists of flat records for
 * contractors, document headers, postings and currencies. XmlSerializer maps each public property
 * to a child element of the same name, and each list item to a repeated element directly under the
 * root. Dates stay strings, so their format is whatever the caller puts in.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Allemex.Dodatki.EksportDanych
{
    /// <summary>
    /// Both attributes give the name Baza, so the root element and the type name in XML do not
    /// follow the class name.
    /// </summary>
    [XmlRootAttribute("Baza")]
    [XmlTypeAttribute("Baza")]
    public class Ramzes_Eksport_ViewModel
    {
        /// <summary>
        /// XmlElement on a list drops the wrapping element, and a null list writes no elements at
        /// all.
        /// </summary>
        [XmlElement(ElementName = "knt_Kontrahenci")]
        public List<knt_Kontrahenci> Kontrahenci { get; set; }

        [XmlElement(ElementName = "dok_Nagdok")]
        public List<dok_Nagdok> NaglowkiDokumentow { get; set; }

        [XmlElement(ElementName = "dod_Dekrety")]
        public List<dod_Dekrety> Dekrety { get; set; }

        [XmlElement(ElementName = "wal_Waluty")]
        public List<wal_Waluty> waluta { get; set; }
    }

    public class knt_Kontrahenci
    {
        public int knt_Id { get; set; }
        /// <summary>
        /// A string left null produces no element for that field.
        /// </summary>
        public string knt_NazwaSkr { get; set; }
        public string knt_Nazwa { get; set; }
        public string knt_Nip { get; set; }
        public string knt_Pesel { get; set; }
        public string knt_Regon { get; set; }
        public string knt_Kod { get; set; }
        public string knt_Miasto { get; set; }
        public string knt_Ulica { get; set; }
        /// <summary>
        /// Dzięki temu polu będziemy wiedzieli czy transakcja dotyczy odwrotnego obciążenia.
        /// </summary>
        public string knt_DMP { get; set; }

        public string knt_CPV { get; set; }
    }

    public class dok_Nagdok
    {
        public int dok_KntId { get; set; }
        public int dok_DokId { get; set; }
        public string dok_Numer { get; set; }
        public string dok_DataDat { get; set; }
        public string dok_DataOper { get; set; }
        public string dok_DataZap { get; set; }
        public string dok_Opis { get; set; }
        public int dok_Typ { get; set; }
        public int dok_DokFoz { get; set; }
        /// <summary>
        /// Dzięki temu polu będziemy wiedzieli czy transakcja dotyczy odwrotnego obciążenia.
        /// </summary>
        public string dok_DMP { get; set; }
        public string dok_CPV { get; set; }
    }

    public class dod_Dekrety
    {
        public int dod_DokId { get; set; }
        /// <summary>
        /// Amounts use a dot as the decimal separator whatever the machine culture, because
        /// XmlSerializer formats decimals invariantly.
        /// </summary>
        public decimal dod_PozNet { get; set; }
        public decimal dod_PozBru { get; set; }
        public decimal dod_PozVat { get; set; }
        public string dod_PozSvt { get; set; }
    }

    /// <summary>
    /// Tabela walut zamiast dwóch pól wal_Kur i wal_Sym w tabeli dok_Nagdok
    /// </summary>
    public class wal_Waluty
    {
        public int wal_DokId { get; set; }
        public decimal wal_Kur { get; set; }
        public string wal_Sym { get; set; }
        /// <summary>
        /// Data = Data operacji (dok_DataOper)
        /// </summary>
        public string wal_Data { get; set; }

    }
}
