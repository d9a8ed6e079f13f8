using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using System;
using System.Drawing;
using System.Windows.Forms;
using Allemex.Dodatki;
using DevExpress.XtraPrinting;
using Allemex.Ustawienia;
using Allemex.Kontrahenci;
using Allemex.Faktury;
using Allemex.Kasa;
using DevExpress.XtraPrintingLinks;

namespace Allemex.Odpady
{
	/// <summary>
	/// Maps to the table dokumenty_pz_odpady. The column names below are fixed by Persistent
	/// attributes, so renaming a property does not rename its column.
	/// </summary>
	[Persistent("dokumenty_pz_odpady")]
	[OptimisticLocking(true)]
	public class xPZOdpady : XPLiteObject
	{
		[NonPersistent]
		public bool Nowy { get { return true; } set { } }
		/// <summary>
		/// The database generates the key on insert, so Id stays 0 until the first commit.
		/// </summary>
		[Key(true)]
		public int Id { get { return 0; } set { } }
		[Size(255)]
		public string IdDostawy { get { return null; } set { } }
		[Delayed]
		[NonPersistent]
		public string Adnotacja { get { return null; } set { } }
		int fId;

		/// <summary>
		/// Both constructors run AfterConstruction. The parameterless one binds the object to the
		/// default XPO session, so code that needs a specific session should use the other
		/// constructor.
		/// </summary>
		public xPZOdpady() { AfterConstruction(); }
		public xPZOdpady(Session session) : base(session) { AfterConstruction(); }

		public override void AfterConstruction()
		{
		}
		public Allemex.Ustawienia.xPieczatka Firma { get { return null; } set { } }
		string fIdDostawy;
		[Size(255), DisplayName("WZTransport_Numer")]
		public string WZTransport_Numer { get { return null; } set { } }
		string fWZTransport_Numer;
		[DisplayName("WZTransport_ID")]
		public int WZTransport_ID { get { return 0; } set { } }
		int fWZTransport_ID;
		[DisplayName("BialaKsiega")]
		public Allemex.Kontrahenci.Kontrahent_BialaKsiega BialaKsiega { get { return null; } set { } }

		Allemex.Ustawienia.xPieczatka fFirma;
		Kontrahent_BialaKsiega fBialaKsiega;
		public int DokumentZrodlowy { get { return 0; } set { } }
		int fDokumentZrodlowy;

		public TypDokumentu TypDokumentu { get => fTypDokumentu; set { } }
		TypDokumentu fTypDokumentu;


		[Size(50)]
		public string UUID { get { return null; } set { } }
		string fUUID;
		public int Importowany_ID { get { return 0; } set { } }
		int fImportowany_ID;
		[Size(50)]
		public string UUID_Oddzialu { get { return null; } set { } }
		string fUUID_Oddzialu;
		/// <summary>
		/// Size(-1) makes this an unlimited-length text column rather than the default 100
		/// characters.
		/// </summary>
		[Size(-1), DisplayName("Kwota słownie"),Delayed]
		public string KwotaSlownie { get { return null; } set { } }

		public decimal KwotaRozliczona { get => fKwotaRozliczona; set { } }
		decimal fKwotaRozliczona;

		public decimal KwotaPozostala { get => fKwotaPozostala; set { } }
		decimal fKwotaPozostala;
		[DisplayName("Archiwalny")]
		public bool Archiwalny { get { return true; } set { } }
		bool fArchiwalny;
		[DisplayName("Data modyfikacji")]
		public DateTime DataModyfikacji { get => fDataModyfikacji; set { } }
		DateTime fDataModyfikacji;
		[DisplayName("Zmodyfikował"), Size(255)]
		public string Zmodyfikowal { get { return null; } set { } }
		string fZmodyfikowal;

		/// <summary>
		/// NonPersistent values are not stored in the table, so they must be rebuilt after every
		/// load.
		/// </summary>
		[NonPersistent, DisplayName("Dane banku"),Delayed]
		public string DaneBanku { get { return null; } }

