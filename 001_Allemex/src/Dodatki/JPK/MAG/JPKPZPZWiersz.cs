using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Allemex.Dodatki.JPK.MAG
{
    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKPZPZWiersz
    {
        private string numer2PZField;

        private string kodTowaruPZField;

        private string nazwaTowaruPZField;

        private decimal iloscPrzyjetaPZField;

        private string jednostkaMiaryPZField;

        private decimal cenaJednPZField;

        private decimal wartoscPozycjiPZField;

        [XmlElement(DataType = "token")]
        public string Numer2PZ
        {
            get => this.numer2PZField;
            set => this.numer2PZField = value;
        }

        [XmlElement(DataType = "token")]
        public string KodTowaruPZ
        {
            get => this.kodTowaruPZField;
            set => this.kodTowaruPZField = value;
        }

        [XmlElement(DataType = "token")]
        public string NazwaTowaruPZ
        {
            get => this.nazwaTowaruPZField;
            set => this.nazwaTowaruPZField = value;
        }

        public decimal IloscPrzyjetaPZ
        {
            get => this.iloscPrzyjetaPZField;
            set => this.iloscPrzyjetaPZField = value;
        }

        [XmlElement(DataType = "token")]
        public string JednostkaMiaryPZ
        {
            get => this.jednostkaMiaryPZField;
            set => this.jednostkaMiaryPZField = value;
        }

        public decimal CenaJednPZ
        {
            get => this.cenaJednPZField;
            set => this.cenaJednPZField = value;
        }

        public decimal WartoscPozycjiPZ
        {
            get => this.wartoscPozycjiPZField;
            set => this.wartoscPozycjiPZField = value;
        }
    }
}
