/*
 * Persists one vehicle received into a KEOP document through DevExpress XPO. It is split over two
 * partial declarations that compile into a single class and a single table. The first part holds
 * the receipt itself: the date, three receipt-kind flags, the mass, the piece count, the user,
 * notes, a certificate flag and the registration number. The second part adds make, model, two
 * kilogram masses and two status values. Every setter goes through SetPropertyValue, so the owning
 * Session tracks changes, and with optimistic locking a save over a newer database copy fails
 * rather than overwriting it.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using System.ComponentModel;
using Allemex.Dodatki.Model;

namespace Allemex.DemontazPojazdow {
	[OptimisticLocking(true)]
	public partial class KEOP_PrzyjetyPojazd : XPLiteObject, IdsObiekt {
		int fId;
		/// <summary>
		/// The key is generated by XPO on the first save; a new, unsaved vehicle reads 0.
		/// </summary>
		[Key(true)]
		public int Id {
			get { return fId; }
			set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
		}
		/// <summary>
		/// Unlike the other KEOP child rows, the parent reference here is named Dokument. XPO
		/// matches on the association name, not the property name, when pairing it with the KEOP
		/// side.
		/// </summary>
		KEOP fDokument;
		[Association(@"KEOP-KEOP_PrzyjetyPojazd")]
		[System.ComponentModel.DisplayName("Dokument")]
		public KEOP Dokument {
			get { return fDokument; }
			set { SetPropertyValue<KEOP>(nameof(Dokument), ref fDokument, value); }
		}
		string fUUID;
		[System.ComponentModel.DisplayName("UUID")]
		[Size(40)]
		public string UUID {
			get { return fUUID; }
			set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
		}
		System.DateTime fDataPrzyjecia;
		[System.ComponentModel.DisplayName("DataPrzyjecia")]
		public System.DateTime DataPrzyjecia {
			get { return fDataPrzyjecia; }
			set { SetPropertyValue<System.DateTime>(nameof(DataPrzyjecia), ref fDataPrzyjecia, value); }
		}
		/// <summary>
		/// The three receipt flags are stored independently, and nothing here stops more than one
		/// from being true at once.
		/// </summary>
		bool fPrzyjecieZUzyciemKPO;
		[System.ComponentModel.DisplayName("Przyjęcie z użyciem KPO")]
		public bool PrzyjecieZUzyciemKPO {
			get { return fPrzyjecieZUzyciemKPO; }
			set { SetPropertyValue<bool>(nameof(PrzyjecieZUzyciemKPO), ref fPrzyjecieZUzyciemKPO, value); }
		}
		bool fPrzyjecieZagranica;
		[System.ComponentModel.DisplayName("Przyjęcie z zagranicy")]
		public bool PrzyjecieZagranica {
			get { return fPrzyjecieZagranica; }
			set { SetPropertyValue<bool>(nameof(PrzyjecieZagranica), ref fPrzyjecieZagranica, value); }
		}
		bool fPrzyjecieZwolniony;
		[System.ComponentModel.DisplayName("Przyjęcie od zwolnionego")]
		public bool PrzyjecieZwolniony {
			get { return fPrzyjecieZwolniony; }
			set { SetPropertyValue<bool>(nameof(PrzyjecieZwolniony), ref fPrzyjecieZwolniony, value); }
		}
		/// <summary>
		/// MasaPojazdu has no unit in its display name and defaults to 0. MasaWlasnaKG and MasaKG
		/// below are in kilograms and nullable, so a missing value there stays null rather than 0.
		/// </summary>
		decimal fMasaPojazdu;
		[System.ComponentModel.DisplayName("MasaPojazdu")]
		public decimal MasaPojazdu {
			get { return fMasaPojazdu; }
			set { SetPropertyValue<decimal>(nameof(MasaPojazdu), ref fMasaPojazdu, value); }
		}
		/// <summary>
		/// No bound is enforced, so 0 and negative counts are stored as given.
		/// </summary>
		int fIloscSztuk;
		[System.ComponentModel.DisplayName("IloscSztuk")]
		public int IloscSztuk {
			get { return fIloscSztuk; }
			set { SetPropertyValue<int>(nameof(IloscSztuk), ref fIloscSztuk, value); }
		}
		/// <summary>
		/// With no Size attribute, XPO maps this to its default string column length of 100
		/// characters.
		/// </summary>
		string fUzytkownik;
		[System.ComponentModel.DisplayName("Uzytkownik")]
		public string Uzytkownik {
			get { return fUzytkownik; }
			set { SetPropertyValue<string>(nameof(Uzytkownik), ref fUzytkownik, value); }
		}
		string fInformacjeDodatkowe;
		/// <summary>
		/// Size(-1) maps the notes to an unlimited-length text column instead of a fixed width.
		/// </summary>
		[System.ComponentModel.DisplayName("InformacjeDodatkowe")]
		[Size(-1)]
		public string InformacjeDodatkowe {
			get { return fInformacjeDodatkowe; }
			set { SetPropertyValue<string>(nameof(InformacjeDodatkowe), ref fInformacjeDodatkowe, value); }
		}
		/// <summary>
		/// Only the flag is recorded here; it is set independently of any certificate object.
		/// </summary>
		bool fUtworzonoZaswiadczenie;
		[System.ComponentModel.DisplayName("Utworzono zaświadczenie")]
		public bool UtworzonoZaswiadczenie {
			get { return fUtworzonoZaswiadczenie; }
			set { SetPropertyValue<bool>(nameof(UtworzonoZaswiadczenie), ref fUtworzonoZaswiadczenie, value); }
		}
		string fNumerRejestracyjny;
		[System.ComponentModel.DisplayName("Nr rejestracyjny")]
		[Size(255)]
		public string NumerRejestracyjny {
			get { return fNumerRejestracyjny; }
			set { SetPropertyValue<string>(nameof(NumerRejestracyjny), ref fNumerRejestracyjny, value); }
		}

		/// <summary>
		/// Pass the Session the vehicle should live in; the Dokument it refers to must come from
		/// the same session for XPO to link them.
		/// </summary>
		public KEOP_PrzyjetyPojazd(Session session) : base(session) { }
		public KEOP_PrzyjetyPojazd() : base() { }
		public override void AfterConstruction() { base.AfterConstruction(); }
	}

	/// <summary>The vehicle's make, model, masses and statuses, as the BDO comparison report reads them.</summary>
	public partial class KEOP_PrzyjetyPojazd {
		/// <summary>
		/// These properties are declared in the second partial part, but XPO maps them into the
		/// same table as the fields above.
		/// </summary>
		string fMarkaPojazdu;
		[System.ComponentModel.DisplayName("Marka")]
		[Size(255)]
		public string MarkaPojazdu {
			get { return fMarkaPojazdu; }
			set { SetPropertyValue<string>(nameof(MarkaPojazdu), ref fMarkaPojazdu, value); }
		}
		string fModelPojazdu;
		[System.ComponentModel.DisplayName("Model")]
		[Size(255)]
		public string ModelPojazdu {
			get { return fModelPojazdu; }
			set { SetPropertyValue<string>(nameof(ModelPojazdu), ref fModelPojazdu, value); }
		}
		/// <summary>
		/// Nullable, so null means no kerb mass was entered, as distinct from a recorded 0 kg.
		/// </summary>
		decimal? fMasaWlasnaKG;
		[System.ComponentModel.DisplayName("Masa własna [kg]")]
		public decimal? MasaWlasnaKG {
			get { return fMasaWlasnaKG; }
			set { SetPropertyValue<decimal?>(nameof(MasaWlasnaKG), ref fMasaWlasnaKG, value); }
		}
		decimal? fMasaKG;
		[System.ComponentModel.DisplayName("Masa z wagi [kg]")]
		public decimal? MasaKG {
			get { return fMasaKG; }
			set { SetPropertyValue<decimal?>(nameof(MasaKG), ref fMasaKG, value); }
		}
		/// <summary>
		/// Status and StatusDemontazu share one type but are separate columns, so changing one
		/// leaves the other as it was.
		/// </summary>
		KEOP_PrzyjetyPojazd_Status fStatus;
		[System.ComponentModel.DisplayName("Status")]
		public KEOP_PrzyjetyPojazd_Status Status {
			get { return fStatus; }
			set { SetPropertyValue<KEOP_PrzyjetyPojazd_Status>(nameof(Status), ref fStatus, value); }
		}
		KEOP_PrzyjetyPojazd_Status fStatusDemontazu;
		[System.ComponentModel.DisplayName("Status demontażu")]
		public KEOP_PrzyjetyPojazd_Status StatusDemontazu {
			get { return fStatusDemontazu; }
			set { SetPropertyValue<KEOP_PrzyjetyPojazd_Status>(nameof(StatusDemontazu), ref fStatusDemontazu, value); }
		}
	}
}