		/// <summary>
		/// The series is stored as a foreign key in id_serii.
		/// </summary>
		[Persistent("id_serii")]
		public PZOdpady_SeriaDokumentow Seria { get { return null; } set { } }
		PZOdpady_SeriaDokumentow fSeria;
		[Persistent("id_magazynu")]
		public Magazyn Magazyn { get { return null; } set { } }
		Magazyn fMagazyn;
		public Allemex.Kontrahenci.DefinicjaOddzialu Oddzial { get { return null; } set { } }
		Allemex.Kontrahenci.DefinicjaOddzialu fOddzial;

		[Persistent("kontrahent_id")]
		public Allemex.Kontrahenci.xKontrahent Kontrahent { get { return null; } set { } }
		[DisplayName("Kontrahent_Adres")]
		public Allemex.Kontrahenci.xKontrahent_MiejsceDzialalnosci Kontrahent_Adres { get { return null; } set { } }
		Allemex.Kontrahenci.xKontrahent fKontrahent;
		Allemex.Kontrahenci.xKontrahent_MiejsceDzialalnosci fKontrahent_Adres;

		
		public Allemex.Kontrahenci.xKontrahent Transportujacy { get { return null; } set { } }
		[DisplayName("Transportuje odbiorca")]
		public bool TransportujeOdbierajacy { get { return true; } set { } }
		Allemex.Kontrahenci.xKontrahent fTransportujacy;
		bool fTransportujeOdbierajacy;
		/// <summary>
		/// Numer is stored in the column numer and limited to 255 characters. Any number built from
		/// the series must fit within that limit.
		/// </summary>
		[Size(255), DisplayName("Numer"),Persistent("numer")]
		public string Numer { get { return null; } set { } }
		string fNumer;
		[DisplayName("Data utworzenia")]
		public DateTime DataUtworzenia { get => fDataUtworzenia; set { } }
		DateTime fDataUtworzenia;
		[DisplayName("Data wystawienia"),Persistent("data_wystawienia")]
		public DateTime DataWystawienia { get => fDataWystawienia; set { } }
		DateTime fDataWystawienia;
		[DisplayName("Data planowanego transportu")]
		public DateTime DataPlanowanegoTransportu { get => fDataPlanowanegoTransportu; set { } }
		DateTime fDataPlanowanegoTransportu;
		[DisplayName("Data dostawy")]
		public DateTime DataDostawy { get => fDataDostawy; set { } }
		DateTime fDataDostawy;
		public DateTime DataWystawieniaFVAT { get => fDataWystawieniaFVAT; set { } }
		DateTime fDataWystawieniaFVAT;
		public DateTime TerminPlatnosci { get => fTerminPlatnosci; set { } }
		DateTime fTerminPlatnosci;
		[Size(255),DisplayName("Komentarz"),Persistent("komentarz")]
		public string Komentarz { get { return null; } set { } }
		string fKomentarz;
		[Size(255), Persistent("Wystawil")]
		public string Wystawil { get { return null; } set { } }
		string fWystawil;
		[Persistent("ilosc_towaru"),DisplayName("Ilość towaru")]
		public decimal IloscTowaru { get => fIloscTowaru; set { } }
		decimal fIloscTowaru;
		[NonPersistent]
		public decimal IloscTowaru_Mg { get { return 0; } }
		[Persistent("wartosc_netto"),DisplayName("Wartość netto")]
		public decimal WartoscNetto { get => fWartoscNetto; set { } }
		decimal fWartoscNetto;
		[Persistent("numer_fvat")]
		[Size(255)]
		public string NumerFVAT { get { return null; } set { } }
		string fNumerFVAT;
		[Size(100)]
		public string FVAT_UUID { get { return null; } set { } }
		string fFVAT_UUID;
		/// <summary>
		/// Opis is unlimited text, unlike Komentarz, which is capped at 255 characters.
		/// </summary>
		[Persistent("opis"),Size(-1)]
		public string Opis { get { return null; } set { } }
		string fOpis;
		[Size(255)]
		public string NazwaKierowcy { get { return null; } set { } }
		[Size(255)]
		public string PeselKierowcy { get { return null; } set { } }
		string fNazwaKierowcy;
		string fPeselKierowcy;
		[Size(255)]
		public string DowodKierowcy { get { return null; } set { } }
		string fDowodKierowcy;
		[Size(255)]
		public string Pojazd { get { return null; } set { } }
		string fPojazd;
		[Size(255)]
		public string NumerRejestracyjnyPojazdu { get { return null; } set { } }
		string fNumerRejestracyjnyPojazdu;
		[DisplayName("Wartość brutto")]
		public decimal WartoscBrutto { get => fWartoscBrutto; set { } }
		decimal fWartoscBrutto;
		[DisplayName("Wartość VAT")]
		public decimal WartoscVAT { get => fWartoscVAT; set { } }
		decimal fWartoscVAT;
		/// <summary>
		/// The cash register reference is stored in the column IdKasy.
		/// </summary>
		[Persistent("IdKasy")]
		public Allemex.Kasa.xRejestrKasowy Kasa { get { return null; } set { } }
		Allemex.Kasa.xRejestrKasowy fKasa;
		public int SposobPlatnosci { get { return 0; } set { } }
		int fSposobPlatnosci;
		public bool Wytworzone_Instalacja { get { return true; } set { } }
		bool fWytworzone_Instalacja;
		[Size(255)]
		public string MiejsceWystawienia { get { return null; } set { } }
		string fMiejsceWystawienia;
		[NonPersistent, Delayed]
		public string SposobPlatnosci_Opis { get { return null; } }

