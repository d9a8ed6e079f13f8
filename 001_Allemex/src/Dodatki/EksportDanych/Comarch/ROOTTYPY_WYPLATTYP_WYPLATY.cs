using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Allemex.Dodatki.EksportDanych.Comarch;

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("xsd", "4.6.1055.0")]
[XmlType(AnonymousType = true, Namespace = "http://www.comarch.pl/cdn/optima/offline")]
public class ROOTTYPY_WYPLATTYP_WYPLATY
{
	private byte pDP_IDField;

	private ushort pDZ_IDField;

	private string iD_ZRODLAField;

	private string nAZWAField;

	private string nAZWA2Field;

	private string nAZWA_PELNAField;

	private string sKROTField;

	private string sKROT2Field;

	private byte rODZAJ_ZRODLAField;

	private byte zAL_PODATField;

	private byte zAL_IM_PRZEL_ZAL_PODATField;

	private string kOSZTYField;

	private byte kOD_RNAField;

	private string sKL_ZUSField;

	private string sKL_ZDROWField;

	private string nIE_POMNIEJSZ_ZDROWField;

	private string kORYGOWANAField;

	private string wCHODZI_DO_WYPLATYField;

	private string uWZGL_MINField;

	private string uWZGL_NADGODZField;

	private string oKRES_WYPLATYField;

	private string wPLYWA_ZAL_PODATField;

	private string wLICZ_URLOPField;

	private string wLICZ_CHORField;

	private string wLICZ_EKWIWALField;

	private string sT_OKR_WARTOSCField;

	private byte sT_OKR_TYPField;

	private string zA_OKR_ZWOL_LEKField;

	private byte aLG_ALGORYTMField;

	private string aLG_POTRACENIEField;

	private decimal aLG_ZAOKRAGLENIEField;

	private byte aLG_POTR_NIEOBECField;

	private string aLG_ODCHYLKIField;

	private byte aLG_PROC_WYNAGRField;

	private byte aLG_STAZField;

	private byte aLG_ST_OKR_TYPField;

	private string aLG_ST_OKR_WARTOSCField;

	private byte aLG_WSPOLCZField;

	private byte aLG_LICZBA_DNIField;

	private byte aLG_LICZBA_GODZField;

	private string aLG_BRUTTOField;

	private byte aLG_URLOPField;

	private byte aLG_AUTOMATField;

	private byte aLG_PROCENTField;

	private byte aLG_KWOTAField;

	private string aLG_STD_WSPOLCZField;

	private byte aLG_ILOSCField;

	private byte aLG_ILOSC_MIESField;

	private byte aLG_STD_ILOSC_MIESField;

	private byte kOSZTY_PROCField;

	private string zMIENNA1Field;

	private string zMIENNA2Field;

	private byte aKT_PO_WYP1Field;

	private byte aKT_PO_WYP2Field;

	private byte pRIORYTET_ZUSField;

	private byte pRIORYTET_FISField;

	private byte pRIORYTET_KOSZTYField;

	private string rODZAJ_FISField;

	private byte kATEGORIAField;

	private byte pODSTAWOWEField;

	private ushort sTANDARDOWYField;

	private byte zASADNICZEField;

	private byte rODZAJ_POTRACENIAField;

	private byte wYCOFANYField;

	private string aLG_SPOSOB_ZAOKRField;

	private ushort pRIORYTETField;

	private byte aLG_ST_OKR_PLUS_TYPField;

	private string aLG_ST_OKR_PLUS_WARTOSCField;

	private string aLG_STAZ_SPOSOBField;

	private byte uLGAField;

	private string aLG_WZORZECField;

	private string aLG_RODZAJ12Field;

	private string aLG_SPOSOB_POMNField;

	private string nIEAKTYWNYField;

	private byte aLG_PODST_DZIEL_GODZField;

	private string aLG_GODZINYField;

	private string wLICZ_PFRONField;

	private string kOSZT_FIRMAField;

	private string oPIS_ANALIT_CZAS_PRACYField;

	private string pOZYCJA_RP7Field;

	private string wSKAZNIKField;

	private string uMOWAField;

