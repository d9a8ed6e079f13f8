/*
 * Records one event in a container's history: operation type, action and pickup dates, source
 * document with its type, position and UUIDs, counterparty name and address as text, GPS
 * coordinates, user, and masses. Entries attach to a Kontener through the
 * Kontener-Kontener_Historia association. They also point to a weighing ticket and its line, a
 * formation, a process step and a pickup record. Counterparty and address are stored as strings,
 * so each row keeps the values it was written with.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
	[OptimisticLocking(true)]
	public class Kontener_Historia : XPLiteObject
	{
		private int fId;
		private int fLp;
		private Kontener fKontener;
		private string fNumerDokumentu;
		private DateTime fDataWstawienia;
		private Dodatki.Kontener_TypOperacji fOperacja;
		private DateTime fDataCzynnosci;
		private DateTime fDataOdebrania;
		private Dodatki.TypDokumentu fTypDokumentu;
		private string fPozycjaDokumentu_UUID;
		private string fKontrahent;
		private string fAdres_Ulica;
		private string fAdres_NrDomu;
		private string fAdres_KodPocztowy;
		private string fAdres_Miasto;
		private string fGPS_Lat;
		private string fGPS_Lon;
		private string fUzytkownik;
		private decimal fTara;
		public Kontener_Historia(Session session)
		  : base(session)
		{
		}
		public Kontener_Historia()
		  : base(Session.DefaultSession)
		{
		}
		public override void AfterConstruction()
		{
		}
		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue<int>("Id", ref fId, value); }
		}
		/// <summary>
		/// An ordinal set by the caller; this class does not number entries or enforce uniqueness.
		/// </summary>
		public int Lp
		{
			get { return fLp; }
			set { SetPropertyValue<int>("Lp", ref fLp, value); }
		}
		/// <summary>
		/// The name must match the attribute on the Kontener end. Setting this property adds the
		/// entry to that container's collection.
		/// </summary>
		[Association("Kontener-Kontener_Historia")]
		public Kontener Kontener
		{
			get { return fKontener; }
			set { SetPropertyValue<Kontener>("Kontener", ref fKontener, value); }
		}
		[Size(255)]
		public string NumerDokumentu
		{
			get { return fNumerDokumentu; }
			set { SetPropertyValue<string>("NumerDokumentu", ref fNumerDokumentu, value); }
		}
		public DateTime DataWstawienia
		{
			get { return fDataWstawienia; }
			set { SetPropertyValue<DateTime>("DataWstawienia", ref fDataWstawienia, value); }
		}
		public Dodatki.Kontener_TypOperacji Operacja
		{
			get { return fOperacja; }
			set { SetPropertyValue<Dodatki.Kontener_TypOperacji>("Operacja", ref fOperacja, value); }
		}
		public DateTime DataCzynnosci
		{
			get { return fDataCzynnosci; }
			set { SetPropertyValue<DateTime>("DataCzynnosci", ref fDataCzynnosci, value); }
		}
		/// <summary>
		/// Unset dates stay DateTime.MinValue, so a check for a missing date must compare against
		/// that value, not null.
		/// </summary>
		public DateTime DataOdebrania
		{
			get { return fDataOdebrania; }
			set { SetPropertyValue<DateTime>("DataOdebrania", ref fDataOdebrania, value); }
		}
		public Dodatki.TypDokumentu TypDokumentu
		{
			get { return fTypDokumentu; }
			set { SetPropertyValue<Dodatki.TypDokumentu>("TypDokumentu", ref fTypDokumentu, value); }
		}
		/// <summary>
		/// UUIDs are stored as text up to 255 characters, and their format is not checked.
		/// </summary>
		[Size(255)]
		public string PozycjaDokumentu_UUID
		{
			get { return fPozycjaDokumentu_UUID; }
			set { SetPropertyValue<string>("PozycjaDokumentu_UUID", ref fPozycjaDokumentu_UUID, value); }
		}
		/// <summary>
		/// Stored as a name, not a link, so renaming the counterparty record later does not change
		/// past entries.
		/// </summary>
		[Size(255)]
		public string Kontrahent
		{
			get { return fKontrahent; }
			set { SetPropertyValue<string>("Kontrahent", ref fKontrahent, value); }
		}
		[Size(255)]
		public string Adres_Ulica
		{
			get { return fAdres_Ulica; }
			set { SetPropertyValue<string>("Adres_Ulica", ref fAdres_Ulica, value); }
		}
		/// <summary>
		/// Limited to 20 characters.
		/// </summary>
		[Size(20)]
		public string Adres_NrDomu
		{
			get { return fAdres_NrDomu; }
			set { SetPropertyValue<string>("Adres_NrDomu", ref fAdres_NrDomu, value); }
		}
		/// <summary>
		/// Computed on each read and never stored. Example: Ulica "Lipowa" and NrDomu "7" give
		/// "Lipowa 7". Ulica null and NrDomu "7" give " 7", with a leading space. Both empty give
		/// an empty string, never null.
		/// </summary>
		[NonPersistent]
		[Delayed]
		public string Adres_PelnaUlica
		{
			get
			{
				string valor = "";
				if (!String.IsNullOrEmpty(Adres_Ulica))
				{
					valor = Adres_Ulica;
				}
				if (!String.IsNullOrEmpty(Adres_NrDomu))
				{
					valor = valor + " " + Adres_NrDomu;
				}
				return valor;
			}
		}
		[Size(30)]
		public string Adres_KodPocztowy
		{
			get { return fAdres_KodPocztowy; }
			set { SetPropertyValue<string>("Adres_KodPocztowy", ref fAdres_KodPocztowy, value); }
		}
		[Size(255)]
		public string Adres_Miasto
		{
			get { return fAdres_Miasto; }
			set { SetPropertyValue<string>("Adres_Miasto", ref fAdres_Miasto, value); }
		}
		/// <summary>
		/// Coordinates are strings, so any parsing into numbers, including the culture used, is
		/// left to the reader.
		/// </summary>
		[Size(255)]
		public string GPS_Lat
		{
			get { return fGPS_Lat; }
			set { SetPropertyValue<string>("GPS_Lat", ref fGPS_Lat, value); }
		}
		[Size(255)]
		public string GPS_Lon
		{
			get { return fGPS_Lon; }
			set { SetPropertyValue<string>("GPS_Lon", ref fGPS_Lon, value); }
		}
		[Size(255)]
		public string Uzytkownik
		{
			get { return fUzytkownik; }
			set { SetPropertyValue<string>("Uzytkownik", ref fUzytkownik, value); }
		}
		public decimal Tara
		{
			get { return fTara; }
			set { SetPropertyValue<decimal>("Tara", ref fTara, value); }
		}
		/// <summary>
		/// Backing fields for the later group of properties. They persist the same way as the
		/// fields at the top.
		/// </summary>
		private KwitWagowy fDokument;
		private Formacja fFormacja;
		private int fKolejnosc;
		private Kontener_Proces fKrok;
		private decimal fMasaNetto;
		private KwitWagowy_Pozycja fPozycja;
		private Kontener_Pozycja_Odbior fOdbior;
		private string fKodTowaru;
		private string fKodMaterialu;
		private decimal fMasa;
		private string fFormacjaUUID;
		private string fDokumentUUID;
		private int fTypFormacji;
		private int fStanPozycji;
		private decimal fZanieczyszczenia;
		private int fLiczbaPozycji;
		/// <summary>The weighing ticket the movement was recorded from (KwitWagowy.AktualizujKontenery).</summary>
		public KwitWagowy Dokument
		{
			get { return fDokument; }
			set { SetPropertyValue<KwitWagowy>("Dokument", ref fDokument, value); }
		}
		public Formacja Formacja
		{
			get { return fFormacja; }
			set { SetPropertyValue<Formacja>("Formacja", ref fFormacja, value); }
		}
		/// <summary>The order of the steps of one ticket: 1 pickup, 2 swap, 3 return.</summary>
		public int Kolejnosc
		{
			get { return fKolejnosc; }
			set { SetPropertyValue<int>("Kolejnosc", ref fKolejnosc, value); }
		}
		public Kontener_Proces Krok
		{
			get { return fKrok; }
			set { SetPropertyValue<Kontener_Proces>("Krok", ref fKrok, value); }
		}
		public decimal MasaNetto
		{
			get { return fMasaNetto; }
			set { SetPropertyValue<decimal>("MasaNetto", ref fMasaNetto, value); }
		}
		public KwitWagowy_Pozycja Pozycja
		{
			get { return fPozycja; }
			set { SetPropertyValue<KwitWagowy_Pozycja>("Pozycja", ref fPozycja, value); }
		}
		public Kontener_Pozycja_Odbior Odbior
		{
			get { return fOdbior; }
			set { SetPropertyValue<Kontener_Pozycja_Odbior>("Odbior", ref fOdbior, value); }
		}
		[Size(255)]
		public string KodTowaru
		{
			get { return fKodTowaru; }
			set { SetPropertyValue<string>("KodTowaru", ref fKodTowaru, value); }
		}
		[Size(255)]
		public string KodMaterialu
		{
			get { return fKodMaterialu; }
			set { SetPropertyValue<string>("KodMaterialu", ref fKodMaterialu, value); }
		}
		/// <summary>
		/// Masa, MasaNetto, Tara and Zanieczyszczenia are stored independently. Nothing here
		/// derives one from another, so they stay consistent only if the writer keeps them so.
		/// </summary>
		public decimal Masa
		{
			get { return fMasa; }
			set { SetPropertyValue<decimal>("Masa", ref fMasa, value); }
		}
		/// <summary>
		/// FormacjaUUID and DokumentUUID are kept beside the Formacja and Dokument references.
		/// Setting a reference does not fill its UUID string.
		/// </summary>
		[Size(255)]
		public string FormacjaUUID
		{
			get { return fFormacjaUUID; }
			set { SetPropertyValue<string>("FormacjaUUID", ref fFormacjaUUID, value); }
		}
		[Size(255)]
		public string DokumentUUID
		{
			get { return fDokumentUUID; }
			set { SetPropertyValue<string>("DokumentUUID", ref fDokumentUUID, value); }
		}
		/// <summary>
		/// A plain int with no check against the Formacja reference, so the two can disagree if
		/// only one is changed.
		/// </summary>
		public int TypFormacji
		{
			get { return fTypFormacji; }
			set { SetPropertyValue<int>("TypFormacji", ref fTypFormacji, value); }
		}
		/// <summary>The type of the goods of the line's waste (Towar.Typ).</summary>
		public int StanPozycji
		{
			get { return fStanPozycji; }
			set { SetPropertyValue<int>("StanPozycji", ref fStanPozycji, value); }
		}
		public decimal Zanieczyszczenia
		{
			get { return fZanieczyszczenia; }
			set { SetPropertyValue<decimal>("Zanieczyszczenia", ref fZanieczyszczenia, value); }
		}
		/// <summary>
		/// A stored count, not computed from any collection, so it does not change when lines are
		/// added or removed elsewhere.
		/// </summary>
		public int LiczbaPozycji
		{
			get { return fLiczbaPozycji; }
			set { SetPropertyValue<int>("LiczbaPozycji", ref fLiczbaPozycji, value); }
		}
	}
}
