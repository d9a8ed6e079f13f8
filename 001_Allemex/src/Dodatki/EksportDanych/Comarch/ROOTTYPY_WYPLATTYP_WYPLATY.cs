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
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fPDP_ID; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fPDP_ID = value; }
	}
	private byte fPDP_ID;

	public ushort PDZ_ID
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fPDZ_ID; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fPDZ_ID = value; }
	}
	private ushort fPDZ_ID;

	public string ID_ZRODLA
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fID_ZRODLA; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fID_ZRODLA = value; }
	}
	private string fID_ZRODLA;

	public string NAZWA
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fNAZWA; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fNAZWA = value; }
	}
	private string fNAZWA;

	public string NAZWA2
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fNAZWA2; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fNAZWA2 = value; }
	}
	private string fNAZWA2;

	public string NAZWA_PELNA
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fNAZWA_PELNA; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fNAZWA_PELNA = value; }
	}
	private string fNAZWA_PELNA;

	public string SKROT
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fSKROT; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fSKROT = value; }
	}
	private string fSKROT;

	public string SKROT2
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fSKROT2; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fSKROT2 = value; }
	}
	private string fSKROT2;

	public byte RODZAJ_ZRODLA
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fRODZAJ_ZRODLA; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fRODZAJ_ZRODLA = value; }
	}
	private byte fRODZAJ_ZRODLA;

	public byte ZAL_PODAT
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fZAL_PODAT; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fZAL_PODAT = value; }
	}
	private byte fZAL_PODAT;

	public byte ZAL_IM_PRZEL_ZAL_PODAT
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fZAL_IM_PRZEL_ZAL_PODAT; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fZAL_IM_PRZEL_ZAL_PODAT = value; }
	}
	private byte fZAL_IM_PRZEL_ZAL_PODAT;

	public string KOSZTY
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fKOSZTY; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fKOSZTY = value; }
	}
	private string fKOSZTY;

	public byte KOD_RNA
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fKOD_RNA; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fKOD_RNA = value; }
	}
	private byte fKOD_RNA;

	public string SKL_ZUS
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fSKL_ZUS; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fSKL_ZUS = value; }
	}
	private string fSKL_ZUS;

	public string SKL_ZDROW
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fSKL_ZDROW; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fSKL_ZDROW = value; }
	}
	private string fSKL_ZDROW;

	public string NIE_POMNIEJSZ_ZDROW
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fNIE_POMNIEJSZ_ZDROW; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fNIE_POMNIEJSZ_ZDROW = value; }
	}
	private string fNIE_POMNIEJSZ_ZDROW;

	public string KORYGOWANA
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fKORYGOWANA; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fKORYGOWANA = value; }
	}
	private string fKORYGOWANA;

	public string WCHODZI_DO_WYPLATY
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fWCHODZI_DO_WYPLATY; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fWCHODZI_DO_WYPLATY = value; }
	}
	private string fWCHODZI_DO_WYPLATY;

	public string UWZGL_MIN
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fUWZGL_MIN; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fUWZGL_MIN = value; }
	}
	private string fUWZGL_MIN;

	public string UWZGL_NADGODZ
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fUWZGL_NADGODZ; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fUWZGL_NADGODZ = value; }
	}
	private string fUWZGL_NADGODZ;

	public string OKRES_WYPLATY
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fOKRES_WYPLATY; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fOKRES_WYPLATY = value; }
	}
	private string fOKRES_WYPLATY;

	public string WPLYWA_ZAL_PODAT
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fWPLYWA_ZAL_PODAT; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fWPLYWA_ZAL_PODAT = value; }
	}
	private string fWPLYWA_ZAL_PODAT;

	public string WLICZ_URLOP
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fWLICZ_URLOP; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fWLICZ_URLOP = value; }
	}
	private string fWLICZ_URLOP;

	public string WLICZ_CHOR
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fWLICZ_CHOR; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fWLICZ_CHOR = value; }
	}
	private string fWLICZ_CHOR;

	public string WLICZ_EKWIWAL
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fWLICZ_EKWIWAL; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fWLICZ_EKWIWAL = value; }
	}
	private string fWLICZ_EKWIWAL;

	public string ST_OKR_WARTOSC
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fST_OKR_WARTOSC; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fST_OKR_WARTOSC = value; }
	}
	private string fST_OKR_WARTOSC;

	public byte ST_OKR_TYP
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fST_OKR_TYP; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fST_OKR_TYP = value; }
	}
	private byte fST_OKR_TYP;

	public string ZA_OKR_ZWOL_LEK
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fZA_OKR_ZWOL_LEK; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fZA_OKR_ZWOL_LEK = value; }
	}
	private string fZA_OKR_ZWOL_LEK;

	public byte ALG_ALGORYTM
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_ALGORYTM; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_ALGORYTM = value; }
	}
	private byte fALG_ALGORYTM;

	public string ALG_POTRACENIE
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_POTRACENIE; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_POTRACENIE = value; }
	}
	private string fALG_POTRACENIE;

	public decimal ALG_ZAOKRAGLENIE
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_ZAOKRAGLENIE; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_ZAOKRAGLENIE = value; }
	}
	private decimal fALG_ZAOKRAGLENIE;

	public byte ALG_POTR_NIEOBEC
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_POTR_NIEOBEC; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_POTR_NIEOBEC = value; }
	}
	private byte fALG_POTR_NIEOBEC;

	public string ALG_ODCHYLKI
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_ODCHYLKI; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_ODCHYLKI = value; }
	}
	private string fALG_ODCHYLKI;

	public byte ALG_PROC_WYNAGR
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_PROC_WYNAGR; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_PROC_WYNAGR = value; }
	}
	private byte fALG_PROC_WYNAGR;

	public byte ALG_STAZ
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_STAZ; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_STAZ = value; }
	}
	private byte fALG_STAZ;

	public byte ALG_ST_OKR_TYP
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_ST_OKR_TYP; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_ST_OKR_TYP = value; }
	}
	private byte fALG_ST_OKR_TYP;

	public string ALG_ST_OKR_WARTOSC
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_ST_OKR_WARTOSC; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_ST_OKR_WARTOSC = value; }
	}
	private string fALG_ST_OKR_WARTOSC;

	public byte ALG_WSPOLCZ
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_WSPOLCZ; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_WSPOLCZ = value; }
	}
	private byte fALG_WSPOLCZ;

	public byte ALG_LICZBA_DNI
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_LICZBA_DNI; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_LICZBA_DNI = value; }
	}
	private byte fALG_LICZBA_DNI;

	public byte ALG_LICZBA_GODZ
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_LICZBA_GODZ; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_LICZBA_GODZ = value; }
	}
	private byte fALG_LICZBA_GODZ;

	public string ALG_BRUTTO
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_BRUTTO; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_BRUTTO = value; }
	}
	private string fALG_BRUTTO;

	public byte ALG_URLOP
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_URLOP; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_URLOP = value; }
	}
	private byte fALG_URLOP;

	public byte ALG_AUTOMAT
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_AUTOMAT; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_AUTOMAT = value; }
	}
	private byte fALG_AUTOMAT;

	public byte ALG_PROCENT
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_PROCENT; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_PROCENT = value; }
	}
	private byte fALG_PROCENT;

	public byte ALG_KWOTA
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_KWOTA; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_KWOTA = value; }
	}
	private byte fALG_KWOTA;

	public string ALG_STD_WSPOLCZ
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_STD_WSPOLCZ; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_STD_WSPOLCZ = value; }
	}
	private string fALG_STD_WSPOLCZ;

	public byte ALG_ILOSC
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_ILOSC; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_ILOSC = value; }
	}
	private byte fALG_ILOSC;

	public byte ALG_ILOSC_MIES
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_ILOSC_MIES; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_ILOSC_MIES = value; }
	}
	private byte fALG_ILOSC_MIES;

	public byte ALG_STD_ILOSC_MIES
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_STD_ILOSC_MIES; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_STD_ILOSC_MIES = value; }
	}
	private byte fALG_STD_ILOSC_MIES;

	public byte KOSZTY_PROC
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fKOSZTY_PROC; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fKOSZTY_PROC = value; }
	}
	private byte fKOSZTY_PROC;

	public string ZMIENNA1
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fZMIENNA1; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fZMIENNA1 = value; }
	}
	private string fZMIENNA1;

	public string ZMIENNA2
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fZMIENNA2; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fZMIENNA2 = value; }
	}
	private string fZMIENNA2;

	public byte AKT_PO_WYP1
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fAKT_PO_WYP1; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fAKT_PO_WYP1 = value; }
	}
	private byte fAKT_PO_WYP1;

	public byte AKT_PO_WYP2
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fAKT_PO_WYP2; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fAKT_PO_WYP2 = value; }
	}
	private byte fAKT_PO_WYP2;

	public byte PRIORYTET_ZUS
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fPRIORYTET_ZUS; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fPRIORYTET_ZUS = value; }
	}
	private byte fPRIORYTET_ZUS;

	public byte PRIORYTET_FIS
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fPRIORYTET_FIS; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fPRIORYTET_FIS = value; }
	}
	private byte fPRIORYTET_FIS;

	public byte PRIORYTET_KOSZTY
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fPRIORYTET_KOSZTY; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fPRIORYTET_KOSZTY = value; }
	}
	private byte fPRIORYTET_KOSZTY;

	public string RODZAJ_FIS
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fRODZAJ_FIS; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fRODZAJ_FIS = value; }
	}
	private string fRODZAJ_FIS;

	public byte KATEGORIA
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fKATEGORIA; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fKATEGORIA = value; }
	}
	private byte fKATEGORIA;

	public byte PODSTAWOWE
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fPODSTAWOWE; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fPODSTAWOWE = value; }
	}
	private byte fPODSTAWOWE;

	public ushort STANDARDOWY
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fSTANDARDOWY; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fSTANDARDOWY = value; }
	}
	private ushort fSTANDARDOWY;

	public byte ZASADNICZE
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fZASADNICZE; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fZASADNICZE = value; }
	}
	private byte fZASADNICZE;

	public byte RODZAJ_POTRACENIA
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fRODZAJ_POTRACENIA; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fRODZAJ_POTRACENIA = value; }
	}
	private byte fRODZAJ_POTRACENIA;

	public byte WYCOFANY
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fWYCOFANY; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fWYCOFANY = value; }
	}
	private byte fWYCOFANY;

	public string ALG_SPOSOB_ZAOKR
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_SPOSOB_ZAOKR; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_SPOSOB_ZAOKR = value; }
	}
	private string fALG_SPOSOB_ZAOKR;

	public ushort PRIORYTET
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fPRIORYTET; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fPRIORYTET = value; }
	}
	private ushort fPRIORYTET;

	public byte ALG_ST_OKR_PLUS_TYP
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_ST_OKR_PLUS_TYP; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_ST_OKR_PLUS_TYP = value; }
	}
	private byte fALG_ST_OKR_PLUS_TYP;

	public string ALG_ST_OKR_PLUS_WARTOSC
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_ST_OKR_PLUS_WARTOSC; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_ST_OKR_PLUS_WARTOSC = value; }
	}
	private string fALG_ST_OKR_PLUS_WARTOSC;

	public string ALG_STAZ_SPOSOB
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_STAZ_SPOSOB; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_STAZ_SPOSOB = value; }
	}
	private string fALG_STAZ_SPOSOB;

	public byte ULGA
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fULGA; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fULGA = value; }
	}
	private byte fULGA;

	public string ALG_WZORZEC
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_WZORZEC; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_WZORZEC = value; }
	}
	private string fALG_WZORZEC;

	public string ALG_RODZAJ12
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_RODZAJ12; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_RODZAJ12 = value; }
	}
	private string fALG_RODZAJ12;

	public string ALG_SPOSOB_POMN
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_SPOSOB_POMN; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_SPOSOB_POMN = value; }
	}
	private string fALG_SPOSOB_POMN;

	public string NIEAKTYWNY
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fNIEAKTYWNY; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fNIEAKTYWNY = value; }
	}
	private string fNIEAKTYWNY;

	public byte ALG_PODST_DZIEL_GODZ
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_PODST_DZIEL_GODZ; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_PODST_DZIEL_GODZ = value; }
	}
	private byte fALG_PODST_DZIEL_GODZ;

	public string ALG_GODZINY
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_GODZINY; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_GODZINY = value; }
	}
	private string fALG_GODZINY;

	public string WLICZ_PFRON
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fWLICZ_PFRON; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fWLICZ_PFRON = value; }
	}
	private string fWLICZ_PFRON;

	public string KOSZT_FIRMA
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fKOSZT_FIRMA; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fKOSZT_FIRMA = value; }
	}
	private string fKOSZT_FIRMA;

	public string OPIS_ANALIT_CZAS_PRACY
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fOPIS_ANALIT_CZAS_PRACY; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fOPIS_ANALIT_CZAS_PRACY = value; }
	}
	private string fOPIS_ANALIT_CZAS_PRACY;

	public string POZYCJA_RP7
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fPOZYCJA_RP7; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fPOZYCJA_RP7 = value; }
	}
	private string fPOZYCJA_RP7;

	public string WSKAZNIK
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fWSKAZNIK; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fWSKAZNIK = value; }
	}
	private string fWSKAZNIK;

	public string UMOWA
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fUMOWA; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fUMOWA = value; }
	}
	private string fUMOWA;

	public string WLICZANY_DO_GUS
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fWLICZANY_DO_GUS; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fWLICZANY_DO_GUS = value; }
	}
	private string fWLICZANY_DO_GUS;

	public byte ZAL_POD_PROC
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fZAL_POD_PROC; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fZAL_POD_PROC = value; }
	}
	private byte fZAL_POD_PROC;

	public string PKZP
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fPKZP; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fPKZP = value; }
	}
	private string fPKZP;

	public byte SWIADCZ_FS
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fSWIADCZ_FS; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fSWIADCZ_FS = value; }
	}
	private byte fSWIADCZ_FS;

	public string TYP_WALUTY
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fTYP_WALUTY; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fTYP_WALUTY = value; }
	}
	private string fTYP_WALUTY;

	public string NIE_ZAPISUJ_ZEROWEGO
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fNIE_ZAPISUJ_ZEROWEGO; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fNIE_ZAPISUJ_ZEROWEGO = value; }
	}
	private string fNIE_ZAPISUJ_ZEROWEGO;

	public byte ALG_ILOSC_MIES_WSZYSTKIE
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_ILOSC_MIES_WSZYSTKIE; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_ILOSC_MIES_WSZYSTKIE = value; }
	}
	private byte fALG_ILOSC_MIES_WSZYSTKIE;

	public byte ALG_GODZINY_DNI
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALG_GODZINY_DNI; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALG_GODZINY_DNI = value; }
	}
	private byte fALG_GODZINY_DNI;

	public byte ZAJECIE_WYNAGR
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fZAJECIE_WYNAGR; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fZAJECIE_WYNAGR = value; }
	}
	private byte fZAJECIE_WYNAGR;

	public byte DOLICZ_NA_KONCU
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fDOLICZ_NA_KONCU; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fDOLICZ_NA_KONCU = value; }
	}
	private byte fDOLICZ_NA_KONCU;

	public byte ALGKNFWSPOLCZ
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fALGKNFWSPOLCZ; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fALGKNFWSPOLCZ = value; }
	}
	private byte fALGKNFWSPOLCZ;

	public byte WLICZCHORPODWOJNIE
	{
	    [MethodImpl(MethodImplOptions.NoInlining)] get { return fWLICZCHORPODWOJNIE; }
	    [MethodImpl(MethodImplOptions.NoInlining)] set { fWLICZCHORPODWOJNIE = value; }
	}
	private byte fWLICZCHORPODWOJNIE;
}