	private string wLICZANY_DO_GUSField;

	private byte zAL_POD_PROCField;

	private string pKZPField;

	private byte sWIADCZ_FSField;

	private string tYP_WALUTYField;

	private string nIE_ZAPISUJ_ZEROWEGOField;

	private byte aLG_ILOSC_MIES_WSZYSTKIEField;

	private byte aLG_GODZINY_DNIField;

	private byte zAJECIE_WYNAGRField;

	private byte dOLICZ_NA_KONCUField;

	private byte aLGKNFWSPOLCZField;

	private byte wLICZCHORPODWOJNIEField;

	public byte PDP_ID
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public ushort PDZ_ID
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(ushort);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string ID_ZRODLA
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string NAZWA
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string NAZWA2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string NAZWA_PELNA
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string SKROT
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string SKROT2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte RODZAJ_ZRODLA
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ZAL_PODAT
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ZAL_IM_PRZEL_ZAL_PODAT
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string KOSZTY
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte KOD_RNA
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string SKL_ZUS
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string SKL_ZDROW
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string NIE_POMNIEJSZ_ZDROW
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string KORYGOWANA
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string WCHODZI_DO_WYPLATY
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string UWZGL_MIN
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string UWZGL_NADGODZ
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string OKRES_WYPLATY
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string WPLYWA_ZAL_PODAT
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string WLICZ_URLOP
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string WLICZ_CHOR
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string WLICZ_EKWIWAL
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string ST_OKR_WARTOSC
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ST_OKR_TYP
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string ZA_OKR_ZWOL_LEK
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ALG_ALGORYTM
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string ALG_POTRACENIE
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public decimal ALG_ZAOKRAGLENIE
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(decimal);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ALG_POTR_NIEOBEC
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string ALG_ODCHYLKI
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ALG_PROC_WYNAGR
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ALG_STAZ
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ALG_ST_OKR_TYP
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string ALG_ST_OKR_WARTOSC
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ALG_WSPOLCZ
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ALG_LICZBA_DNI
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ALG_LICZBA_GODZ
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string ALG_BRUTTO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ALG_URLOP
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ALG_AUTOMAT
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ALG_PROCENT
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ALG_KWOTA
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string ALG_STD_WSPOLCZ
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ALG_ILOSC
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ALG_ILOSC_MIES
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ALG_STD_ILOSC_MIES
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte KOSZTY_PROC
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string ZMIENNA1
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string ZMIENNA2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte AKT_PO_WYP1
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte AKT_PO_WYP2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte PRIORYTET_ZUS
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte PRIORYTET_FIS
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte PRIORYTET_KOSZTY
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string RODZAJ_FIS
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte KATEGORIA
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte PODSTAWOWE
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public ushort STANDARDOWY
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(ushort);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ZASADNICZE
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte RODZAJ_POTRACENIA
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte WYCOFANY
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string ALG_SPOSOB_ZAOKR
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public ushort PRIORYTET
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(ushort);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ALG_ST_OKR_PLUS_TYP
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string ALG_ST_OKR_PLUS_WARTOSC
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string ALG_STAZ_SPOSOB
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ULGA
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string ALG_WZORZEC
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string ALG_RODZAJ12
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string ALG_SPOSOB_POMN
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string NIEAKTYWNY
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ALG_PODST_DZIEL_GODZ
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string ALG_GODZINY
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string WLICZ_PFRON
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string KOSZT_FIRMA
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string OPIS_ANALIT_CZAS_PRACY
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string POZYCJA_RP7
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string WSKAZNIK
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string UMOWA
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string WLICZANY_DO_GUS
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ZAL_POD_PROC
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string PKZP
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte SWIADCZ_FS
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string TYP_WALUTY
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string NIE_ZAPISUJ_ZEROWEGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => null;
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ALG_ILOSC_MIES_WSZYSTKIE
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ALG_GODZINY_DNI
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ZAJECIE_WYNAGR
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte DOLICZ_NA_KONCU
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte ALGKNFWSPOLCZ
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public byte WLICZCHORPODWOJNIE
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get => default(byte);
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}
}
