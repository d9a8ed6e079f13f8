/*
 * Holds one waste line of a PPS_2 document as an XPO object with optimistic locking, tied to its
 * document through the PPS_2-PPS_2_Odpad association. Each persistent property writes through
 * SetPropertyValue so XPO records the change, and each string setter first cuts its value to the
 * column size. Choosing a KEO or a card line (PozycjaKPO) copies name, mass and unit, or type,
 * code and group, into this line's own fields. Those copies stay after the reference is cleared.
 * The methods at the end check the line for missing data, detach it from its card and compute its
 * net value.
 */
using Allemex.Dodatki;
using Allemex.Odpady;
using DevExpress.Xpo;
namespace Allemex.Dokumenty.ZSEiE
{
	[OptimisticLocking(true)]
	public partial class PPS_2_Odpad : XPLiteObject
	{
		private int fId;

		private PPS_2 fDokument;

		private xKEO fKEO;

		private bool fBezplatnie;

		private decimal fPlatnik_QUADETEC;

		private decimal fPlatnik_Klient;

		private Odpady.Magazyn fMagazyn;

		private string fNazwaTowaru;

		private string fGrupaTowaru;

		private string fKodOdpadu;

		private string fRodzajOdpadu;

		private decimal fIlosc;

		private string fJednostka;

		private xKPO_Odpady fPozycjaKPO;

		private string fNumerRejestracyjny;

		private string fNumerObcy;

		private xKPO fKPO;

		private decimal fCenaNetto;

		private decimal fWartoscNetto;

		private string fUwagi;

		private RodzajTransportu fRodzajTransportu;

		public PPS_2_Odpad()
		{
		}

		/// <summary>
		/// XPO objects meant for saving are created with the session they belong to.
		/// </summary>
		public PPS_2_Odpad(Session session) : base(session)
		{
		}

		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		/// <summary>
		/// The key is generated by the database when the line is first saved, so new lines have no
		/// Id until then.
		/// </summary>
		[Key(true)]
		public int Id
		{
			get
			{
				return this.fId;
			}
			set
			{
				base.SetPropertyValue<int>("Id", ref this.fId, value);
			}
		}

		/// <summary>
		/// Must carry the same association name as the collection on PPS_2 so XPO pairs the two
		/// ends.
		/// </summary>
		[Association("PPS_2-PPS_2_Odpad")]
		public PPS_2 Dokument
		{
			get
			{
				return this.fDokument;
			}
			set
			{
				base.SetPropertyValue<PPS_2>("Dokument", ref this.fDokument, value);
			}
		}

		public xKEO KEO
		{
			get
			{
				return this.fKEO;
			}
			set
			{
				// The copies run before the reference is stored. Setting the same KEO again still
				// refreshes name, quantity and unit and overwrites manual edits. Setting null
				// changes none of them.
				if (value != null)
				{
					this.NazwaTowaru = value.Nazwa;
					this.Ilosc = value.Masa;
					this.Jednostka = value.Jednostka;
				}
				base.SetPropertyValue<xKEO>("KEO", ref this.fKEO, value);
			}
		}

		[DisplayName("Bezpłatnie")]
		public bool Bezplatnie
		{
			get
			{
				return this.fBezplatnie;
			}
			set
			{
				base.SetPropertyValue<bool>("Bezplatnie", ref this.fBezplatnie, value);
			}
		}

		public decimal Platnik_QUADETEC
		{
			get
			{
				return this.fPlatnik_QUADETEC;
			}
			set
			{
				base.SetPropertyValue<decimal>("Platnik_QUADETEC", ref this.fPlatnik_QUADETEC, value);
			}
		}

		public decimal Platnik_Klient
		{
			get
			{
				return this.fPlatnik_Klient;
			}
			set
			{
				base.SetPropertyValue<decimal>("Platnik_Klient", ref this.fPlatnik_Klient, value);
			}
		}

		public Odpady.Magazyn Magazyn
		{
			get
			{
				return this.fMagazyn;
			}
			set
			{
				base.SetPropertyValue<Odpady.Magazyn>("Magazyn", ref this.fMagazyn, value);
			}
		}

		[Size(255)]
		public string NazwaTowaru
		{
			get
			{
				return this.fNazwaTowaru;
			}
			set
			{
				// A 300-character name is stored as its first 255 characters, so saving never
				// exceeds the column size.
				if (value != null && value.Length > 255)
				{
					value = value.Substring(0, 255);
				}
				base.SetPropertyValue<string>("NazwaTowaru", ref this.fNazwaTowaru, value);
			}
		}

		[Size(255)]
		public string GrupaTowaru
		{
			get
			{
				return this.fGrupaTowaru;
			}
			set
			{
				if (value != null && value.Length > 255)
				{
					value = value.Substring(0, 255);
				}
				base.SetPropertyValue<string>("GrupaTowaru", ref this.fGrupaTowaru, value);
			}
		}

		[Size(50)]
		public string KodOdpadu
		{
			get
			{
				return this.fKodOdpadu;
			}
			set
			{
				if (value != null && value.Length > 50)
				{
					value = value.Substring(0, 50);
				}
				base.SetPropertyValue<string>("KodOdpadu", ref this.fKodOdpadu, value);
			}
		}

		[Size(512)]
		public string RodzajOdpadu
		{
			get
			{
				return this.fRodzajOdpadu;
			}
			set
			{
				if (value != null && value.Length > 512)
				{
					value = value.Substring(0, 512);
				}
				base.SetPropertyValue<string>("RodzajOdpadu", ref this.fRodzajOdpadu, value);
			}
		}

