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
    public class JPKPZPZCtrl
    {
        private string liczbaPZField;

        private decimal sumaPZField;

        [XmlElement(DataType = "nonNegativeInteger")]
        public string LiczbaPZ
        {
            get => this.liczbaPZField;
            set => this.liczbaPZField = value;
        }

        public decimal SumaPZ
        {
            get => this.sumaPZField;
            set => this.sumaPZField = value;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKWZ
    {
        private JPKWZWZWartosc[] wZWartoscField;

        private JPKWZWZWiersz[] wZWierszField;

        private JPKWZWZCtrl wZCtrlField;

        [XmlElement("WZWartosc")]
        public JPKWZWZWartosc[] WZWartosc
        {
            get => this.wZWartoscField;
            set => this.wZWartoscField = value;
        }

        [XmlElement("WZWiersz")]
        public JPKWZWZWiersz[] WZWiersz
        {
            get => this.wZWierszField;
            set => this.wZWierszField = value;
        }

        public JPKWZWZCtrl WZCtrl
        {
            get => this.wZCtrlField;
            set => this.wZCtrlField = value;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKWZWZWartosc
    {
        private string numerWZField;

        private DateTime dataWZField;

        private decimal wartoscWZField;

        private DateTime dataWydaniaWZField;

        private string odbiorcaWZField;

        private string numerFaWZField;

        private DateTime dataFaWZField;

        private bool dataFaWZFieldSpecified;

        [XmlElement(DataType = "token")]
        public string NumerWZ
        {
            get => this.numerWZField;
            set => this.numerWZField = value;
        }

        [XmlElement(DataType = "date")]
        public DateTime DataWZ
        {
            get => this.dataWZField;
            set => this.dataWZField = value;
        }

        public decimal WartoscWZ
        {
            get => this.wartoscWZField;
            set => this.wartoscWZField = value;
        }

        [XmlElement(DataType = "date")]
        public DateTime DataWydaniaWZ
        {
            get => this.dataWydaniaWZField;
            set => this.dataWydaniaWZField = value;
        }

        [XmlElement(DataType = "token")]
        public string OdbiorcaWZ
        {
            get => this.odbiorcaWZField;
            set => this.odbiorcaWZField = value;
        }

        [XmlElement(DataType = "token")]
        public string NumerFaWZ
        {
            get => this.numerFaWZField;
            set => this.numerFaWZField = value;
        }

        [XmlElement(DataType = "date")]
        public DateTime DataFaWZ
        {
            get => this.dataFaWZField;
            set => this.dataFaWZField = value;
        }

        [XmlIgnore]
        public bool DataFaWZSpecified
        {
            get => this.dataFaWZFieldSpecified;
            set => this.dataFaWZFieldSpecified = value;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKWZWZWiersz
    {
        private string numer2WZField;

        private string kodTowaruWZField;

        private string nazwaTowaruWZField;

        private decimal iloscWydanaWZField;

        private string jednostkaMiaryWZField;

        private decimal cenaJednWZField;

        private decimal wartoscPozycjiWZField;

        [XmlElement(DataType = "token")]
        public string Numer2WZ
        {
            get => this.numer2WZField;
            set => this.numer2WZField = value;
        }

        [XmlElement(DataType = "token")]
        public string KodTowaruWZ
        {
            get => this.kodTowaruWZField;
            set => this.kodTowaruWZField = value;
        }

        [XmlElement(DataType = "token")]
        public string NazwaTowaruWZ
        {
            get => this.nazwaTowaruWZField;
            set => this.nazwaTowaruWZField = value;
        }

        public decimal IloscWydanaWZ
        {
            get => this.iloscWydanaWZField;
            set => this.iloscWydanaWZField = value;
        }

        [XmlElement(DataType = "token")]
        public string JednostkaMiaryWZ
        {
            get => this.jednostkaMiaryWZField;
            set => this.jednostkaMiaryWZField = value;
        }

        public decimal CenaJednWZ
        {
            get => this.cenaJednWZField;
            set => this.cenaJednWZField = value;
        }

        public decimal WartoscPozycjiWZ
        {
            get => this.wartoscPozycjiWZField;
            set => this.wartoscPozycjiWZField = value;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKWZWZCtrl
    {
        private string liczbaWZField;

        private decimal sumaWZField;

        [XmlElement(DataType = "nonNegativeInteger")]
        public string LiczbaWZ
        {
            get => this.liczbaWZField;
            set => this.liczbaWZField = value;
        }

        public decimal SumaWZ
        {
            get => this.sumaWZField;
            set => this.sumaWZField = value;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKRW
    {
        private JPKRWRWWartosc[] rWWartoscField;

        private JPKRWRWWiersz[] rWWierszField;

        private JPKRWRWCtrl rWCtrlField;

        [XmlElement("RWWartosc")]
        public JPKRWRWWartosc[] RWWartosc
        {
            get => this.rWWartoscField;
            set => this.rWWartoscField = value;
        }

        [XmlElement("RWWiersz")]
        public JPKRWRWWiersz[] RWWiersz
        {
            get => this.rWWierszField;
            set => this.rWWierszField = value;
        }

        public JPKRWRWCtrl RWCtrl
        {
            get => this.rWCtrlField;
            set => this.rWCtrlField = value;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKRWRWWartosc
    {
        private string numerRWField;

        private DateTime dataRWField;

        private decimal wartoscRWField;

        private DateTime dataWydaniaRWField;

        private string skadRWField;

        private string dokadRWField;

        [XmlElement(DataType = "token")]
        public string NumerRW
        {
            get => this.numerRWField;
            set => this.numerRWField = value;
        }

        [XmlElement(DataType = "date")]
        public DateTime DataRW
        {
            get => this.dataRWField;
            set => this.dataRWField = value;
        }

        public decimal WartoscRW
        {
            get => this.wartoscRWField;
            set => this.wartoscRWField = value;
        }

        [XmlElement(DataType = "date")]
        public DateTime DataWydaniaRW
        {
            get => this.dataWydaniaRWField;
            set => this.dataWydaniaRWField = value;
        }

        [XmlElement(DataType = "token")]
        public string SkadRW
        {
            get => this.skadRWField;
            set => this.skadRWField = value;
        }

        [XmlElement(DataType = "token")]
        public string DokadRW
        {
            get => this.dokadRWField;
            set => this.dokadRWField = value;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKRWRWWiersz
    {
        private string numer2RWField;

        private string kodTowaruRWField;

        private string nazwaTowaruRWField;

        private decimal iloscWydanaRWField;

        private string jednostkaMiaryRWField;

        private decimal cenaJednRWField;

        private decimal wartoscPozycjiRWField;

        [XmlElement(DataType = "token")]
        public string Numer2RW
        {
            get => this.numer2RWField;
            set => this.numer2RWField = value;
        }

        [XmlElement(DataType = "token")]
        public string KodTowaruRW
        {
            get => this.kodTowaruRWField;
            set => this.kodTowaruRWField = value;
        }

        [XmlElement(DataType = "token")]
        public string NazwaTowaruRW
        {
            get => this.nazwaTowaruRWField;
            set => this.nazwaTowaruRWField = value;
        }

        public decimal IloscWydanaRW
        {
            get => this.iloscWydanaRWField;
            set => this.iloscWydanaRWField = value;
        }

        [XmlElement(DataType = "token")]
        public string JednostkaMiaryRW
        {
            get => this.jednostkaMiaryRWField;
            set => this.jednostkaMiaryRWField = value;
        }

        public decimal CenaJednRW
        {
            get => this.cenaJednRWField;
            set => this.cenaJednRWField = value;
        }

        public decimal WartoscPozycjiRW
        {
            get => this.wartoscPozycjiRWField;
            set => this.wartoscPozycjiRWField = value;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKRWRWCtrl
    {
        private string liczbaRWField;

        private decimal sumaRWField;

        [XmlElement(DataType = "nonNegativeInteger")]
        public string LiczbaRW
        {
            get => this.liczbaRWField;
            set => this.liczbaRWField = value;
        }

        public decimal SumaRW
        {
            get => this.sumaRWField;
            set => this.sumaRWField = value;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKMM
    {
        private JPKMMMMWartosc[] mMWartoscField;

        private JPKMMMMWiersz[] mMWierszField;

        private JPKMMMMCtrl mMCtrlField;

        [XmlElement("MMWartosc")]
        public JPKMMMMWartosc[] MMWartosc
        {
            get => this.mMWartoscField;
            set => this.mMWartoscField = value;
        }

        [XmlElement("MMWiersz")]
        public JPKMMMMWiersz[] MMWiersz
        {
            get => this.mMWierszField;
            set => this.mMWierszField = value;
        }

        public JPKMMMMCtrl MMCtrl
        {
            get => this.mMCtrlField;
            set => this.mMCtrlField = value;
        }
    }
}
