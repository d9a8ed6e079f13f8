/*
 * Maps an XML file of bank transfers for XmlSerializer. PRZELEWY is the root element and holds one
 * PRZELEW element per transfer. Amounts are kept as decimals in WartoscBrutto and KwotaVAT, which
 * are excluded from the XML. The KWOTA and KWOTA_VAT string properties convert those decimals to
 * and from text using invariant culture, so the file always uses a dot as the decimal separator,
 * whatever the machine locale.
 */
#define TRACE




using System;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;

namespace Allemex.Dodatki.ViewModel.Banki.Santander {
	/// <summary>
	/// The root element has no XML namespace and is never written as nil, and AnonymousType keeps
	/// the class name out of any generated schema type.
	/// </summary>
	[Serializable]
    [XmlRoot(Namespace="", IsNullable=false)]
    [XmlType(AnonymousType=true)]
    [DesignerCategory("code")]
    public class PRZELEWY
    {
        // - Fields
        private PRZELEW[] pRZELEWField;


        // - Properties

        [XmlElement("PRZELEW")]
        public PRZELEW[] PRZELEW
		{
            // XmlElement on the array writes each transfer as a PRZELEW element directly under the
            // root, with no wrapping array element.
            get { return pRZELEWField; }
            set { pRZELEWField = value; }
		}
	}
}

namespace Allemex.Dodatki.ViewModel.Banki.Santander {
	
	[Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class PRZELEW
    {
        // - Fields

        private string rEFERENCJEField;

        private string rACH_OBCField;

        private string bANKField;

        private string rACHUNEKField;

        private DateTime dATAField;

        private string nAZWAField;

        private string tRESCField;

        private string wALUTAField;

        private string nUMER_FAKTURYField;

        private string iD_PODATKOWYField;

        private string tYTUL_PRZELEWU_VATField;


        // - Properties

        public string REFERENCJE
		{
            get { return rEFERENCJEField; }
            set { rEFERENCJEField = value; }
		}

		public string RACH_OBC
		{
            get { return rACH_OBCField; }
            set { rACH_OBCField = value; }
		}

		public string BANK
		{
            get { return bANKField; }
            set { bANKField = value; }
		}

		[XmlElement(DataType="string")]
        public string RACHUNEK
		{
            get { return rACHUNEKField; }
            set { rACHUNEKField = value; }
		}

		/// <summary>
		/// DataType date writes DATA as yyyy-MM-dd only, so any time-of-day part is dropped on
		/// serialization.
		/// </summary>
		[XmlElement(DataType="date")]
        public DateTime DATA
		{
            get { return dATAField; }
            set { dATAField = value; }
		}

		public string NAZWA
		{
            get { return nAZWAField; }
            set { nAZWAField = value; }
		}

		/// <summary>
		/// Left out of the XML; its value is carried as text by KWOTA.
		/// </summary>
		[XmlIgnore]
        public decimal WartoscBrutto
		{
            get;
            set;
		}

		/// <summary>
		/// The getter always writes two decimals: a WartoscBrutto of 1234.5 becomes "1234.50". The
		/// setter parses with invariant culture, so "1234,50" throws a FormatException, and if the
		/// element is missing the setter never runs and WartoscBrutto stays 0.
		/// </summary>
		public string KWOTA
		{
            get { return WartoscBrutto.ToString("0.00", CultureInfo.InvariantCulture); }
            set { WartoscBrutto = decimal.Parse(value, CultureInfo.InvariantCulture); }
		}

		public string TRESC
		{
            get { return tRESCField; }
            set { tRESCField = value; }
		}

		public string WALUTA
		{
            get { return wALUTAField; }
            set { wALUTAField = value; }
		}

		[XmlIgnore]
        public decimal KwotaVAT
		{
            get;
            set;
		}

		/// <summary>
		/// Uses the same invariant two-decimal conversion as KWOTA, backed by KwotaVAT, so a
		/// KwotaVAT of 23 is written as "23.00".
		/// </summary>
		public string KWOTA_VAT
		{
            get { return KwotaVAT.ToString("0.00", CultureInfo.InvariantCulture); }
            set { KwotaVAT = decimal.Parse(value, CultureInfo.InvariantCulture); }
		}

		/// <summary>
		/// This follows the XmlSerializer Specified pattern. KWOTA_VAT is written only when this
		/// flag is true, and the serializer sets it to true when it reads a KWOTA_VAT element.
		/// Because the flag defaults to false, KwotaVAT is not written unless the flag is set.
		/// </summary>
		[XmlIgnore]
        public bool KWOTA_VATSpecified
		{
            get;
            set;
		}

		[XmlElement(DataType="string")]
        public string NUMER_FAKTURY
		{
            get { return nUMER_FAKTURYField; }
            set { nUMER_FAKTURYField = value; }
		}

		public string ID_PODATKOWY
		{
            get { return iD_PODATKOWYField; }
            set { iD_PODATKOWYField = value; }
		}

		public string TYTUL_PRZELEWU_VAT
		{
            get { return tYTUL_PRZELEWU_VATField; }
            set { tYTUL_PRZELEWU_VATField = value; }
		}
	}
}
