namespace Allemex.Odpady
{
	/// <summary>
	/// One line of an intake record, for a single item or waste code. Optimistic locking works the
	/// same way as on the header.
	/// </summary>
	[DevExpress.Xpo.OptimisticLocking(true)]
	public class UKS_Sprzet_Pozycja : DevExpress.Xpo.XPLiteObject
	{
		public UKS_Sprzet_Pozycja() : base() { }
		public UKS_Sprzet_Pozycja(DevExpress.Xpo.Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); }

		int fId;
		[DevExpress.Xpo.Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
		}
		xKEO fKEO;
		public xKEO KEO
		{
			get { return fKEO; }
			set { SetPropertyValue<xKEO>(nameof(KEO), ref fKEO, value); }
		}
		KEZSEiE fKEZSEiE;
		public KEZSEiE KEZSEiE
		{
			get { return fKEZSEiE; }
			set { SetPropertyValue<KEZSEiE>(nameof(KEZSEiE), ref fKEZSEiE, value); }
		}
		string fBDO_UUID;
		/// <summary>
		/// 40 characters are enough for a UUID written in its standard 36-character text form.
		/// </summary>
		[DevExpress.Xpo.Size(40)]
		[DevExpress.Xpo.DisplayName(@"BDO_UUID")]
		public string BDO_UUID
		{
			get { return fBDO_UUID; }
			set { SetPropertyValue<string>(nameof(BDO_UUID), ref fBDO_UUID, value); }
		}
		/// <summary>
		/// Shows the equipment name under another caption and is not stored. It is null when
		/// NazwaSprzetu is null.
		/// </summary>
		[DevExpress.Xpo.NonPersistent]
		public string KartaEwidencji
		{
			get
			{
				return NazwaSprzetu;
			}
		}
		string fNazwaSprzetu;
		[DevExpress.Xpo.Size(255)]
		public string NazwaSprzetu
		{
			get { return fNazwaSprzetu; }
			set { SetPropertyValue<string>(nameof(NazwaSprzetu), ref fNazwaSprzetu, value); }
		}
		string fKodOdpadu;
		[DevExpress.Xpo.Size(50)]
		public string KodOdpadu
		{
			get { return fKodOdpadu; }
			set { SetPropertyValue<string>(nameof(KodOdpadu), ref fKodOdpadu, value); }
		}
		string fRodzajOdpadu;
		[DevExpress.Xpo.Size(512)]
		public string RodzajOdpadu
		{
			get { return fRodzajOdpadu; }
			set { SetPropertyValue<string>(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); }
		}
		string fNumerGrupy;
		[DevExpress.Xpo.Size(20)]
		public string NumerGrupy
		{
			get { return fNumerGrupy; }
			set { SetPropertyValue<string>(nameof(NumerGrupy), ref fNumerGrupy, value); }
		}
		string fNazwaGrupy;
		[DevExpress.Xpo.Size(512)]
		public string NazwaGrupy
		{
			get { return fNazwaGrupy; }
			set { SetPropertyValue<string>(nameof(NazwaGrupy), ref fNazwaGrupy, value); }
		}
		string fNumerRodzaju;
		[DevExpress.Xpo.Size(20)]
		public string NumerRodzaju
		{
			get { return fNumerRodzaju; }
			set { SetPropertyValue<string>(nameof(NumerRodzaju), ref fNumerRodzaju, value); }
		}
		string fNazwaRodzaju;
		[DevExpress.Xpo.Size(512)]
		public string NazwaRodzaju
		{
			get { return fNazwaRodzaju; }
			set { SetPropertyValue<string>(nameof(NazwaRodzaju), ref fNazwaRodzaju, value); }
		}
		int fZrodloPochodzenia;
		public int ZrodloPochodzenia
		{
			get { return fZrodloPochodzenia; }
			set { SetPropertyValue<int>(nameof(ZrodloPochodzenia), ref fZrodloPochodzenia, value); }
		}

		/// <summary>
		/// Uses the same 1 to 3 code mapping as the header. Any other value gives an empty string.
		/// </summary>
		[DevExpress.Xpo.Delayed()]
		[DevExpress.Xpo.NonPersistent]
		public string ZrodloPochodzenia_Opis
		{
			get
			{
				if (ZrodloPochodzenia == 1) return "AUTO STREFA";
				else if (ZrodloPochodzenia == 2) return "Magazyn sprzętu (PUNKT)";
				else if (ZrodloPochodzenia == 3) return "Awarie w Conti";
				else return "";
			}
		}
		[DevExpress.Xpo.Delayed()]
		[DevExpress.Xpo.NonPersistent]
		public string DaneTowaru
		{
			get
			{
				// Adds each part only when it is not null, and each added part starts with a
				// space. For example, name "Pralka" and code "16 02 14" give " N: Pralka K: 16 02
				// 14". An empty string still adds its prefix.
				return (NazwaSprzetu == null ? "" : " N: " + NazwaSprzetu) +
					(KodOdpadu == null ? "" : " K: " + KodOdpadu);
			}
		}
		

