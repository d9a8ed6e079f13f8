/*
 * Maps a cash report row of the RaportKasowy table through XPO and works out figures from its
 * entries. The report owns its RaportKasowy_Zapis entries through an aggregated association. The
 * sums of payments in and out are computed from Pozycje on each read, not stored, and
 * Fizyczne_Przesuwajace_Aktualizuj writes them into OpisRaportu before saving. The static Znajdz
 * overloads find the report whose opening-to-closing days cover a date for a register, in the
 * default session or a given one.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
namespace Allemex.Kasa
{
	/// <summary>
	/// With optimistic locking on, XPO checks on save that no other session changed the row since
	/// it was loaded, and fails the save if one did.
	/// </summary>
	[Persistent(@"RaportKasowy")]
	[OptimisticLocking(true)]
	public class RaportKasowy : DevExpress.Xpo.XPLiteObject
	{
		// Fields...
		private int fId;
		private string fNumer;
		private int fKolejnyNumer;
		private string fSymbolKasy;
		/// <summary>
		/// Holds the register's Oid: RaportKasowyOkno sets it from the picked register, and Znajdz
		/// filters on it.
		/// </summary>
		private int fKasa;
		private string fNumerObcy;
		private DateTime fDataOtwarcia;
		private DateTime fDataZamkniecia;
		private string fSymbolNumeracji;
		private int fNumerKolejny;
		private string fSeriaNumeracji;

		public RaportKasowy()
		{
		}

		public RaportKasowy(Session session) : base(session)
		{
		}

		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}
		
		/// <summary>
		/// Key(true) lets the database generate the value on the first save, so a new report has 0
		/// here until then.
		/// </summary>
		[Key(true)]
		public int Id
		{
			get
			{
				return fId;
			}
			set
			{
				// SetPropertyValue stores the value and raises XPO's change notification only when
				// the value differs, which marks the object modified for Save.
				SetPropertyValue<int>(nameof(Id), ref fId, value);
			}
		}
		
		[Size(255)]
		public string Numer
		{
			get
			{
				return fNumer;
			}
			set
			{
				SetPropertyValue<string>(nameof(Numer), ref fNumer, value);
			}
		}        
        
		public int KolejnyNumer
		{
			get
			{
				return fKolejnyNumer;
			}
			set
			{
				SetPropertyValue<int>(nameof(KolejnyNumer), ref fKolejnyNumer, value);
			}
		}
		
		[Size(255)]
		public string SymbolKasy
		{
			get
			{
				return fSymbolKasy;
			}
			set
			{
				SetPropertyValue<string>(nameof(SymbolKasy), ref fSymbolKasy, value);
			}
		}
		
		public int Kasa
		{
			get
			{
				return fKasa;
			}
			set
			{
				SetPropertyValue<int>(nameof(Kasa), ref fKasa, value);
			}
		}
		
		[Size(255)]
		public string NumerObcy
		{
			get
			{
				return fNumerObcy;
			}
			set
			{
				SetPropertyValue<string>(nameof(NumerObcy), ref fNumerObcy, value);
			}
		}
		
		public DateTime DataOtwarcia
		{
			get { return fDataOtwarcia; }
			set
			{
				SetPropertyValue<DateTime>(nameof(DataOtwarcia), ref fDataOtwarcia, value);
			}
		}
		
		public DateTime DataZamkniecia
		{
			get { return fDataZamkniecia; }
			set
			{
				SetPropertyValue<DateTime>(nameof(DataZamkniecia), ref fDataZamkniecia, value);
			}
		}
		
		[Size(255)]
		public string SymbolNumeracji
		{
			get
			{
				return fSymbolNumeracji;
			}
			set
			{
				SetPropertyValue<string>(nameof(SymbolNumeracji), ref fSymbolNumeracji, value);
			}
		}
		
		public int NumerKolejny
		{
			get
			{
				return fNumerKolejny;
			}
			set
			{
				SetPropertyValue<int>(nameof(NumerKolejny), ref fNumerKolejny, value);
			}
		}
		
		[Size(255)]
		public string SeriaNumeracji
		{
			get
			{
				return fSeriaNumeracji;
			}
			set
			{
				SetPropertyValue<string>(nameof(SeriaNumeracji), ref fSeriaNumeracji, value);
			}
		}
		
		/// <summary>
		/// Aggregated makes the entries part of the report, so deleting the report deletes them
		/// too.
		/// </summary>
		[Association(@"RaportKasowy-RaportKasowy_Zapis"), Aggregated]
		public XPCollection<RaportKasowy_Zapis> Pozycje
		{
			get
			{
				return GetCollection<RaportKasowy_Zapis>(nameof(Pozycje));
			}
		}

        [NonPersistent]
        public string NumerRaportu => Numer;

        /// <summary>
        /// Not stored: the issue date callers read is the closing date, so setting DataZamkniecia
        /// also changes it.
        /// </summary>
        [NonPersistent]
        public DateTime DataWystawienia => DataZamkniecia;

        private string fOpisRaportu;
        [Size(255)]
        public string OpisRaportu
        {
            get { return fOpisRaportu; }
            set { SetPropertyValue<string>(nameof(OpisRaportu), ref fOpisRaportu, value); }
        }

        /// <summary>Sum of the report's payments in.</summary>
        [NonPersistent]
        public decimal Wplatomierz => Pozycje.Where(p => p.TypWpisu == (int)DokumentKasowyTypWpisuEnum.dktwWplata).Sum(p => p.Kwota);

        /// <summary>Sum of the report's payments out.</summary>
        [NonPersistent]
        public decimal Wyplatomierz => Pozycje.Where(p => p.TypWpisu == (int)DokumentKasowyTypWpisuEnum.dktwWyplata).Sum(p => p.Kwota);

        /// <summary>
        /// Stores the physical report with its entries before it is printed, its description
        /// giving the totals.
        /// </summary>
        public void Fizyczne_Przesuwajace_Aktualizuj()
        {
            // Each sum walks Pozycje again. "0.00" gives two decimals with the current culture's
            // separator: entries in of 100 and 50.5 give "wpłaty 150.50", or "150,50" under a
            // Polish culture.
            OpisRaportu = "Raport kasowy " + SymbolKasy + ": wpłaty " + Wplatomierz.ToString("0.00") + ", wypłaty " + Wyplatomierz.ToString("0.00");
            Save();
        }

        /// <summary>
        /// Whether the report holds an entry of the number written on the date.
        /// </summary>
        public bool Znajdz_Zapis(string Numer, DateTime Data)
        {
            // Inside this method Numer is the parameter, not the report's property. Times of day
            // are dropped on both sides, so an entry written at 14:30 matches a Data of the same
            // day at midnight.
            return Pozycje.Any(p => p.NumerZapisu == Numer && p.DataWpisu.Date == Data.Date);
        }

        /// <summary>
        /// The register's (Kasa) report whose days, opening to closing, hold the date; null when
        /// there is none, so callers must handle no report being found.
        /// </summary>
        static public RaportKasowy Znajdz(DateTime Data, int fKasa)
        {
            return Znajdz(Data, fKasa, Session.DefaultSession);
        }

        /// <summary>
        /// Takes an explicit session, so a report it returns belongs to that session and not
        /// the default one.
        /// </summary>
        static public RaportKasowy Znajdz(DateTime Data, int fKasa, Session sesja)
        {
            // Only the register condition goes to the database. The date test runs in memory on
            // the loaded reports and includes both ends, and when periods overlap the first report
            // in collection order wins. A report whose closing date is still DateTime.MinValue
            // matches no later date.
            return new XPCollection<RaportKasowy>(sesja, new DevExpress.Data.Filtering.BinaryOperator("Kasa", fKasa))
                .FirstOrDefault(r => r.DataOtwarcia.Date <= Data.Date && Data.Date <= r.DataZamkniecia.Date);
        }
        
        

        static public int Znajdz(int fKasa)
        {
            
            return 0;
        }
    }
    
}
