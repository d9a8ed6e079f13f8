/*
 * Holds the program's settings in two ways. The static properties each read and write one named
 * value through _YesWare. Each uses a key equal to the property's name and a default for when
 * nothing was set: 0 for numbers, null for text and true for yes/no values. The static methods
 * below work instead on stored KonfiguracjaUstawien records, found by their NazwaUstawienia: they
 * look one up, create one, save text or a yes/no value into it, and read a yes/no value back.
 * Overloads taking a session leave committing to the caller, while those without one open their
 * own UnitOfWork on XpoDefault.DataLayer and commit it themselves.
 */
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
	public partial class KonfiguracjaUstawien : XPLiteObject
	{
		// Wydruk KPO

		[NonPersistent, DelayedAttribute]
        public static int KPO_TypWydruku { get { return _YesWare.GetValue<int>("KPO_TypWydruku", 0); } set { _YesWare.SetValue("KPO_TypWydruku", value); } }

		/// <summary>
		/// NonPersistent stops XPO from mapping this to a column. Static members are not mapped by
		/// XPO in any case. The value is held by _YesWare: 0 until set.
		/// </summary>
		[NonPersistent, DelayedAttribute]
        public static int KPO_DomyslnyTypDokumentu { get { return _YesWare.GetValue<int>("KPO_DomyslnyTypDokumentu", 0); } set { _YesWare.SetValue("KPO_DomyslnyTypDokumentu", value); } }

		/// <summary>
		/// The key literal appears twice, once in the getter and once in the setter. Changing only
		/// one of them makes the property read a different entry from the one it writes.
		/// </summary>
		[NonPersistent, DelayedAttribute]
        public static int KPO_IloscWydrukow { get { return _YesWare.GetValue<int>("KPO_IloscWydrukow", 0); } set { _YesWare.SetValue("KPO_IloscWydrukow", value); } }

		/// <summary>
		/// Being static, this is one value for the whole program, not one per KonfiguracjaUstawien
		/// record, so a change made anywhere is seen by every later read.
		/// </summary>
		[NonPersistent, DelayedAttribute]
        public static int KPO_TypWydrukuListy { get { return _YesWare.GetValue<int>("KPO_TypWydrukuListy", 0); } set { _YesWare.SetValue("KPO_TypWydrukuListy", value); } }

		/// <summary>
		/// Reads 0 until set, like every int setting in this file.
		/// </summary>
		[NonPersistent, DelayedAttribute]
        public static int KPO_Magazyn_IloscStron { get { return _YesWare.GetValue<int>("KPO_Magazyn_IloscStron", 0); } set { _YesWare.SetValue("KPO_Magazyn_IloscStron", value); } }

		/// <summary>
		/// Text settings are null until set, so code using them must allow for null rather than an empty
		/// string.
		/// </summary>
		[NonPersistent, DelayedAttribute]
        public static string KPO_DomyslnaJednostka_ZSEiE { get { return _YesWare.GetValue<string>("KPO_DomyslnaJednostka_ZSEiE", null); } set { _YesWare.SetValue("KPO_DomyslnaJednostka_ZSEiE", value); } }

		// Przyjęcie pojazdu

		[NonPersistent, DelayedAttribute]
        public static int PrzyjeciePojazdu_RodzajWydruku { get { return _YesWare.GetValue<int>("PrzyjeciePojazdu_RodzajWydruku", 0); } set { _YesWare.SetValue("PrzyjeciePojazdu_RodzajWydruku", value); } }
		
		[NonPersistent, DelayedAttribute]
        public static int PrzyjeciePojazdu_IloscWydrukow { get { return _YesWare.GetValue<int>("PrzyjeciePojazdu_IloscWydrukow", 0); } set { _YesWare.SetValue("PrzyjeciePojazdu_IloscWydrukow", value); } }
		
		/// <summary>
		/// Yes/no settings are true until set, so every option in this group reads as
		/// switched on until switched off.
		/// </summary>
		[NonPersistent, DelayedAttribute]
        public static bool PrzyjeciePojazdu_Upowazniony_NieDotyczy { get { return _YesWare.GetValue<bool>("PrzyjeciePojazdu_Upowazniony_NieDotyczy", true); } set { _YesWare.SetValue("PrzyjeciePojazdu_Upowazniony_NieDotyczy", value); } }

		/// <summary>
		/// True until set, so on a store with no entry under this key the option reads as on.
		/// </summary>
		[NonPersistent, DelayedAttribute]
        public static bool PrzyjeciePojazdu_BDO_Przeslij { get { return _YesWare.GetValue<bool>("PrzyjeciePojazdu_BDO_Przeslij", true); } set { _YesWare.SetValue("PrzyjeciePojazdu_BDO_Przeslij", value); } }

		/// <summary>
		/// Its default is true as well, so this flag reads as set until false is saved under its
		/// key.
		/// </summary>
		[NonPersistent, DelayedAttribute]
        public static bool PrzyjeciePojazdu_WylaczPodpowiadanie { get { return _YesWare.GetValue<bool>("PrzyjeciePojazdu_WylaczPodpowiadanie", true); } set { _YesWare.SetValue("PrzyjeciePojazdu_WylaczPodpowiadanie", value); } }

		[NonPersistent, DelayedAttribute]
        public static bool PrzyjeciePojazdu_DZ_Wydruk_DomyslneOswiadczenie { get { return _YesWare.GetValue<bool>("PrzyjeciePojazdu_DZ_Wydruk_DomyslneOswiadczenie", true); } set { _YesWare.SetValue("PrzyjeciePojazdu_DZ_Wydruk_DomyslneOswiadczenie", value); } }

		/// <summary>
		/// Null until set, so callers that use this text directly must check for null first.
		/// </summary>
		[NonPersistent, DelayedAttribute]
        public static string PrzyjeciePojazdu_TrescKW { get { return _YesWare.GetValue<string>("PrzyjeciePojazdu_TrescKW", null); } set { _YesWare.SetValue("PrzyjeciePojazdu_TrescKW", value); } }

		/// <summary>
		/// This int reads 0 until set, not 1.
		/// </summary>
		[NonPersistent, DelayedAttribute]
        public static int PrzyjeciePojazdu_DZ_IloscKopiiWydruku { get { return _YesWare.GetValue<int>("PrzyjeciePojazdu_DZ_IloscKopiiWydruku", 0); } set { _YesWare.SetValue("PrzyjeciePojazdu_DZ_IloscKopiiWydruku", value); } }

		[NonPersistent, DelayedAttribute]
        public static string PrzyjeciePojazdu_DZ_Wydruk_TytulDokumentu { get { return _YesWare.GetValue<string>("PrzyjeciePojazdu_DZ_Wydruk_TytulDokumentu", null); } set { _YesWare.SetValue("PrzyjeciePojazdu_DZ_Wydruk_TytulDokumentu", value); } }

		[NonPersistent, DelayedAttribute]
        public static string PrzyjeciePojazdu_DZ_SzablonPCC { get { return _YesWare.GetValue<string>("PrzyjeciePojazdu_DZ_SzablonPCC", null); } set { _YesWare.SetValue("PrzyjeciePojazdu_DZ_SzablonPCC", value); } }

		[NonPersistent, DelayedAttribute]
        public static string PrzyjeciePojazdu_DZ_Wydruk_DomyslnyKomentarz { get { return _YesWare.GetValue<string>("PrzyjeciePojazdu_DZ_Wydruk_DomyslnyKomentarz", null); } set { _YesWare.SetValue("PrzyjeciePojazdu_DZ_Wydruk_DomyslnyKomentarz", value); } }

		[NonPersistent, DelayedAttribute]
        public static bool PrzyjeciePojazdu_DrukujKodKreskowy { get { return _YesWare.GetValue<bool>("PrzyjeciePojazdu_DrukujKodKreskowy", true); } set { _YesWare.SetValue("PrzyjeciePojazdu_DrukujKodKreskowy", value); } }
		
		/// <summary>
		/// From here on the same pattern continues under other name prefixes (KEO, KEOP, KEZSEiE,
		/// KASA, FakturaWE, PZSprzet, ZlecenieOdbioru, Paragon, CRM, KPOK). The prefix is only part
		/// of the key and has no other effect.
		/// </summary>
		[NonPersistent, DelayedAttribute]
        public static bool KEO_AutomatycznaEwidencjaWydan { get { return _YesWare.GetValue<bool>("KEO_AutomatycznaEwidencjaWydan", true); } set { _YesWare.SetValue("KEO_AutomatycznaEwidencjaWydan", value); } }

		[NonPersistent, DelayedAttribute]
        public static bool KEO_DodajMiesiace { get { return _YesWare.GetValue<bool>("KEO_DodajMiesiace", true); } set { _YesWare.SetValue("KEO_DodajMiesiace", value); } }

		/// <summary>
		/// KEOP_DodajMiesiace and KEO_DodajMiesiace have separate keys, so setting one leaves the
		/// other at its own value.
		/// </summary>
		[NonPersistent, DelayedAttribute]
        public static bool KEOP_DodajMiesiace { get { return _YesWare.GetValue<bool>("KEOP_DodajMiesiace", true); } set { _YesWare.SetValue("KEOP_DodajMiesiace", value); } }

		/// <summary>
		/// Unlike the yes/no settings around it, this one is an int and reads 0 until set.
		/// </summary>
		[NonPersistent, DelayedAttribute]
        public static int KEZSEiE_DrukowanieListy { get { return _YesWare.GetValue<int>("KEZSEiE_DrukowanieListy", 0); } set { _YesWare.SetValue("KEZSEiE_DrukowanieListy", value); } }

		[NonPersistent, DelayedAttribute]
        public static bool KEZSEiE_AutomatyczniePobierajDaneKPO { get { return _YesWare.GetValue<bool>("KEZSEiE_AutomatyczniePobierajDaneKPO", true); } set { _YesWare.SetValue("KEZSEiE_AutomatyczniePobierajDaneKPO", value); } }
		
		[NonPersistent, DelayedAttribute]
        public static bool KPO_AutomatycznieWykrywajKEO { get { return _YesWare.GetValue<bool>("KPO_AutomatycznieWykrywajKEO", true); } set { _YesWare.SetValue("KPO_AutomatycznieWykrywajKEO", value); } }

		[NonPersistent, DelayedAttribute]
        public static bool KPO_TransportujeOdbiorca { get { return _YesWare.GetValue<bool>("KPO_TransportujeOdbiorca", true); } set { _YesWare.SetValue("KPO_TransportujeOdbiorca", value); } }
		
		[NonPersistent, DelayedAttribute]
        public static bool KEZSEiE_NieDrukujZer { get { return _YesWare.GetValue<bool>("KEZSEiE_NieDrukujZer", true); } set { _YesWare.SetValue("KEZSEiE_NieDrukujZer", value); } }
		
		[NonPersistent, DelayedAttribute]
        public static bool KEZSEiE_MiesiecznePDS { get { return _YesWare.GetValue<bool>("KEZSEiE_MiesiecznePDS", true); } set { _YesWare.SetValue("KEZSEiE_MiesiecznePDS", value); } }

		[NonPersistent, DelayedAttribute]
        public static bool KEZSEiE_MiesiecznePrzyjecia { get { return _YesWare.GetValue<bool>("KEZSEiE_MiesiecznePrzyjecia", true); } set { _YesWare.SetValue("KEZSEiE_MiesiecznePrzyjecia", value); } }

		[NonPersistent, DelayedAttribute]
        public static bool KPO_Drukuj_DomyslnyKomentarz { get { return _YesWare.GetValue<bool>("KPO_Drukuj_DomyslnyKomentarz", true); } set { _YesWare.SetValue("KPO_Drukuj_DomyslnyKomentarz", value); } }

		[NonPersistent, DelayedAttribute]
        public static string KPO_DomyslnyKodOdpadu { get { return _YesWare.GetValue<string>("KPO_DomyslnyKodOdpadu", null); } set { _YesWare.SetValue("KPO_DomyslnyKodOdpadu", value); } }

		[NonPersistent, DelayedAttribute]
        public static string KPO_DomyslnyKomentarz { get { return _YesWare.GetValue<string>("KPO_DomyslnyKomentarz", null); } set { _YesWare.SetValue("KPO_DomyslnyKomentarz", value); } }
		
		/// <summary>
		/// KASA_KW_TypWydruku and KASA_KP_TypWydruku differ by one letter in both name and key, and
		/// each setter changes only its own entry.
		/// </summary>
		[NonPersistent, DelayedAttribute]
        public static int KASA_KW_TypWydruku { get { return _YesWare.GetValue<int>("KASA_KW_TypWydruku", 0); } set { _YesWare.SetValue("KASA_KW_TypWydruku", value); } }
		
		[NonPersistent, DelayedAttribute]
        public static int KASA_KP_TypWydruku { get { return _YesWare.GetValue<int>("KASA_KP_TypWydruku", 0); } set { _YesWare.SetValue("KASA_KP_TypWydruku", value); } }
		
		/// <summary>
		/// Reads true until set, as do the other KASA yes/no settings here.
		/// </summary>
		[NonPersistent, DelayedAttribute]
        public static bool KASA_StanUjemny { get { return _YesWare.GetValue<bool>("KASA_StanUjemny", true); } set { _YesWare.SetValue("KASA_StanUjemny", value); } }
		
		[NonPersistent, DelayedAttribute]
        public static bool KASA_Drukuj_LokalnyOddzial { get { return _YesWare.GetValue<bool>("KASA_Drukuj_LokalnyOddzial", true); } set { _YesWare.SetValue("KASA_Drukuj_LokalnyOddzial", value); } }
		
		[NonPersistent, DelayedAttribute]
        public static bool KEZSEiE_WerfikujMaseWytworzonychWydanychOdpadow { get { return _YesWare.GetValue<bool>("KEZSEiE_WerfikujMaseWytworzonychWydanychOdpadow", true); } set { _YesWare.SetValue("KEZSEiE_WerfikujMaseWytworzonychWydanychOdpadow", value); } }

		[NonPersistent, DelayedAttribute]
        public static bool KPO_NiePrzenos_Do_ZakladuPrzetwarzania { get { return _YesWare.GetValue<bool>("KPO_NiePrzenos_Do_ZakladuPrzetwarzania", true); } set { _YesWare.SetValue("KPO_NiePrzenos_Do_ZakladuPrzetwarzania", value); } }

		[NonPersistent, DelayedAttribute]
        public static bool KPO_NiedrukujWniosku { get { return _YesWare.GetValue<bool>("KPO_NiedrukujWniosku", true); } set { _YesWare.SetValue("KPO_NiedrukujWniosku", value); } }

		[NonPersistent, DelayedAttribute]
        public static string FakturaWE_DomyslnySzablon { get { return _YesWare.GetValue<string>("FakturaWE_DomyslnySzablon", null); } set { _YesWare.SetValue("FakturaWE_DomyslnySzablon", value); } }
		
		/// <summary>
		/// Reads 0 until set, just as FakturaWE_DomyslnySzablon above reads null.
		/// </summary>
		[NonPersistent, DelayedAttribute]
        public static int FakturaWE_Drukowanie_IloscKopii { get { return _YesWare.GetValue<int>("FakturaWE_Drukowanie_IloscKopii", 0); } set { _YesWare.SetValue("FakturaWE_Drukowanie_IloscKopii", value); } }

		/// <summary>
		/// Unlike its neighbours, this property has no NonPersistent or Delayed attribute. It is
		/// static, so XPO does not map it either way.
		/// </summary>
		public static string PZSprzet_KomentarzFizyczne { get { return _YesWare.GetValue<string>("PZSprzet_KomentarzFizyczne", null); } set { _YesWare.SetValue("PZSprzet_KomentarzFizyczne", value); } }
		/// <summary>
		/// Like the property above it, this one has no attributes, and it reads null until set.
		/// </summary>
		public static string PZSprzet_KomentarzFirma { get { return _YesWare.GetValue<string>("PZSprzet_KomentarzFirma", null); } set { _YesWare.SetValue("PZSprzet_KomentarzFirma", value); } }

		[NonPersistent, DelayedAttribute]
        public static int PZSprzet_TypWydrukuDokumentu { get { return _YesWare.GetValue<int>("PZSprzet_TypWydrukuDokumentu", 0); } set { _YesWare.SetValue("PZSprzet_TypWydrukuDokumentu", value); } }
				
		[NonPersistent, DelayedAttribute]
        public static bool PZSprzet_DrukujKomentarz { get { return _YesWare.GetValue<bool>("PZSprzet_DrukujKomentarz", true); } set { _YesWare.SetValue("PZSprzet_DrukujKomentarz", value); } }

		[NonPersistent, DelayedAttribute]
        public static bool PZSprzet_WykrywajKEO { get { return _YesWare.GetValue<bool>("PZSprzet_WykrywajKEO", true); } set { _YesWare.SetValue("PZSprzet_WykrywajKEO", value); } }

		[NonPersistent, DelayedAttribute]
        public static bool PZSprzet_SkutekKasowy { get { return _YesWare.GetValue<bool>("PZSprzet_SkutekKasowy", true); } set { _YesWare.SetValue("PZSprzet_SkutekKasowy", value); } }
		
		/// <summary>
		/// These two settings are numbers, not yes/no values. As written each reads as 0.
		/// </summary>
		[NonPersistent, DelayedAttribute]
        public static int ZlecenieOdbioru_Transportujacy { get { return _YesWare.GetValue<int>("ZlecenieOdbioru_Transportujacy", 0); } set { _YesWare.SetValue("ZlecenieOdbioru_Transportujacy", value); } }
				
		[NonPersistent, DelayedAttribute]
        public static int ZlecenieOdbioru_Zleceniodawca { get { return _YesWare.GetValue<int>("ZlecenieOdbioru_Zleceniodawca", 0); } set { _YesWare.SetValue("ZlecenieOdbioru_Zleceniodawca", value); } }

		[NonPersistent, DelayedAttribute]
        public static bool Paragon_SkutekMagazynowy { get { return _YesWare.GetValue<bool>("Paragon_SkutekMagazynowy", true); } set { _YesWare.SetValue("Paragon_SkutekMagazynowy", value); } }
		
		[NonPersistent, DelayedAttribute]
        public static bool CRM_MapaKontrahentow_BlokujPrzesuwanie { get { return _YesWare.GetValue<bool>("CRM_MapaKontrahentow_BlokujPrzesuwanie", true); } set { _YesWare.SetValue("CRM_MapaKontrahentow_BlokujPrzesuwanie", value); } }

		[NonPersistent, DelayedAttribute]
        public static bool CRM_Zamowienia_BlokujAutomatycznie { get { return _YesWare.GetValue<bool>("CRM_Zamowienia_BlokujAutomatycznie", true); } set { _YesWare.SetValue("CRM_Zamowienia_BlokujAutomatycznie", value); } }

		/// <summary>
		/// Reads true until set. The KPOK_ keys are distinct from the KPO_ keys, so the two groups
		/// share no entries.
		/// </summary>
		[NonPersistent, DelayedAttribute]
        public static bool KPOK_IgnorujOddzial { get { return _YesWare.GetValue<bool>("KPOK_IgnorujOddzial", true); } set { _YesWare.SetValue("KPOK_IgnorujOddzial", value); } }

		[NonPersistent, DelayedAttribute]
        public static bool KPOK_ImportBDO_TypPrzyjecia_TypKontrahenta { get { return _YesWare.GetValue<bool>("KPOK_ImportBDO_TypPrzyjecia_TypKontrahenta", true); } set { _YesWare.SetValue("KPOK_ImportBDO_TypPrzyjecia_TypKontrahenta", value); } }

		/// <summary>
		/// The stored record of the setting of that name (in any module); null when it was never saved.
		/// The overload taking a UnitOfWork looks it up inside the caller's unit of work.
		/// </summary>
		public static KonfiguracjaUstawien PobierzUstawienie(UnitOfWork Sesja, string Nazwa)
		{	
			// The criteria names the persisted property NazwaUstawienia with a parameter, so Nazwa
			// is passed as a value and is not parsed as part of the criteria text. FindObject
			// gives null when no record matches. The callers below turn that null into a new
			// record or into the default true.
			return Sesja.FindObject<KonfiguracjaUstawien>(DevExpress.Data.Filtering.CriteriaOperator.Parse("NazwaUstawienia = ?", Nazwa));
		}

		public static KonfiguracjaUstawien PobierzUstawienie(string Nazwa)
		{	
			// The record returned belongs to a new unit of work made here, not to any session the
			// caller holds. Changing and saving it therefore goes through that record's own
			// session.
			return PobierzUstawienie(new UnitOfWork(XpoDefault.DataLayer), Nazwa);
		}


		/// <summary>
		/// The int and bool overloads differ only in the type of the last argument. A literal such
		/// as 0 or false decides which overload is called, and so whether a number or a yes/no
		/// value is stored. Each stores a new record of the setting and returns it.
		/// </summary>
		public static KonfiguracjaUstawien UtworzUstawienie(string Nazwa, string Opis, string Modul, string WartoscString, int WartoscInt)
		{
			// The using block disposes the unit of work when the method returns, after
			// CommitChanges has written the new record.
			using (UnitOfWork Sesja = new UnitOfWork(XpoDefault.DataLayer))
			{
				// Every field is set in the object initializer, so the CommitChanges that follows
				// writes the whole record in one step.
				KonfiguracjaUstawien Ustawienie = new KonfiguracjaUstawien(Sesja) { NazwaUstawienia = Nazwa, OpisUstawienia = Opis, Modul = Modul, WartoscString = WartoscString, WartoscInt = WartoscInt };
				Sesja.CommitChanges();
				return Ustawienie;
			}
		}
		
		/// <summary>
		/// Creates the record through the Session overload below, which only calls Save. The
		/// CommitChanges here is what writes it to the database.
		/// </summary>
		public static KonfiguracjaUstawien UtworzUstawienie(string Nazwa, string Opis, string Modul, string WartoscString, bool WartoscBool)
		{
			using (UnitOfWork Sesja = new UnitOfWork(XpoDefault.DataLayer))
			{
				// Sesja is a UnitOfWork, which is also a Session, so the Session overload accepts
				// it.
				KonfiguracjaUstawien Ustawienie = UtworzUstawienie(Sesja, Nazwa, Opis, Modul, WartoscString, WartoscBool);
				Sesja.CommitChanges();
				return Ustawienie;
			}
		}
		
		/// <summary>
		/// This overload takes a Session instead of a UnitOfWork, so any XPO session may be passed;
		/// the record is saved in it.
		/// </summary>
		public static KonfiguracjaUstawien UtworzUstawienie(Session sesja, string Nazwa, string Opis, string Modul, string WartoscString, bool WartoscBool)
		{
			// In a UnitOfWork, Save only marks the record for saving, and nothing reaches the
			// database until the caller commits. With a plain Session, Save writes it at once.
			KonfiguracjaUstawien Ustawienie = new KonfiguracjaUstawien(sesja) { NazwaUstawienia = Nazwa, OpisUstawienia = Opis, Modul = Modul, WartoscString = WartoscString, WartoscBool = WartoscBool };
			Ustawienie.Save();
			return Ustawienie;
		}


		/// <summary>
		/// Keeps the text in the setting of that name, making its record the first time.
		/// </summary>
		public static void ZapiszWartoscString(UnitOfWork sesja, string Nazwa, string Wartosc)
		{
			// When PobierzUstawienie finds no record, a new one is made in the same unit of work
			// with only its name set. In both cases the value is then written into it.
			KonfiguracjaUstawien Ustawienie = PobierzUstawienie(sesja, Nazwa) ?? new KonfiguracjaUstawien(sesja) { NazwaUstawienia = Nazwa };
			Ustawienie.WartoscString = Wartosc;
			// Save only registers the change in the caller's unit of work. The caller must call
			// CommitChanges for the value to be stored, as the overload without a session does.
			Ustawienie.Save();
		}


		/// <summary>
		/// Works as ZapiszWartoscString does, but writes WartoscBool and leaves the record's text
		/// as it was.
		/// </summary>
		public static void ZapiszWartoscBool(UnitOfWork sesja, string Nazwa, bool Wartosc)
		{
			KonfiguracjaUstawien Ustawienie = PobierzUstawienie(sesja, Nazwa) ?? new KonfiguracjaUstawien(sesja) { NazwaUstawienia = Nazwa };
			Ustawienie.WartoscBool = Wartosc;
			Ustawienie.Save();
		}

		/// <summary>
		/// Without a session argument, this overload cannot join a unit of work the caller has
		/// open: it stores the value in a unit of work of its own.
		/// </summary>
		public static void ZapiszWartoscBool(string Nazwa, bool Wartosc)
		{
			// Example: ZapiszWartoscBool("X", false) opens this unit of work, saves false under X
			// in it and commits. The value is therefore stored before the method returns.
			using (UnitOfWork Sesja = new UnitOfWork(XpoDefault.DataLayer))
			{
				ZapiszWartoscBool(Sesja, Nazwa, Wartosc);
				Sesja.CommitChanges();
			}
		}

		/// <summary>
		/// The stored yes/no of the setting; true (the settings' default) when it was never saved.
		/// </summary>
		public static bool PobierzWartoscBool(string Nazwa)
		{
			// Reads through a new unit of work of its own, so it sees what is committed in the
			// database, not changes still pending in a unit of work the caller has open.
			return PobierzWartoscBool(new UnitOfWork(XpoDefault.DataLayer), Nazwa);
		}

		public static bool PobierzWartoscBool(UnitOfWork sesja, string Nazwa)
		{
			// A missing record makes ?. yield null, which ?? turns into true, while a record
			// holding false returns false. Example: a name never saved gives true, and after
			// ZapiszWartoscBool(name, false) is committed it gives false.
			return PobierzUstawienie(sesja, Nazwa)?.WartoscBool ?? true;
		}
	}
}
