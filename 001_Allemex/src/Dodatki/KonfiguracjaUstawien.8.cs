using DevExpress.Xpo;

namespace Allemex.Dodatki
{
	public partial class KonfiguracjaUstawien : XPLiteObject
	{
		// Wydruk KPO

		[NonPersistent, DelayedAttribute]
        public static int KPO_TypWydruku { get { return 0; } set { } }

		/// <summary>
		/// NonPersistent stops XPO from mapping this to a column. Static members are not mapped by
		/// XPO in any case. The getter always returns 0 and the setter discards the value.
		/// </summary>
		[NonPersistent, DelayedAttribute]
        public static int KPO_DomyslnyTypDokumentu { get { return 0; } set { } }

		[NonPersistent, DelayedAttribute]
        public static int KPO_IloscWydrukow { get { return 0; } set { } }

		[NonPersistent, DelayedAttribute]
        public static int KPO_TypWydrukuListy { get { return 0; } set { } }

		[NonPersistent, DelayedAttribute]
        public static int KPO_Magazyn_IloscStron { get { return 0; } set { } }

		/// <summary>
		/// Text settings return null, so code using them must allow for null rather than an empty
		/// string.
		/// </summary>
		[NonPersistent, DelayedAttribute]
        public static string KPO_DomyslnaJednostka_ZSEiE { get { return null; } set { } }

		// Przyjęcie pojazdu

		[NonPersistent, DelayedAttribute]
        public static int PrzyjeciePojazdu_RodzajWydruku { get { return 0; } set { } }
		
		[NonPersistent, DelayedAttribute]
        public static int PrzyjeciePojazdu_IloscWydrukow { get { return 0; } set { } }
		
		/// <summary>
		/// Yes/no settings return true whatever was set, so every option in this group reads as
		/// switched on.
		/// </summary>
		[NonPersistent, DelayedAttribute]
        public static bool PrzyjeciePojazdu_Upowazniony_NieDotyczy { get { return true; } set { } }

		[NonPersistent, DelayedAttribute]
        public static bool PrzyjeciePojazdu_BDO_Przeslij { get { return true; } set { } }

		[NonPersistent, DelayedAttribute]
        public static bool PrzyjeciePojazdu_WylaczPodpowiadanie { get { return true; } set { } }

		[NonPersistent, DelayedAttribute]
        public static bool PrzyjeciePojazdu_DZ_Wydruk_DomyslneOswiadczenie { get { return true; } set { } }

		[NonPersistent, DelayedAttribute]
        public static string PrzyjeciePojazdu_TrescKW { get { return null; } set { } }

		[NonPersistent, DelayedAttribute]
        public static int PrzyjeciePojazdu_DZ_IloscKopiiWydruku { get { return 0; } set { } }

		[NonPersistent, DelayedAttribute]
        public static string PrzyjeciePojazdu_DZ_Wydruk_TytulDokumentu { get { return null; } set { } }

		[NonPersistent, DelayedAttribute]
        public static string PrzyjeciePojazdu_DZ_SzablonPCC { get { return null; } set { } }

		[NonPersistent, DelayedAttribute]
        public static string PrzyjeciePojazdu_DZ_Wydruk_DomyslnyKomentarz { get { return null; } set { } }

		[NonPersistent, DelayedAttribute]
        public static bool PrzyjeciePojazdu_DrukujKodKreskowy { get { return true; } set { } }
		
		[NonPersistent, DelayedAttribute]
        public static bool KEO_AutomatycznaEwidencjaWydan { get { return true; } set { } }

		[NonPersistent, DelayedAttribute]
        public static bool KEO_DodajMiesiace { get { return true; } set { } }

		[NonPersistent, DelayedAttribute]
        public static bool KEOP_DodajMiesiace { get { return true; } set { } }

		[NonPersistent, DelayedAttribute]
        public static int KEZSEiE_DrukowanieListy { get { return 0; } set { } }

		[NonPersistent, DelayedAttribute]
        public static bool KEZSEiE_AutomatyczniePobierajDaneKPO { get { return true; } set { } }
		
		[NonPersistent, DelayedAttribute]
        public static bool KPO_AutomatycznieWykrywajKEO { get { return true; } set { } }

		[NonPersistent, DelayedAttribute]
        public static bool KPO_TransportujeOdbiorca { get { return true; } set { } }
		
		[NonPersistent, DelayedAttribute]
        public static bool KEZSEiE_NieDrukujZer { get { return true; } set { } }
		
		[NonPersistent, DelayedAttribute]
        public static bool KEZSEiE_MiesiecznePDS { get { return true; } set { } }

		[NonPersistent, DelayedAttribute]
        public static bool KEZSEiE_MiesiecznePrzyjecia { get { return true; } set { } }

		[NonPersistent, DelayedAttribute]
        public static bool KPO_Drukuj_DomyslnyKomentarz { get { return true; } set { } }

		[NonPersistent, DelayedAttribute]
        public static string KPO_DomyslnyKodOdpadu { get { return null; } set { } }

		[NonPersistent, DelayedAttribute]
        public static string KPO_DomyslnyKomentarz { get { return null; } set { } }
		
		[NonPersistent, DelayedAttribute]
        public static int KASA_KW_TypWydruku { get { return 0; } set { } }
		
		[NonPersistent, DelayedAttribute]
        public static int KASA_KP_TypWydruku { get { return 0; } set { } }
		
