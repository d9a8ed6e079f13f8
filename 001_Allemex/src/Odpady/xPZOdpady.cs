/*
 * Persists a document header through XPO in table dokumenty_pz_odpady: numbering, dates,
 * contractor, warehouse, transport and driver data, stored totals and verification flags.
 * Optimistic locking is on, so saving fails when another session has changed the same row since it
 * was loaded. Nearly every property stores into its backing field through SetPropertyValue, which
 * records the change for the session and raises change notification; a few values live only in
 * memory. The document owns its lines, linked documents and attached files through aggregated
 * associations. ZapiszMagazyn rebuilds per-line stock receipts from the lines, and Drukuj sends
 * the stored header totals and a projection of the lines to the shared printout.
 */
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
	[Persistent("dokumenty_pz_odpady")]
	[OptimisticLocking(true)]
	public partial class xPZOdpady : XPLiteObject
	{
		/// <summary>
		/// Not mapped to a column, so it is never loaded or saved; both constructors set it to true
		/// through AfterConstruction, and after that only callers change it.
		/// </summary>
		[NonPersistent]
		public bool Nowy { get { return fNowy; } set { SetPropertyValue(nameof(Nowy), ref fNowy, value); } }
		private bool fNowy;
		/// <summary>
		/// The database generates this key on insert. ZapiszMagazyn matches stock receipts by this
		/// Id and by each line's Id, so those keys must be assigned before receipts are written.
		/// </summary>
		[Key(true)]
		public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
		[Size(255)]
		public string IdDostawy { get => fIdDostawy; set => SetPropertyValue(nameof(IdDostawy), ref fIdDostawy, value); }
		/// <summary>
		/// NonPersistent means the annotation exists only on this in-memory instance and is lost
		/// when the object is reloaded.
		/// </summary>
		[Delayed]
		[NonPersistent]
		public string Adnotacja { get { return fAdnotacja; } set { SetPropertyValue(nameof(Adnotacja), ref fAdnotacja, value); } }
		private string fAdnotacja;
		int fId;

		/// <summary>
		/// Both constructors run AfterConstruction themselves, so every instance starts with Nowy
		/// set, however it was created.
		/// </summary>
		public xPZOdpady() { AfterConstruction(); }
		public xPZOdpady(Session session) : base(session) { AfterConstruction(); }

		/// <summary>
		/// Writing fNowy directly skips SetPropertyValue, so construction neither marks the object
		/// as changed nor raises a change notification.
		/// </summary>
		public override void AfterConstruction()
		{
			fNowy = true;
		}
		/// <summary>
		/// A reference to another persistent object; XPO stores only that object's key in this row
		/// and loads the object when it is read.
		/// </summary>
		public Allemex.Ustawienia.xPieczatka Firma { get => fFirma; set => SetPropertyValue(nameof(Firma), ref fFirma, value); }
		string fIdDostawy;
		[Size(255), DisplayName("WZTransport_Numer")]
		public string WZTransport_Numer { get => fWZTransport_Numer; set => SetPropertyValue(nameof(WZTransport_Numer), ref fWZTransport_Numer, value); }
		string fWZTransport_Numer;
		[DisplayName("WZTransport_ID")]
		public int WZTransport_ID { get => fWZTransport_ID; set => SetPropertyValue(nameof(WZTransport_ID), ref fWZTransport_ID, value); }
		int fWZTransport_ID;
		[DisplayName("BialaKsiega")]
		public Allemex.Kontrahenci.Kontrahent_BialaKsiega BialaKsiega { get => fBialaKsiega; set => SetPropertyValue(nameof(BialaKsiega), ref fBialaKsiega, value); }

		Allemex.Ustawienia.xPieczatka fFirma;
		Kontrahent_BialaKsiega fBialaKsiega;
		public int DokumentZrodlowy { get => fDokumentZrodlowy; set => SetPropertyValue(nameof(DokumentZrodlowy), ref fDokumentZrodlowy, value); }
		int fDokumentZrodlowy;

		public TypDokumentu TypDokumentu { get => fTypDokumentu; set => SetPropertyValue(nameof(TypDokumentu), ref fTypDokumentu, value); }
		TypDokumentu fTypDokumentu;


		/// <summary>
		/// Size(50) caps the column length; longer values may not fit the column when the row is
		/// saved.
		/// </summary>
		[Size(50)]
		public string UUID { get => fUUID; set => SetPropertyValue(nameof(UUID), ref fUUID, value); }
		string fUUID;
		public int Importowany_ID { get => fImportowany_ID; set => SetPropertyValue(nameof(Importowany_ID), ref fImportowany_ID, value); }
		int fImportowany_ID;
		[Size(50)]
		public string UUID_Oddzialu { get => fUUID_Oddzialu; set => SetPropertyValue(nameof(UUID_Oddzialu), ref fUUID_Oddzialu, value); }
		string fUUID_Oddzialu;
		/// <summary>
		/// Size(-1) maps to an unlimited text column, and Delayed loads the value on first read
		/// rather than with the rest of the row.
		/// </summary>
		[Size(-1), DisplayName("Kwota słownie"),Delayed]
		public string KwotaSlownie { get { return fKwotaSlownie; } set { SetPropertyValue(nameof(KwotaSlownie), ref fKwotaSlownie, value); } }
		private string fKwotaSlownie;

		/// <summary>
		/// KwotaRozliczona and KwotaPozostala are stored as given; nothing in this class derives
		/// one from the other or from the totals.
		/// </summary>
		public decimal KwotaRozliczona { get => fKwotaRozliczona; set => SetPropertyValue(nameof(KwotaRozliczona), ref fKwotaRozliczona, value); }
		decimal fKwotaRozliczona;

		public decimal KwotaPozostala { get => fKwotaPozostala; set => SetPropertyValue(nameof(KwotaPozostala), ref fKwotaPozostala, value); }
		decimal fKwotaPozostala;
		[DisplayName("Archiwalny")]
		public bool Archiwalny { get => fArchiwalny; set => SetPropertyValue(nameof(Archiwalny), ref fArchiwalny, value); }
		bool fArchiwalny;
		[DisplayName("Data modyfikacji")]
		public DateTime DataModyfikacji { get => fDataModyfikacji; set => SetPropertyValue(nameof(DataModyfikacji), ref fDataModyfikacji, value); }
		DateTime fDataModyfikacji;
		[DisplayName("Zmodyfikował"), Size(255)]
		public string Zmodyfikowal { get => fZmodyfikowal; set => SetPropertyValue(nameof(Zmodyfikowal), ref fZmodyfikowal, value); }
		string fZmodyfikowal;

		[NonPersistent, DisplayName("Dane banku"),Delayed]
		public string DaneBanku { get { return null; } }

		/// <summary>
		/// The Persistent name sets the column, so the series key is stored in id_serii rather than
		/// in a column named after the property.
		/// </summary>
		[Persistent("id_serii")]
		public PZOdpady_SeriaDokumentow Seria { get => fSeria; set => SetPropertyValue(nameof(Seria), ref fSeria, value); }
		PZOdpady_SeriaDokumentow fSeria;
		/// <summary>
		/// While this is null, ZapiszMagazyn writes no receipts and deletes any that exist. That
		/// guard is also what keeps Magazyn.Id from being read on null.
		/// </summary>
		[Persistent("id_magazynu")]
		public Magazyn Magazyn { get => fMagazyn; set => SetPropertyValue(nameof(Magazyn), ref fMagazyn, value); }
		Magazyn fMagazyn;
		public Allemex.Kontrahenci.DefinicjaOddzialu Oddzial { get => fOddzial; set => SetPropertyValue(nameof(Oddzial), ref fOddzial, value); }
		Allemex.Kontrahenci.DefinicjaOddzialu fOddzial;

		/// <summary>
		/// The contractor key goes to kontrahent_id. ZapiszMagazyn and Drukuj pass only the
		/// contractor's Nazwa, and pass null when there is no contractor.
		/// </summary>
		[Persistent("kontrahent_id")]
		public Allemex.Kontrahenci.xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
		[DisplayName("Kontrahent_Adres")]
		public Allemex.Kontrahenci.xKontrahent_MiejsceDzialalnosci Kontrahent_Adres { get => fKontrahent_Adres; set => SetPropertyValue(nameof(Kontrahent_Adres), ref fKontrahent_Adres, value); }
		Allemex.Kontrahenci.xKontrahent fKontrahent;
		Allemex.Kontrahenci.xKontrahent_MiejsceDzialalnosci fKontrahent_Adres;

		
		public Allemex.Kontrahenci.xKontrahent Transportujacy { get => fTransportujacy; set => SetPropertyValue(nameof(Transportujacy), ref fTransportujacy, value); }
		[DisplayName("Transportuje odbiorca")]
		public bool TransportujeOdbierajacy { get => fTransportujeOdbierajacy; set => SetPropertyValue(nameof(TransportujeOdbierajacy), ref fTransportujeOdbierajacy, value); }
		Allemex.Kontrahenci.xKontrahent fTransportujacy;
		bool fTransportujeOdbierajacy;
		/// <summary>
		/// Stored in column numer; the printed title and the receipts use NumerPelny, not this
		/// value.
		/// </summary>
		[Size(255), DisplayName("Numer"),Persistent("numer")]
		public string Numer { get => fNumer; set => SetPropertyValue(nameof(Numer), ref fNumer, value); }
		string fNumer;
		/// <summary>The number as the series builds it (number/series[/month]/year).</summary>
		[Size(255), DisplayName("Numer pełny")]
		public string NumerPelny { get => fNumerPelny; set => SetPropertyValue(nameof(NumerPelny), ref fNumerPelny, value); }
		string fNumerPelny;
		public int Rok { get => fRok; set => SetPropertyValue(nameof(Rok), ref fRok, value); }
		int fRok;
		public int Miesiac { get => fMiesiac; set => SetPropertyValue(nameof(Miesiac), ref fMiesiac, value); }
		int fMiesiac;
		public int Seria_Id { get => fSeria_Id; set => SetPropertyValue(nameof(Seria_Id), ref fSeria_Id, value); }
		int fSeria_Id;
		/// <summary>The document date the number is built from: the issue date.</summary>
		[NonPersistent]
		public DateTime Data { get => DataWystawienia; set => DataWystawienia = value; }
		[DisplayName("Data utworzenia")]
		public DateTime DataUtworzenia { get => fDataUtworzenia; set => SetPropertyValue(nameof(DataUtworzenia), ref fDataUtworzenia, value); }
		DateTime fDataUtworzenia;
		/// <summary>
		/// ZapiszMagazyn and Drukuj both take this as the document date, and writes through the
		/// Data alias land here, so notifications carry this property's name.
		/// </summary>
		[DisplayName("Data wystawienia"),Persistent("data_wystawienia")]
		public DateTime DataWystawienia { get => fDataWystawienia; set => SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); }
		DateTime fDataWystawienia;
		[DisplayName("Data planowanego transportu")]
		public DateTime DataPlanowanegoTransportu { get => fDataPlanowanegoTransportu; set => SetPropertyValue(nameof(DataPlanowanegoTransportu), ref fDataPlanowanegoTransportu, value); }
		DateTime fDataPlanowanegoTransportu;
		[DisplayName("Data dostawy")]
		public DateTime DataDostawy { get => fDataDostawy; set => SetPropertyValue(nameof(DataDostawy), ref fDataDostawy, value); }
		DateTime fDataDostawy;
		public DateTime DataWystawieniaFVAT { get => fDataWystawieniaFVAT; set => SetPropertyValue(nameof(DataWystawieniaFVAT), ref fDataWystawieniaFVAT, value); }
		DateTime fDataWystawieniaFVAT;
		public DateTime TerminPlatnosci { get => fTerminPlatnosci; set => SetPropertyValue(nameof(TerminPlatnosci), ref fTerminPlatnosci, value); }
		DateTime fTerminPlatnosci;
		[Size(255),DisplayName("Komentarz"),Persistent("komentarz")]
		public string Komentarz { get => fKomentarz; set => SetPropertyValue(nameof(Komentarz), ref fKomentarz, value); }
		string fKomentarz;
		[Size(255), Persistent("Wystawil")]
		public string Wystawil { get => fWystawil; set => SetPropertyValue(nameof(Wystawil), ref fWystawil, value); }
		string fWystawil;
		/// <summary>
		/// Drukuj prints this stored value as the quantity total, next to WartoscNetto, WartoscVAT
		/// and WartoscBrutto; the printout does not sum the lines itself.
		/// </summary>
		[Persistent("ilosc_towaru"),DisplayName("Ilość towaru")]
		public decimal IloscTowaru { get => fIloscTowaru; set => SetPropertyValue(nameof(IloscTowaru), ref fIloscTowaru, value); }
		decimal fIloscTowaru;
		[NonPersistent]
		public decimal IloscTowaru_Mg { get { return 0; } }
		[Persistent("wartosc_netto"),DisplayName("Wartość netto")]
		public decimal WartoscNetto { get => fWartoscNetto; set => SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value); }
		decimal fWartoscNetto;
		[Persistent("numer_fvat")]
		[Size(255)]
		public string NumerFVAT { get => fNumerFVAT; set => SetPropertyValue(nameof(NumerFVAT), ref fNumerFVAT, value); }
		string fNumerFVAT;
		[Size(100)]
		public string FVAT_UUID { get => fFVAT_UUID; set => SetPropertyValue(nameof(FVAT_UUID), ref fFVAT_UUID, value); }
		string fFVAT_UUID;
		/// <summary>
		/// Size(-1) gives an unlimited text column, unlike the 255-character columns around it.
		/// </summary>
		[Persistent("opis"),Size(-1)]
		public string Opis { get => fOpis; set => SetPropertyValue(nameof(Opis), ref fOpis, value); }
		string fOpis;
		[Size(255)]
		public string NazwaKierowcy { get => fNazwaKierowcy; set => SetPropertyValue(nameof(NazwaKierowcy), ref fNazwaKierowcy, value); }
		[Size(255)]
		public string PeselKierowcy { get => fPeselKierowcy; set => SetPropertyValue(nameof(PeselKierowcy), ref fPeselKierowcy, value); }
		string fNazwaKierowcy;
		string fPeselKierowcy;
		[Size(255)]
		public string DowodKierowcy { get => fDowodKierowcy; set => SetPropertyValue(nameof(DowodKierowcy), ref fDowodKierowcy, value); }
		string fDowodKierowcy;
		[Size(255)]
		public string Pojazd { get => fPojazd; set => SetPropertyValue(nameof(Pojazd), ref fPojazd, value); }
		string fPojazd;
		[Size(255)]
		public string NumerRejestracyjnyPojazdu { get => fNumerRejestracyjnyPojazdu; set => SetPropertyValue(nameof(NumerRejestracyjnyPojazdu), ref fNumerRejestracyjnyPojazdu, value); }
		string fNumerRejestracyjnyPojazdu;
		[DisplayName("Wartość brutto")]
		public decimal WartoscBrutto { get => fWartoscBrutto; set => SetPropertyValue(nameof(WartoscBrutto), ref fWartoscBrutto, value); }
		decimal fWartoscBrutto;
		[DisplayName("Wartość VAT")]
		public decimal WartoscVAT { get => fWartoscVAT; set => SetPropertyValue(nameof(WartoscVAT), ref fWartoscVAT, value); }
		decimal fWartoscVAT;
		[Persistent("IdKasy")]
		public Allemex.Kasa.xRejestrKasowy Kasa { get => fKasa; set => SetPropertyValue(nameof(Kasa), ref fKasa, value); }
		Allemex.Kasa.xRejestrKasowy fKasa;
		public int SposobPlatnosci { get => fSposobPlatnosci; set => SetPropertyValue(nameof(SposobPlatnosci), ref fSposobPlatnosci, value); }
		int fSposobPlatnosci;
		public bool Wytworzone_Instalacja { get => fWytworzone_Instalacja; set => SetPropertyValue(nameof(Wytworzone_Instalacja), ref fWytworzone_Instalacja, value); }
		bool fWytworzone_Instalacja;
		[Size(255)]
		public string MiejsceWystawienia { get => fMiejsceWystawienia; set => SetPropertyValue(nameof(MiejsceWystawienia), ref fMiejsceWystawienia, value); }
		string fMiejsceWystawienia;
		[NonPersistent, Delayed]
		public string SposobPlatnosci_Opis { get { return null; } }

		[NonPersistent, Delayed]
		public string DaneKierowcy { get { return null; } }
		public int Flaga { get => fFlaga; set => SetPropertyValue(nameof(Flaga), ref fFlaga, value); }
		int fFlaga;
		/// <summary>
		/// When true, ZapiszMagazyn treats the document as having no lines and removes every
		/// receipt already written for it.
		/// </summary>
		public bool BezMagazynu { get => fBezMagazynu; set => SetPropertyValue(nameof(BezMagazynu), ref fBezMagazynu, value); }
		bool fBezMagazynu;
		[NonPersistent, Delayed]
		public string BezMagazynu_Opis { get { return null; } }
		public bool BezKasy { get => fBezKasy; set => SetPropertyValue(nameof(BezKasy), ref fBezKasy, value); }
		bool fBezKasy;
		[NonPersistent, Delayed]
		public string BezKasy_Opis { get { return null; } }
		
		public decimal KosztTransportu { get => fKosztTransportu; set => SetPropertyValue(nameof(KosztTransportu), ref fKosztTransportu, value); }
		decimal fKosztTransportu;
		[Size(255)]
		public string Transport_NrFaktury { get => fTransport_NrFaktury; set => SetPropertyValue(nameof(Transport_NrFaktury), ref fTransport_NrFaktury, value); }
		string fTransport_NrFaktury;
		public int Transport_IloscKm { get => fTransport_IloscKm; set => SetPropertyValue(nameof(Transport_IloscKm), ref fTransport_IloscKm, value); }
		int fTransport_IloscKm;
		public bool PrzyjecieTransportowe { get => fPrzyjecieTransportowe; set => SetPropertyValue(nameof(PrzyjecieTransportowe), ref fPrzyjecieTransportowe, value); }
		bool fPrzyjecieTransportowe;
		public FakturaVAT FakturaSprzedazy { get => fFakturaSprzedazy; set => SetPropertyValue(nameof(FakturaSprzedazy), ref fFakturaSprzedazy, value); }
		FakturaVAT fFakturaSprzedazy;
		public DateTime Weryfikacja_Centrala_Data { get => fWeryfikacja_Centrala_Data; set => SetPropertyValue(nameof(Weryfikacja_Centrala_Data), ref fWeryfikacja_Centrala_Data, value); }
		DateTime fWeryfikacja_Centrala_Data;
		[Size(255)]
		public string Weryfikacja_PracownikCentrali { get => fWeryfikacja_PracownikCentrali; set => SetPropertyValue(nameof(Weryfikacja_PracownikCentrali), ref fWeryfikacja_PracownikCentrali, value); }
		[Size(2048)]
		public string Weryfikacja_Centrala_Uwagi { get => fWeryfikacja_Centrala_Uwagi; set => SetPropertyValue(nameof(Weryfikacja_Centrala_Uwagi), ref fWeryfikacja_Centrala_Uwagi, value); }
		string fWeryfikacja_PracownikCentrali;
		string fWeryfikacja_Centrala_Uwagi;
		[DisplayName("Utworzono fakurę zakupu")]
		public bool FakturaZakupu { get => fFakturaZakupu; set => SetPropertyValue(nameof(FakturaZakupu), ref fFakturaZakupu, value); }
		public bool Weryfikacja_Zatwierdzony { get => fWeryfikacja_Zatwierdzony; set => SetPropertyValue(nameof(Weryfikacja_Zatwierdzony), ref fWeryfikacja_Zatwierdzony, value); }
		public bool Weryfikacja_Zaakceptowany { get => fWeryfikacja_Zaakceptowany; set => SetPropertyValue(nameof(Weryfikacja_Zaakceptowany), ref fWeryfikacja_Zaakceptowany, value); }
		public bool Zablokowany { get => fZablokowany; set => SetPropertyValue(nameof(Zablokowany), ref fZablokowany, value); }
		public bool Zaksiegowano { get => fZaksiegowano; set => SetPropertyValue(nameof(Zaksiegowano), ref fZaksiegowano, value); }
		[DisplayName("Posiada powiązanie")]
		public bool PosiadaPowiazanie { get => fPosiadaPowiazanie; set => SetPropertyValue(nameof(PosiadaPowiazanie), ref fPosiadaPowiazanie, value); }
		bool fFakturaZakupu;
		bool fWeryfikacja_Zatwierdzony;
		bool fWeryfikacja_Zaakceptowany;
		bool fZablokowany;
		bool fZaksiegowano;
		bool fPosiadaPowiazanie;
		/// <summary>
		/// A plain auto-property, so setting it is not tracked by the session and raises no
		/// notification; the list exists only in memory.
		/// </summary>
		[NonPersistent, Delayed]
		public List<int> DoUsuniecia { get; set; }

		/// <summary>
		/// Not mapped to a column, but it is set through SetPropertyValue, so binding code still
		/// receives change notifications.
		/// </summary>
		[NonPersistent, Delayed]
		public int Magazyn_Otworz { get { return fMagazyn_Otworz; } set { SetPropertyValue(nameof(Magazyn_Otworz), ref fMagazyn_Otworz, value); } }
		private int fMagazyn_Otworz;
		[Size(255)]
		public string OpiekunTransportu { get => fOpiekunTransportu; set => SetPropertyValue(nameof(OpiekunTransportu), ref fOpiekunTransportu, value); }
		string fOpiekunTransportu;
		public bool KPO { get => fKPO; set => SetPropertyValue(nameof(KPO), ref fKPO, value); }
		bool fKPO;

		public static bool ZnajdzKPO(Session Sesja, int IdDokumentu)
		{
			return true;
		}

		[DisplayName("Załącznik VII")]
		public bool Zalacznik7 { get => fZalacznik7; set => SetPropertyValue(nameof(Zalacznik7), ref fZalacznik7, value); }
		bool fZalacznik7;

		[DisplayName("Gotowe do przetworzenia")]
		public bool GotoweDoPrzetworzenia { get => fGotoweDoPrzetworzenia; set => SetPropertyValue(nameof(GotoweDoPrzetworzenia), ref fGotoweDoPrzetworzenia, value); }
		bool fGotoweDoPrzetworzenia;
		public Uzytkownik Handlowiec { get => fHandlowiec; set => SetPropertyValue(nameof(Handlowiec), ref fHandlowiec, value); }
		Uzytkownik fHandlowiec;
		[DisplayName("Podzielona płatność")]
		public bool PodzielonaPlatnosc { get => fPodzielonaPlatnosc; set => SetPropertyValue(nameof(PodzielonaPlatnosc), ref fPodzielonaPlatnosc, value); }
		bool fPodzielonaPlatnosc;

		public bool PomocnikKierowcy { get => fPomocnikKierowcy; set => SetPropertyValue(nameof(PomocnikKierowcy), ref fPomocnikKierowcy, value); }
		bool fPomocnikKierowcy;
		public Allemex.Dodatki.Slowniki.Gmina Gmina { get => fGmina; set => SetPropertyValue(nameof(Gmina), ref fGmina, value); }
		Allemex.Dodatki.Slowniki.Gmina fGmina;


		/// <summary>
		/// Aggregated makes the lines part of the document, so XPO deletes them along with it. The
		/// association name must match the attribute on xPZOdpadyPozycja's reference back to the
		/// document.
		/// </summary>
		[Aggregated]
		[Association("xPZOdpady-xPZOdpadyPozycja")]
		public DevExpress.Xpo.XPCollection<xPZOdpadyPozycja> Pozycje { 
			get {
				// GetCollection returns the collection XPO keeps for this association and loads
				// its members from the database when they are first accessed.
				return GetCollection<xPZOdpadyPozycja>(nameof(Pozycje));
				}
				}
				
				
		/// <summary>
		/// Linked documents are aggregated as well and are deleted with this document; the
		/// association name pairs with the back-reference on xPZodpady_DokumentPowiazany.
		/// </summary>
		[Association("xPZOdpady-xPZodpady_DokumentPowiazany")]
		[Aggregated]
		public DevExpress.Xpo.XPCollection<xPZodpady_DokumentPowiazany> DokumentyPowiazane { 
			get {
				return GetCollection<xPZodpady_DokumentPowiazany>(nameof(DokumentyPowiazane));
				}
				}
				
		/// <summary>
		/// The alias lets criteria, sorting and grouping evaluate the text from KPO: 'Tak' when KPO
		/// is true and 'Nie' otherwise.
		/// </summary>
		[PersistentAlias("iif(KPO, 'Tak', 'Nie')")]
		public string KPO_Opis { get { return null; } }
		/// <summary>
		/// Held only in memory, but changes go through SetPropertyValue so bound views are notified
		/// when the list is replaced.
		/// </summary>
		[NonPersistent, Delayed]
		public List<PozycjaPodsumowaniaVAT> PodsumowanieVAT { get { return fPodsumowanieVAT; } set { SetPropertyValue(nameof(PodsumowanieVAT), ref fPodsumowanieVAT, value); } }
		private List<PozycjaPodsumowaniaVAT> fPodsumowanieVAT;

		public static void Popraw()
		{
		}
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

		/// <summary>
		/// Writes the receipt's stock effect in place of the one it had (as a KPO card's): each line is received in the
		/// document's warehouse at its net price (its receipt kept and updated); a receipt kept off the warehouse, or
		/// without one, or deleted, has none. Stays in the session.
		/// </summary>
		public bool ZapiszMagazyn()
		{
			// Every receipt written below is tagged with this document type, together with Id, so
			// receipts of other document kinds sharing the same Id are not touched.
			int Typ = (int)Allemex.Dodatki.TypDokumentu.PZOdpady;
			// Short-circuit order matters: when Magazyn is null the list is empty, so the loop
			// never reaches Magazyn.Id. ToList copies the current lines into a snapshot that the
			// delete step and the loop both use.
			List<xPZOdpadyPozycja> Linie = BezMagazynu || Magazyn == null || IsDeleted ? new List<xPZOdpadyPozycja>() : System.Linq.Enumerable.ToList(Pozycje);
			MagazynOdpady_Przyjecie.UsunPozaPozycjami(Session, Typ, Id, Linie.ConvertAll(l => l.Id));
			// One ZapiszDlaPozycji call per line writes that line's name, waste code, quantity,
			// unit and net price under the document's NumerPelny and DataWystawienia. Three lines
			// give three calls; nothing is committed here.
			foreach (xPZOdpadyPozycja Pozycja in Linie)
				MagazynOdpady_Przyjecie.ZapiszDlaPozycji(Session, Typ, Id, Pozycja.Id, Magazyn.Id, NumerPelny, DataWystawienia, Pozycja.NazwaTowaru, Pozycja.KodOdpadu,
					null, Pozycja.IloscTowaru, Pozycja.Jednostka, Pozycja.CenaNetto, Kontrahent?.Nazwa);
			// The result is true whether lines were written or all receipts were removed.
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

		/// <summary>
		/// Prints (or previews) the receipt: its number, date, contractor and warehouse, then one row
		/// a line and the totals.
		/// </summary>
		public void Drukuj(bool Podglad, string UUID)
		{
			// The title is the fixed text plus NumerPelny; for 7/X it reads "Dokument PZ odpadów
			// 7/X", and a null number leaves only the fixed text with its trailing space. Select
			// is lazy, so the lines are projected when the printout enumerates them.
			WydrukDokumentuMagazynowego.Drukuj(Podglad, "Dokument PZ odpadów " + NumerPelny, DataWystawienia, Kontrahent?.Nazwa, Magazyn,
				System.Linq.Enumerable.Select(Pozycje, p => (p.NazwaTowaru, p.KodOdpadu, p.IloscTowaru, p.Jednostka, p.CenaNetto, p.WartoscNetto)),
				IloscTowaru, WartoscNetto, WartoscVAT, WartoscBrutto);
		}
		public void DrukujFVAT(bool Podglad, string UUID)
		{
		}

		/// <summary>
		/// Set by the document window when the user changes the document; never saved.
		/// </summary>
		[NonPersistent]
		public bool BylaModyfikowana { get; set; }

		/// <summary>
		/// Files attached to the document, each by its location.
		/// </summary>
		[Association("xPZOdpady-PlikiZLokalizacji")]
		[Aggregated]
		public DevExpress.Xpo.XPCollection<PlikiZLokalizacji> PlikiZLokalizacji {
			// Attached files are aggregated too and are removed when the document is deleted; the
			// association name pairs with PlikiZLokalizacji's reference back to this class.
			get {
				return GetCollection<PlikiZLokalizacji>(nameof(PlikiZLokalizacji));
				}
				}
	}





}