		decimal fMasa;
		public decimal Masa
		{
			get { return fMasa; }
			set { SetPropertyValue<decimal>(nameof(Masa), ref fMasa, value); }
		}
		decimal fMasaOdpadow_Mg;
		[DevExpress.Xpo.DisplayName(@"MasaOdpadow_Mg")]
		public decimal MasaOdpadow_Mg
		{
			get { return fMasaOdpadow_Mg; }
			set { SetPropertyValue<decimal>(nameof(MasaOdpadow_Mg), ref fMasaOdpadow_Mg, value); }
		}
		string fJednostka;
		[DevExpress.Xpo.Size(20)]
		public string Jednostka
		{
			get { return fJednostka; }
			set { SetPropertyValue<string>(nameof(Jednostka), ref fJednostka, value); }
		}
		decimal fCenaNetto;
		public decimal CenaNetto
		{
			get { return fCenaNetto; }
			set { SetPropertyValue<decimal>(nameof(CenaNetto), ref fCenaNetto, value); }
		}
		decimal fWartoscNetto;
		public decimal WartoscNetto
		{
			get { return fWartoscNetto; }
			set { SetPropertyValue<decimal>(nameof(WartoscNetto), ref fWartoscNetto, value); }
		}
		int fIloscSztuk;
		public int IloscSztuk
		{
			get { return fIloscSztuk; }
			set { SetPropertyValue<int>(nameof(IloscSztuk), ref fIloscSztuk, value); }
		}
		UKS_Sprzet fDokument;
		/// <summary>
		/// This is the other side of the header's Pozycje. Setting Dokument adds the line to that
		/// collection, and setting it to null removes the line.
		/// </summary>
		[DevExpress.Xpo.Association(@"UKS_Sprzet-UKS_Sprzet_Pozycja")]
		public UKS_Sprzet Dokument
		{
			get { return fDokument; }
			set { SetPropertyValue<UKS_Sprzet>(nameof(Dokument), ref fDokument, value); }
		}
		decimal fIloscBrutto;
		/// <summary>
		/// This is the value UKS_Sprzet.Przelicz adds up into the header weight in kilograms. Masa
		/// is not part of that total.
		/// </summary>
		public decimal IloscBrutto
		{
			get { return fIloscBrutto; }
			set { SetPropertyValue<decimal>(nameof(IloscBrutto), ref fIloscBrutto, value); }
		}
		decimal fZanieczyszczenia;
		public decimal Zanieczyszczenia
		{
			get { return fZanieczyszczenia; }
			set { SetPropertyValue<decimal>(nameof(Zanieczyszczenia), ref fZanieczyszczenia, value); }
		}
		bool fOdpadyKomunalne;
		public bool OdpadyKomunalne
		{
			get { return fOdpadyKomunalne; }
			set { SetPropertyValue<bool>(nameof(OdpadyKomunalne), ref fOdpadyKomunalne, value); }
		}

		/// <summary>
		/// Not persisted, so it resets to false whenever the line is loaded from the database.
		/// </summary>
		[DevExpress.Xpo.NonPersistent]
		public bool Nowa { get; set; }

		/// <summary>What the edit window has done with the line; Deleted lines stay in the list until saved.</summary>
		[DevExpress.Xpo.NonPersistent]
		public EditStatus EditStatus { get; set; }

		UKS_Sprzet fSprzet;
		/// <summary>The equipment card of the line (a UKS_Sprzet holding the card's data: code, group, kind, weights, validity).</summary>
		public UKS_Sprzet Sprzet
		{
			get { return fSprzet; }
			set { SetPropertyValue<UKS_Sprzet>(nameof(Sprzet), ref fSprzet, value); }
		}

		UKS_Sprzet_Pozycja fxModel;
		/// <summary>The line this line was added under in the line window (its holder; see Pozycja).</summary>
		[DevExpress.Xpo.Association(@"UKS_Sprzet_Pozycja-Pozycja")]
		public UKS_Sprzet_Pozycja xModel
		{
			get { return fxModel; }
			set { SetPropertyValue<UKS_Sprzet_Pozycja>(nameof(xModel), ref fxModel, value); }
		}

		/// <summary>The lines added under this line in the line window (their xModel is this line).</summary>
		[DevExpress.Xpo.Association(@"UKS_Sprzet_Pozycja-Pozycja")]
		public DevExpress.Xpo.XPCollection<UKS_Sprzet_Pozycja> Pozycja { get { return GetCollection<UKS_Sprzet_Pozycja>(nameof(Pozycja)); } }