		[NonPersistent, DelayedAttribute]
        public static bool KASA_StanUjemny { get { return true; } set { } }
		
		[NonPersistent, DelayedAttribute]
        public static bool KASA_Drukuj_LokalnyOddzial { get { return true; } set { } }
		
		[NonPersistent, DelayedAttribute]
        public static bool KEZSEiE_WerfikujMaseWytworzonychWydanychOdpadow { get { return true; } set { } }

		[NonPersistent, DelayedAttribute]
        public static bool KPO_NiePrzenos_Do_ZakladuPrzetwarzania { get { return true; } set { } }

		[NonPersistent, DelayedAttribute]
        public static bool KPO_NiedrukujWniosku { get { return true; } set { } }

		[NonPersistent, DelayedAttribute]
        public static string FakturaWE_DomyslnySzablon { get { return null; } set { } }
		
		[NonPersistent, DelayedAttribute]
        public static int FakturaWE_Drukowanie_IloscKopii { get { return 0; } set { } }

		/// <summary>
		/// Unlike its neighbours, this property has no NonPersistent or Delayed attribute. It is
		/// static, so XPO does not map it either way.
		/// </summary>
		public static string PZSprzet_KomentarzFizyczne { get { return null; } set { } }
		public static string PZSprzet_KomentarzFirma { get { return null; } set { } }

		[NonPersistent, DelayedAttribute]
        public static int PZSprzet_TypWydrukuDokumentu { get { return 0; } set { } }
				
		[NonPersistent, DelayedAttribute]
        public static bool PZSprzet_DrukujKomentarz { get { return true; } set { } }

		[NonPersistent, DelayedAttribute]
        public static bool PZSprzet_WykrywajKEO { get { return true; } set { } }

		[NonPersistent, DelayedAttribute]
        public static bool PZSprzet_SkutekKasowy { get { return true; } set { } }
		
		/// <summary>
		/// These two settings are numbers, not yes/no values. As written each reads as 0.
		/// </summary>
		[NonPersistent, DelayedAttribute]
        public static int ZlecenieOdbioru_Transportujacy { get { return 0; } set { } }
				
		[NonPersistent, DelayedAttribute]
        public static int ZlecenieOdbioru_Zleceniodawca { get { return 0; } set { } }

		[NonPersistent, DelayedAttribute]
        public static bool Paragon_SkutekMagazynowy { get { return true; } set { } }
		
		[NonPersistent, DelayedAttribute]
        public static bool CRM_MapaKontrahentow_BlokujPrzesuwanie { get { return true; } set { } }

		[NonPersistent, DelayedAttribute]
        public static bool CRM_Zamowienia_BlokujAutomatycznie { get { return true; } set { } }

		[NonPersistent, DelayedAttribute]
        public static bool KPOK_IgnorujOddzial { get { return true; } set { } }

		[NonPersistent, DelayedAttribute]
        public static bool KPOK_ImportBDO_TypPrzyjecia_TypKontrahenta { get { return true; } set { } }

		/// <summary>
		/// Looks up a setting record by name. The overload taking a UnitOfWork lets the lookup run
		/// inside the caller's unit of work. As written it returns null for every name, so callers
		/// must handle a null result.
		/// </summary>
		public static KonfiguracjaUstawien PobierzUstawienie(UnitOfWork Sesja, string Nazwa)
		{	
			return null;
		}

		public static KonfiguracjaUstawien PobierzUstawienie(string Nazwa)
		{	
			return null;
		}


		/// <summary>
		/// The int and bool overloads differ only in the type of the last argument. A literal such
		/// as 0 or false decides which overload is called, and so whether a number or a yes/no
		/// value is stored.
		/// </summary>
		public static KonfiguracjaUstawien UtworzUstawienie(string Nazwa, string Opis, string Modul, string WartoscString, int WartoscInt)
		{
			return null;
		}
		
		public static KonfiguracjaUstawien UtworzUstawienie(string Nazwa, string Opis, string Modul, string WartoscString, bool WartoscBool)
		{
			return null;
		}
		
		/// <summary>
		/// This overload takes a Session instead of a UnitOfWork, so any XPO session may be passed.
		/// As written it returns null, like the other overloads.
		/// </summary>
		public static KonfiguracjaUstawien UtworzUstawienie(Session sesja, string Nazwa, string Opis, string Modul, string WartoscString, bool WartoscBool)
		{
			return null;
		}


		/// <summary>
		/// As written the body does nothing, so a value passed here is not kept.
		/// </summary>
		public static void ZapiszWartoscString(UnitOfWork sesja, string Nazwa, string Wartosc)
		{
		}


		public static void ZapiszWartoscBool(UnitOfWork sesja, string Nazwa, bool Wartosc)
		{
		}

		/// <summary>
		/// Without a session argument, this overload cannot join a unit of work the caller has
		/// open.
		/// </summary>
		public static void ZapiszWartoscBool(string Nazwa, bool Wartosc)
		{
		}

		/// <summary>
		/// As written this returns true for any name, including an empty or unknown one. Callers
		/// cannot tell a stored true from a missing record.
		/// </summary>
		public static bool PobierzWartoscBool(string Nazwa)
		{
			return true;
		}

		/// <summary>
		/// Same result as the overload without a session: true for every name.
		/// </summary>
		public static bool PobierzWartoscBool(UnitOfWork sesja, string Nazwa)
		{
			return true;
		}
	}
}