		[NonPersistent, Delayed]
		public string DaneKierowcy { get { return null; } }
		public int Flaga { get { return 0; } set { } }
		int fFlaga;
		public bool BezMagazynu { get { return true; } set { } }
		bool fBezMagazynu;
		[NonPersistent, Delayed]
		public string BezMagazynu_Opis { get { return null; } }
		public bool BezKasy { get { return true; } set { } }
		bool fBezKasy;
		[NonPersistent, Delayed]
		public string BezKasy_Opis { get { return null; } }
		
		public decimal KosztTransportu { get => fKosztTransportu; set { } }
		decimal fKosztTransportu;
		[Size(255)]
		public string Transport_NrFaktury { get { return null; } set { } }
		string fTransport_NrFaktury;
		public int Transport_IloscKm { get { return 0; } set { } }
		int fTransport_IloscKm;
		public bool PrzyjecieTransportowe { get { return true; } set { } }
		bool fPrzyjecieTransportowe;
		public FakturaVAT FakturaSprzedazy { get { return null; } set { } }
		FakturaVAT fFakturaSprzedazy;
		public DateTime Weryfikacja_Centrala_Data { get => fWeryfikacja_Centrala_Data; set { } }
		DateTime fWeryfikacja_Centrala_Data;
		[Size(255)]
		public string Weryfikacja_PracownikCentrali { get { return null; } set { } }
		/// <summary>
		/// Head-office remarks allow up to 2048 characters, more than the other text fields.
		/// </summary>
		[Size(2048)]
		public string Weryfikacja_Centrala_Uwagi { get { return null; } set { } }
		string fWeryfikacja_PracownikCentrali;
		string fWeryfikacja_Centrala_Uwagi;
		[DisplayName("Utworzono fakurę zakupu")]
		public bool FakturaZakupu { get { return true; } set { } }
		public bool Weryfikacja_Zatwierdzony { get { return true; } set { } }
		public bool Weryfikacja_Zaakceptowany { get { return true; } set { } }
		public bool Zablokowany { get { return true; } set { } }
		public bool Zaksiegowano { get { return true; } set { } }
		[DisplayName("Posiada powiązanie")]
		public bool PosiadaPowiazanie { get { return true; } set { } }
		bool fFakturaZakupu;
		bool fWeryfikacja_Zatwierdzony;
		bool fWeryfikacja_Zaakceptowany;
		bool fZablokowany;
		bool fZaksiegowano;
		bool fPosiadaPowiazanie;
		/// <summary>
		/// This list is never saved. It exists only while this object instance is alive.
		/// </summary>
		[NonPersistent, Delayed]
		public List<int> DoUsuniecia { get; set; }