		DevExpress.Xpo.UnitOfWork fMyUnitOfWork;
		/// <summary>The unit of work the line window works in: the one it set, else the line's own session when that is a unit of work.</summary>
		[DevExpress.Xpo.NonPersistent]
		public DevExpress.Xpo.UnitOfWork MyUnitOfWork
		{
			get { return fMyUnitOfWork ?? Session as DevExpress.Xpo.UnitOfWork; }
			set { fMyUnitOfWork = value; }
		}

		int fEditNr;
		/// <summary>The line's number in the line window (0: not numbered).</summary>
		public int EditNr
		{
			get { return fEditNr; }
			set { SetPropertyValue<int>(nameof(EditNr), ref fEditNr, value); }
		}

		/// <summary>The group of the line's equipment card.</summary>
		[DevExpress.Xpo.NonPersistent]
		public UKS_Sprzet_Grupa Grupa { get { return Sprzet == null ? null : Sprzet.Grupa; } }

		/// <summary>The kind of the line's equipment card.</summary>
		[DevExpress.Xpo.NonPersistent]
		public UKS_Sprzet_Grupa_Rodzaj Grupa_Rodzaj { get { return Sprzet == null ? null : Sprzet.Grupa_Rodzaj; } }

		decimal fWydano;
		/// <summary>The yearly quantity issued (the card's monthly quantity per person × 12 × gross).</summary>
		public decimal Wydano
		{
			get { return fWydano; }
			set { SetPropertyValue<decimal>(nameof(Wydano), ref fWydano, value); }
		}

		decimal fMasaPozostala;
		/// <summary>The yearly conventional mass (the card's monthly quantity per person × 12 × net).</summary>
		public decimal MasaPozostala
		{
			get { return fMasaPozostala; }
			set { SetPropertyValue<decimal>(nameof(MasaPozostala), ref fMasaPozostala, value); }
		}

		decimal fKoszty;
		/// <summary>The disposal cost of the card.</summary>
		public decimal Koszty
		{
			get { return fKoszty; }
			set { SetPropertyValue<decimal>(nameof(Koszty), ref fKoszty, value); }
		}

		int fTowarID;
		/// <summary>The key of the goods (card) row picked for the line; 0: none.</summary>
		public int TowarID
		{
			get { return fTowarID; }
			set { SetPropertyValue<int>(nameof(TowarID), ref fTowarID, value); }
		}

		string fSposobPrzetwarzaniaOdpadu;
		/// <summary>The processing method of the line's waste ("N" from the line window).</summary>
		[DevExpress.Xpo.Size(20)]
		public string SposobPrzetwarzaniaOdpadu
		{
			get { return fSposobPrzetwarzaniaOdpadu; }
			set { SetPropertyValue<string>(nameof(SposobPrzetwarzaniaOdpadu), ref fSposobPrzetwarzaniaOdpadu, value); }
		}

		int fWersja;
		/// <summary>The version of the line's calculation: from 999 on the price is the value over the mass.</summary>
		public int Wersja
		{
			get { return fWersja; }
			set { SetPropertyValue<int>(nameof(Wersja), ref fWersja, value); }
		}

		int fAdresNrMiejsca;
		/// <summary>The number of the line's place (address); 0: none, the cards are then not filtered by place.</summary>
		public int AdresNrMiejsca
		{
			get { return fAdresNrMiejsca; }
			set { SetPropertyValue<int>(nameof(AdresNrMiejsca), ref fAdresNrMiejsca, value); }
		}

		/// <summary>The line's equipment card number (its record card).</summary>
		[DevExpress.Xpo.NonPersistent]
		public string NrKartySprzetu { get { return KartaEwidencji; } }

		/// <summary>The value of the line's property of that name; null when the line has none.</summary>
		public object GetProperty(string Nazwa)
		{
			DevExpress.Xpo.Metadata.XPMemberInfo pole = ClassInfo.FindMember(Nazwa);
			return pole == null ? null : pole.GetValue(this);
		}

		Allemex.Odpady.Model.KEZSEiE_MetodaPrzetwarzaniaSprzetu fMetodaPrzetwarzania;
		/// <summary>The line's equipment processing method (H.6, R.12, ...).</summary>
		public Allemex.Odpady.Model.KEZSEiE_MetodaPrzetwarzaniaSprzetu MetodaPrzetwarzania
		{
			get { return fMetodaPrzetwarzania; }
			set { SetPropertyValue(nameof(MetodaPrzetwarzania), ref fMetodaPrzetwarzania, value); }
		}
	}



}