		public decimal Ilosc
		{
			get
			{
				return this.fIlosc;
			}
			set
			{
				base.SetPropertyValue<decimal>("Ilosc", ref this.fIlosc, value);
			}
		}

		[Size(20)]
		public string Jednostka
		{
			get
			{
				return this.fJednostka;
			}
			set
			{
				if (value != null && value.Length > 20)
				{
					value = value.Substring(0, 20);
				}
				base.SetPropertyValue<string>("Jednostka", ref this.fJednostka, value);
			}
		}

		public xKPO_Odpady PozycjaKPO
		{
			get
			{
				return this.fPozycjaKPO;
			}
			set
			{
				// Each copy is skipped when the line is null, so clearing the card line keeps the
				// type, code and group already taken from it.
				if (value != null)
				{
					this.RodzajOdpadu = value.RodzajOdpadu;
				}
				if (value != null)
				{
					this.KodOdpadu = value.Kod;
				}
				if (value != null)
				{
					this.GrupaTowaru = value.Grupa;
				}
				base.SetPropertyValue<xKPO_Odpady>("PozycjaKPO", ref this.fPozycjaKPO, value);
			}
		}

		[Size(255)]
		public string NumerRejestracyjny
		{
			get
			{
				return this.fNumerRejestracyjny;
			}
			set
			{
				if (value != null && value.Length > 255)
				{
					value = value.Substring(0, 255);
				}
				base.SetPropertyValue<string>("NumerRejestracyjny", ref this.fNumerRejestracyjny, value);
			}
		}

		[Size(255)]
		public string NumerObcy
		{
			get
			{
				return this.fNumerObcy;
			}
			set
			{
				if (value != null && value.Length > 255)
				{
					value = value.Substring(0, 255);
				}
				base.SetPropertyValue<string>("NumerObcy", ref this.fNumerObcy, value);
			}
		}

		public xKPO KPO
		{
			get
			{
				return this.fKPO;
			}
			set
			{
				base.SetPropertyValue<xKPO>("KPO", ref this.fKPO, value);
			}
		}

		public decimal CenaNetto
		{
			get
			{
				return this.fCenaNetto;
			}
			set
			{
				base.SetPropertyValue<decimal>("CenaNetto", ref this.fCenaNetto, value);
			}
		}

		public decimal WartoscNetto
		{
			get
			{
				return this.fWartoscNetto;
			}
			set
			{
				base.SetPropertyValue<decimal>("WartoscNetto", ref this.fWartoscNetto, value);
			}
		}

		[Size(512)]
		public string Uwagi
		{
			get
			{
				return this.fUwagi;
			}
			set
			{
				if (value != null && value.Length > 512)
				{
					value = value.Substring(0, 512);
				}
				base.SetPropertyValue<string>("Uwagi", ref this.fUwagi, value);
			}
		}

		[DisplayName("Rodzaj transportu")]
		public RodzajTransportu RodzajTransportu
		{
			get
			{
				return this.fRodzajTransportu;
			}
			set
			{
				base.SetPropertyValue<RodzajTransportu>("RodzajTransportu", ref this.fRodzajTransportu, value);
			}
		}

		/// <summary>
		/// Not saved; only marks the object in memory while it is being worked on.
		/// </summary>
		[NonPersistent]
		public bool Nowa { get; set; }

		/// <summary>The item's mass in kg: its quantity.</summary>
		[NonPersistent]
		public decimal Masa => this.Ilosc;

		/// <summary>The card line the item comes from (PozycjaKPO).</summary>
		[NonPersistent]
		public xKPO_Odpady xKPO_Odpady => this.PozycjaKPO;

		/// <summary>The transfer card (KPO) the item is on.</summary>
		[NonPersistent]
		public xKPO KartaPrzekazania
		{
			// Both accessors go through KPO, so a change made here is tracked like any other.
			get => this.KPO;
			set => this.KPO = value;
		}

		/// <summary>
		/// Marks what the item lacks: [0] no mass, [1] no waste code, [2] no storage, [3] no price
		/// while it is not free.
		/// </summary>
		public void PoprawnoscWartosci(ref bool[] Flagi)
		{
			// The flags are combined with |=, so one array can be passed over many lines and a
			// flag stays set once any line trips it. For example, a paid line with Ilosc 0 and
			// CenaNetto 0 sets [0] and [3]. The array needs at least four elements.
			Flagi[0] |= this.Ilosc <= 0M;
			Flagi[1] |= string.IsNullOrEmpty(this.KodOdpadu);
			Flagi[2] |= this.Magazyn == null;
			// A free line is never flagged for a missing price.
			Flagi[3] |= !this.Bezplatnie && this.CenaNetto <= 0M;
		}

		/// <summary>
		/// Takes the item off its card: the card line is removed from the card and the item no
		/// longer points to the card (the line itself stays on the item).
		/// </summary>
		public void UsunPozycje()
		{
			// The card line is removed from the card's list only when both the card and the line
			// are set, but the card reference is cleared in every case.
			if (this.KPO != null && this.PozycjaKPO != null)
				this.KPO.Odpady.Remove(this.PozycjaKPO);
			this.KPO = null;
		}

		/// <summary>The item's net value: quantity times net price, nothing when it is free.</summary>
		public void GenerujKosztTransportu()
		{
			// Math.Round with two places rounds halves to even. For example, Ilosc 12.5 times
			// CenaNetto 0.37 gives 4.625, which is stored as 4.62.
			this.WartoscNetto = this.Bezplatnie ? 0M : System.Math.Round(this.Ilosc * this.CenaNetto, 2);
		}
	}
}