		[NonPersistent, Delayed]
		public int Magazyn_Otworz { get { return 0; } set { } }
		[Size(255)]
		public string OpiekunTransportu { get { return null; } set { } }
		string fOpiekunTransportu;
		public bool KPO { get { return true; } set { } }
		bool fKPO;

		public static bool ZnajdzKPO(Session Sesja, int IdDokumentu)
		{
			return true;
		}

		[DisplayName("Załącznik VII")]
		public bool Zalacznik7 { get { return true; } set { } }
		bool fZalacznik7;

		[DisplayName("Gotowe do przetworzenia")]
		public bool GotoweDoPrzetworzenia { get { return true; } set { } }
		bool fGotoweDoPrzetworzenia;
		public Uzytkownik Handlowiec { get { return null; } set { } }
		Uzytkownik fHandlowiec;
		[DisplayName("Podzielona płatność")]
		public bool PodzielonaPlatnosc { get { return true; } set { } }
		bool fPodzielonaPlatnosc;

		public bool PomocnikKierowcy { get { return true; } set { } }
		bool fPomocnikKierowcy;
		public Allemex.Dodatki.Slowniki.Gmina Gmina { get { return null; } set { } }
		Allemex.Dodatki.Slowniki.Gmina fGmina;


		/// <summary>
		/// Aggregated: deleting the document also deletes its line items, and they are saved
		/// together with it. The association name must match the one on xPZOdpadyPozycja exactly,
		/// or XPO cannot pair the two sides.
		/// </summary>
		[Aggregated]
		[Association("xPZOdpady-xPZOdpadyPozycja")]
		public DevExpress.Xpo.XPCollection<xPZOdpadyPozycja> Pozycje { 
			get {
				return null;
				}
				}
				
				
		/// <summary>
		/// Linked documents are owned in the same way. Deleting this record removes its link rows
		/// too.
		/// </summary>
		[Association("xPZOdpady-xPZodpady_DokumentPowiazany")]
		[Aggregated]
		public DevExpress.Xpo.XPCollection<xPZodpady_DokumentPowiazany> DokumentyPowiazane { 
			get {
				return null;
				}
				}
				
		/// <summary>
		/// The alias is evaluated by XPO, so KPO_Opis can be used in filters and sorting, where it
		/// yields 'Tak' or 'Nie'. It has no column of its own.
		/// </summary>
		[PersistentAlias("iif(KPO, 'Tak', 'Nie')")]
		public string KPO_Opis { get { return null; } }
		[NonPersistent, Delayed]
		public List<PozycjaPodsumowaniaVAT> PodsumowanieVAT { get { return null; } set { } }

		public static void Popraw()
		{
		}
		/// <summary>
		/// One overload checks a collection that is already loaded. The other checks through a
		/// session.
		/// </summary>
		public static bool CzyIstnieje(XPCollection<xPZOdpady> dane, string Numer)
		{
			return true;
		}

		public static bool CzyIstnieje(Session sesja, string Numer)
		{
			return true;
		}

		public static void PoprawUUID()
		{
		}

		public bool ZapiszMagazyn()
		{
			return true;
		}

		public void Przelicz()
		{
		}

		public static void SprawdzWydruki()
		{
		}

		private void DokumentyMagazynowe_PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
		{
		}

		public void Drukuj(bool Podglad, string UUID)
		{
		}
		public void DrukujFVAT(bool Podglad, string UUID)
		{
		}
	}





}
