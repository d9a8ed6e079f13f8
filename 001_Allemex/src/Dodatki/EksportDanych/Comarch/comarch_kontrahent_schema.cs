namespace Allemex.Dodatki.EksportDanych.Comarch
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
	public class ROOTKONTRAHENCIKONTRAHENT
	{
		
		private string iD_ZRODLAField;
		
		private string aKRONIMField;
		
		private string zEZWOLENIEField;
		
		private string oPISField;
		
		private string cHRONIONYField;
		
		private string rODZAJField;
		
		private string eKSPORTField;
		
		private string fINALNYField;
		
		private string pLATNIK_VATField;
		
		private string mEDIALNYField;
		
		private string pOWIAZANY_UOVField;
		
		private string nIEAKTYWNYField;
		
		private string rOLNIKField;
		
		private string nIE_NALICZAJ_ODSETEKField;
		
		private string mETODA_KASOWAField;
		
		private string mETODA_KASOWA_SPRField;
		
		private string kONTOODBField;
		
		private string kONTODOSTField;
		
		private string fORMA_PLATNOSCIField;
		
		private string fORMA_PLATNOSCI_IDField;
		
		private byte mAX_ZWLOKAField;
		
		private string cENYField;
		
		private string jEST_LIMIT_KREDYTUField;
		
		private decimal lIMIT_KREDYTUField;
		
		private string nIE_PODLEGA_ROZLICZENIUField;
		
		private string kOMORNIKField;
		
		private decimal uPUSTField;
		
		private string iNFORMACJEField;
		
		private string iNDYWIDUALNY_TERMINField;
		
		private byte tERMINField;
		
		private string kAUCJE_PLATNOSCIField;
		
		private byte kAUCJE_TERMINField;
		
		private string kOD_TRANSAKCJIField;
		
		private string bLOKADA_DOKUMENTOWField;
		
		private string lIMIT_PRZETERMINOWANYField;
		
		private decimal lIMIT_PRZETERMINOWANY_WARTOSCField;
		
		private string kRAJ_ISOField;
		
		private object oPIEKUNField;
		
		private ROOTKONTRAHENCIKONTRAHENTADRESY aDRESYField;
		
		private ROOTKONTRAHENCIKONTRAHENTGRUPY gRUPYField;
		
		private string wALUTAField;
		
		private string aLGORYTMField;
		
		private string nIEUWZGLVATZDField;
		
		private string aNONIMIZACJAField;
		
		private string sPLIT_PAYMENTField;
		
		private object pRZEDSTAWICIELEField;
		
		private object oDBIORCYField;
		
		private ROOTKONTRAHENCIKONTRAHENTWERYF_STAT[] wERYF_STAT_HISTField;
		
		private ROOTKONTRAHENCIKONTRAHENTATRYBUTY aTRYBUTYField;
		
		private object kNT_RACHUNKIField;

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
		
		public string ZEZWOLENIE
		{
			get
			{
				return this.zEZWOLENIEField;
			}
			set
			{
				this.zEZWOLENIEField = value;
			}
		}
		
		public string OPIS
		{
			get
			{
				return this.oPISField;
			}
			set
			{
				this.oPISField = value;
			}
		}

        public string CHRONIONY
		{
			get
			{
				return this.cHRONIONYField;
			}
			set
			{
				this.cHRONIONYField = value;
			}
		}
		
		public string RODZAJ
		{
			get
			{
				return this.rODZAJField;
			}
			set
			{
				this.rODZAJField = value;
			}
		}
		
		public string EKSPORT
		{
			get
			{
				return this.eKSPORTField;
			}
			set
			{
				this.eKSPORTField = value;
			}
		}
		
		public string FINALNY
		{
			get
			{
				return this.fINALNYField;
			}
			set
			{
				this.fINALNYField = value;
			}
		}
		
		public string PLATNIK_VAT
		{
			get
			{
				return this.pLATNIK_VATField;
			}
			set
			{
				this.pLATNIK_VATField = value;
			}
		}
		
		public string MEDIALNY
		{
			get
			{
				return this.mEDIALNYField;
			}
			set
			{
				this.mEDIALNYField = value;
			}
		}
		
		public string POWIAZANY_UOV
		{
			get
			{
				return this.pOWIAZANY_UOVField;
			}
			set
			{
				this.pOWIAZANY_UOVField = value;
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
		
		public string ROLNIK
		{
			get
			{
				return this.rOLNIKField;
			}
			set
			{
				this.rOLNIKField = value;
			}
		}
		
		public string NIE_NALICZAJ_ODSETEK
		{
			get
			{
				return this.nIE_NALICZAJ_ODSETEKField;
			}
			set
			{
				this.nIE_NALICZAJ_ODSETEKField = value;
			}
		}
		
		public string METODA_KASOWA
		{
			get
			{
				return this.mETODA_KASOWAField;
			}
			set
			{
				this.mETODA_KASOWAField = value;
			}
		}
		
		public string METODA_KASOWA_SPR
		{
			get
			{
				return this.mETODA_KASOWA_SPRField;
			}
			set
			{
				this.mETODA_KASOWA_SPRField = value;
			}
		}
		
		public string KONTOODB
		{
			get
			{
				return this.kONTOODBField;
			}
			set
			{
				this.kONTOODBField = value;
			}
		}
		
		public string KONTODOST
		{
			get
			{
				return this.kONTODOSTField;
			}
			set
			{
				this.kONTODOSTField = value;
			}
		}
		
		public string FORMA_PLATNOSCI
		{
			get
			{
				return this.fORMA_PLATNOSCIField;
			}
			set
			{
				this.fORMA_PLATNOSCIField = value;
			}
		}
		
		public string FORMA_PLATNOSCI_ID
		{
			get
			{
				return this.fORMA_PLATNOSCI_IDField;
			}
			set
			{
				this.fORMA_PLATNOSCI_IDField = value;
			}
		}
		
		public byte MAX_ZWLOKA
		{
			get
			{
				return this.mAX_ZWLOKAField;
			}
			set
			{
				this.mAX_ZWLOKAField = value;
			}
		}
		
		public string CENY
		{
			get
			{
				return this.cENYField;
			}
			set
			{
				this.cENYField = value;
			}
		}
		
		public string JEST_LIMIT_KREDYTU
		{
			get
			{
				return this.jEST_LIMIT_KREDYTUField;
			}
			set
			{
				this.jEST_LIMIT_KREDYTUField = value;
			}
		}
		
		public decimal LIMIT_KREDYTU
		{
			get
			{
				return this.lIMIT_KREDYTUField;
			}
			set
			{
				this.lIMIT_KREDYTUField = value;
			}
		}
		
		public string NIE_PODLEGA_ROZLICZENIU
		{
			get
			{
				return this.nIE_PODLEGA_ROZLICZENIUField;
			}
			set
			{
				this.nIE_PODLEGA_ROZLICZENIUField = value;
			}
		}
		
		public string KOMORNIK
		{
			get
			{
				return this.kOMORNIKField;
			}
			set
			{
				this.kOMORNIKField = value;
			}
		}
		
		public decimal UPUST
		{
			get
			{
				return this.uPUSTField;
			}
			set
			{
				this.uPUSTField = value;
			}
		}
		
		public string INFORMACJE
		{
			get
			{
				return this.iNFORMACJEField;
			}
			set
			{
				this.iNFORMACJEField = value;
			}
		}
		
		public string INDYWIDUALNY_TERMIN
		{
			get
			{
				return this.iNDYWIDUALNY_TERMINField;
			}
			set
			{
				this.iNDYWIDUALNY_TERMINField = value;
			}
		}
		
		public byte TERMIN
		{
			get
			{
				return this.tERMINField;
			}
			set
			{
				this.tERMINField = value;
			}
		}
		
		public string KAUCJE_PLATNOSCI
		{
			get
			{
				return this.kAUCJE_PLATNOSCIField;
			}
			set
			{
				this.kAUCJE_PLATNOSCIField = value;
			}
		}
		
		public byte KAUCJE_TERMIN
		{
			get
			{
				return this.kAUCJE_TERMINField;
			}
			set
			{
				this.kAUCJE_TERMINField = value;
			}
		}
		
		public string KOD_TRANSAKCJI
		{
			get
			{
				return this.kOD_TRANSAKCJIField;
			}
			set
			{
				this.kOD_TRANSAKCJIField = value;
			}
		}
		
		public string BLOKADA_DOKUMENTOW
		{
			get
			{
				return this.bLOKADA_DOKUMENTOWField;
			}
			set
			{
				this.bLOKADA_DOKUMENTOWField = value;
			}
		}
		
		public string LIMIT_PRZETERMINOWANY
		{
			get
			{
				return this.lIMIT_PRZETERMINOWANYField;
			}
			set
			{
				this.lIMIT_PRZETERMINOWANYField = value;
			}
		}
		
		public decimal LIMIT_PRZETERMINOWANY_WARTOSC
		{
			get
			{
				return this.lIMIT_PRZETERMINOWANY_WARTOSCField;
			}
			set
			{
				this.lIMIT_PRZETERMINOWANY_WARTOSCField = value;
			}
		}
		
		public string KRAJ_ISO
		{
			get
			{
				return this.kRAJ_ISOField;
			}
			set
			{
				this.kRAJ_ISOField = value;
			}
		}
		
		public object OPIEKUN
		{
			get
			{
				return this.oPIEKUNField;
			}
			set
			{
				this.oPIEKUNField = value;
			}
		}
		
		public ROOTKONTRAHENCIKONTRAHENTADRESY ADRESY
		{
			get
			{
				return this.aDRESYField;
			}
			set
			{
				this.aDRESYField = value;
			}
		}
		
		public ROOTKONTRAHENCIKONTRAHENTGRUPY GRUPY
		{
			get
			{
				return this.gRUPYField;
			}
			set
			{
				this.gRUPYField = value;
			}
		}
		
		public string WALUTA
		{
			get
			{
				return this.wALUTAField;
			}
			set
			{
				this.wALUTAField = value;
			}
		}
		
		public string ALGORYTM
		{
			get
			{
				return this.aLGORYTMField;
			}
			set
			{
				this.aLGORYTMField = value;
			}
		}
		
		public string NIEUWZGLVATZD
		{
			get
			{
				return this.nIEUWZGLVATZDField;
			}
			set
			{
				this.nIEUWZGLVATZDField = value;
			}
		}
		
		public string ANONIMIZACJA
		{
			get
			{
				return this.aNONIMIZACJAField;
			}
			set
			{
				this.aNONIMIZACJAField = value;
			}
		}
		
		public string SPLIT_PAYMENT
		{
			get
			{
				return this.sPLIT_PAYMENTField;
			}
			set
			{
				this.sPLIT_PAYMENTField = value;
			}
		}
		
		public object PRZEDSTAWICIELE
		{
			get
			{
				return this.pRZEDSTAWICIELEField;
			}
			set
			{
				this.pRZEDSTAWICIELEField = value;
			}
		}
		
		public object ODBIORCY
		{
			get
			{
				return this.oDBIORCYField;
			}
			set
			{
				this.oDBIORCYField = value;
			}
		}

        [System.Xml.Serialization.XmlArrayItemAttribute("WERYF_STAT", IsNullable=false)]
		public ROOTKONTRAHENCIKONTRAHENTWERYF_STAT[] WERYF_STAT_HIST
		{
			get
			{
				return this.wERYF_STAT_HISTField;
			}
			set
			{
				this.wERYF_STAT_HISTField = value;
			}
		}
		
		public ROOTKONTRAHENCIKONTRAHENTATRYBUTY ATRYBUTY
		{
			get
			{
				return this.aTRYBUTYField;
			}
			set
			{
				this.aTRYBUTYField = value;
			}
		}
		
		public object KNT_RACHUNKI
		{
			get
			{
				return this.kNT_RACHUNKIField;
			}
			set
			{
				this.kNT_RACHUNKIField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
	public class ROOTKONTRAHENCIKONTRAHENTADRESY
	{
		
		private ROOTKONTRAHENCIKONTRAHENTADRESYADRES aDRESField;
		
		public ROOTKONTRAHENCIKONTRAHENTADRESYADRES ADRES
		{
			get
			{
				return this.aDRESField;
			}
			set
			{
				this.aDRESField = value;
			}
		}
	}
}
