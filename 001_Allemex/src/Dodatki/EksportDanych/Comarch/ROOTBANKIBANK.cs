namespace Allemex.Dodatki.EksportDanych.Comarch
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.comarch.pl/cdn/optima/offline")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ROOTBANKIBANK
    {

        private string iD_ZRODLAField;

        private string nUMERField;

        private string iBANField;

        private string zAGRANICZNYField;

        private string cENTRALAField;

        private string aKRONIMField;

        private string nAZWA1Field;

        private string nAZWA2Field;

        private string kRAJField;

        private string wOJEWODZTWOField;

        private string pOWIATField;

        private string gMINAField;

        private string kOD_POCZTOWYField;

        private string pOCZTAField;

        private string mIASTOField;

        private string uLICAField;

        private string nR_DOMUField;

        private string nR_LOKALUField;

        private string dODATKOWEField;

        private string mODEMField;

        private string tELEFONField;

        private string fAXField;

        private string uRLField;

        private string uIDField;

        private string pWDField;

        private byte cZAS_REALIZACJIField;

        private string sWIFTField;

        private string nIE_ROZLICZACField;

        private string eMAILField;

        private string nIEAKTYWNYField;

        public string ID_ZRODLA
        {
            get
            {
                return this.iD_ZRODLAField;
            }
            set
            {
                this.iD_ZRODLAField = value;
            }
        }

        public string NUMER
        {
            get
            {
                return this.nUMERField;
            }
            set
            {
                this.nUMERField = value;
            }
        }

        public string IBAN
        {
            get
            {
                return this.iBANField;
            }
            set
            {
                this.iBANField = value;
            }
        }

        public string ZAGRANICZNY
        {
            get
            {
                return this.zAGRANICZNYField;
            }
            set
            {
                this.zAGRANICZNYField = value;
            }
        }

        public string CENTRALA
        {
            get
            {
                return this.cENTRALAField;
            }
            set
            {
                this.cENTRALAField = value;
            }
        }

        public string AKRONIM
        {
            get
            {
                return this.aKRONIMField;
            }
            set
            {
                this.aKRONIMField = value;
            }
        }

        public string NAZWA1
        {
            get
            {
                return this.nAZWA1Field;
            }
            set
            {
                this.nAZWA1Field = value;
            }
        }

        public string NAZWA2
        {
            get
            {
                return this.nAZWA2Field;
            }
            set
            {
                this.nAZWA2Field = value;
            }
        }

        public string KRAJ
        {
            get
            {
                return this.kRAJField;
            }
            set
            {
                this.kRAJField = value;
            }
        }

        public string WOJEWODZTWO
        {
            get
            {
                return this.wOJEWODZTWOField;
            }
            set
            {
                this.wOJEWODZTWOField = value;
            }
        }

        public string POWIAT
        {
            get
            {
                return this.pOWIATField;
            }
            set
            {
                this.pOWIATField = value;
            }
        }

        public string GMINA
        {
            get
            {
                return this.gMINAField;
            }
            set
            {
                this.gMINAField = value;
            }
        }

        public string KOD_POCZTOWY
        {
            get
            {
                return this.kOD_POCZTOWYField;
            }
            set
            {
                this.kOD_POCZTOWYField = value;
            }
        }

        public string POCZTA
        {
            get
            {
                return this.pOCZTAField;
            }
            set
            {
                this.pOCZTAField = value;
            }
        }

        public string MIASTO
        {
            get
            {
                return this.mIASTOField;
            }
            set
            {
                this.mIASTOField = value;
            }
        }

        public string ULICA
        {
            get
            {
                return this.uLICAField;
            }
            set
            {
                this.uLICAField = value;
            }
        }

        public string NR_DOMU
        {
            get
            {
                return this.nR_DOMUField;
            }
            set
            {
                this.nR_DOMUField = value;
            }
        }

        public string NR_LOKALU
        {
            get
            {
                return this.nR_LOKALUField;
            }
            set
            {
                this.nR_LOKALUField = value;
            }
        }

        public string DODATKOWE
        {
            get
            {
                return this.dODATKOWEField;
            }
            set
            {
                this.dODATKOWEField = value;
            }
        }

        public string MODEM
        {
            get
            {
                return this.mODEMField;
            }
            set
            {
                this.mODEMField = value;
            }
        }

        public string TELEFON
        {
            get
            {
                return this.tELEFONField;
            }
            set
            {
                this.tELEFONField = value;
            }
        }

        public string FAX
        {
            get
            {
                return this.fAXField;
            }
            set
            {
                this.fAXField = value;
            }
        }

        public string URL
        {
            get
            {
                return this.uRLField;
            }
            set
            {
                this.uRLField = value;
            }
        }

        public string UID
        {
            get
            {
                return this.uIDField;
            }
            set
            {
                this.uIDField = value;
            }
        }

        public string PWD
        {
            get
            {
                return this.pWDField;
            }
            set
            {
                this.pWDField = value;
            }
        }

        public byte CZAS_REALIZACJI
        {
            get
            {
                return this.cZAS_REALIZACJIField;
            }
            set
            {
                this.cZAS_REALIZACJIField = value;
            }
        }

        public string SWIFT
        {
            get
            {
                return this.sWIFTField;
            }
            set
            {
                this.sWIFTField = value;
            }
        }

        public string NIE_ROZLICZAC
        {
            get
            {
                return this.nIE_ROZLICZACField;
            }
            set
            {
                this.nIE_ROZLICZACField = value;
            }
        }

        public string EMAIL
        {
            get
            {
                return this.eMAILField;
            }
            set
            {
                this.eMAILField = value;
            }
        }

        public string NIEAKTYWNY
        {
            get
            {
                return this.nIEAKTYWNYField;
            }
            set
            {
                this.nIEAKTYWNYField = value;
            }
        }
    }
}
