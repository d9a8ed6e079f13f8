using System;
using DevExpress.Xpo;
namespace Allemex.Kasa
{
	/// <summary>
	/// Maps to the RaportKasowy table; optimistic locking makes XPO reject a save when another
	/// session changed the same row since it was loaded.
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
		/// Key(true) lets XPO generate the id on first save, so a new report has 0 here until it is
		/// committed.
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
			}
		}
		
		/// <summary>
		/// Size(255) caps the stored column length; longer text will not fit the column.
		/// </summary>
		[Size(255)]
		public string Numer
		{
			get
			{
				return fNumer;
			}
			set
			{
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
			}
		}
		
		public DateTime DataOtwarcia
		{
			get { return fDataOtwarcia; }
			set
			{
			}
		}
		
		public DateTime DataZamkniecia
		{
			get { return fDataZamkniecia; }
			set
			{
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
			}
		}
		
		/// <summary>
		/// Aggregated ties the entries' lifetime to the report, so XPO saves and deletes them
		/// together with the report.
		/// </summary>
		[Association(@"RaportKasowy-RaportKasowy_Zapis"), Aggregated]
		public XPCollection<RaportKasowy_Zapis> Pozycje
		{
			get
			{
				return GetCollection<RaportKasowy_Zapis>(nameof(Pozycje));
			}
		}

        /// <summary>
        /// Returns false for every number and date given.
        /// </summary>
        public bool Znajdz_Zapis(string Numer, DateTime Data)
        {
            
            return false;
        }

        /// <summary>
        /// Returns null for every date and register, so callers must handle no report being found.
        /// </summary>
        static public RaportKasowy Znajdz(DateTime Data, int fKasa)
        {
            
            return null;
        }

        /// <summary>
        /// Takes an explicit session, so a report it returns would belong to that session and not
        /// the default one.
        /// </summary>
        static public RaportKasowy Znajdz(DateTime Data, int fKasa, Session sesja)
        {
            
            return null;
        }
        
        

        /// <summary>
        /// Returns 0 for every register.
        /// </summary>
        static public int Znajdz(int fKasa)
        {
            
            return 0;
        }
    }
    
}
