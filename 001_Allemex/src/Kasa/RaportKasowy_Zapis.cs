/*
 * An XPO persistent object stored in table RaportKasowy_Zapis with optimistic locking. It holds
 * one cash entry (date, number, amount, document symbol, entry type, payment type and contractor)
 * linked to a RaportKasowy. Its setters go through SetPropertyValue so that XPO tracks changes.
 * Two non-persistent properties turn the stored type codes into descriptions through Baza lookups.
 */
using System;

using DevExpress.Xpo;

using Allemex.Kontrahenci;
using System.Xml.Serialization;

namespace Allemex.Kasa
{
	[Persistent("RaportKasowy_Zapis")]
	[OptimisticLocking(true)]
	public class RaportKasowy_Zapis : XPLiteObject
	{
        private int fId;
        /// <summary>
        /// The key is generated by the database on save, so it stays 0 on a new object until then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId;}
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        /// <summary>
        /// One end of the named association. The matching collection is declared on RaportKasowy
        /// with the same name.
        /// </summary>
        [Association(@"RaportKasowy-RaportKasowy_Zapis")]
		public RaportKasowy RaportKasowy;

		private DateTime fDataWpisu;
		public DateTime DataWpisu
		{
			get { return fDataWpisu; }
			set { SetPropertyValue<DateTime>("DataWpisu", ref fDataWpisu, value); }
		}
        
        private string fNumerZapisu;
		[Size(255)]
		public string NumerZapisu
		{
			get { return fNumerZapisu; }
			set { SetPropertyValue<string>("NumerZapisu", ref fNumerZapisu, value); }
		}

		private int fKolejnyNumer;
		public int KolejnyNumer
		{
			get { return fKolejnyNumer; }
			set { SetPropertyValue<int>("KolejnyNumer", ref fKolejnyNumer, value); }
		}

        private decimal fKwota;
		public decimal Kwota
		{
			get { return fKwota; }
			set { SetPropertyValue<decimal>("Kwota", ref fKwota, value); }
		}

		private string fSymbolDokumentu;
		[Size(255)]
		public string SymbolDokumentu
		{
			get { return fSymbolDokumentu; }
			set { SetPropertyValue<string>("SymbolDokumentu", ref fSymbolDokumentu, value); }
		}

		/// <summary>
		/// The report window compares this value with DokumentKasowyTypWpisuEnum to route Kwota to
		/// the deposit or withdrawal column.
		/// </summary>
		private int fTypWpisu;
		public int TypWpisu
		{
			get { return fTypWpisu; }
			set { SetPropertyValue<int>("TypWpisu", ref fTypWpisu, value); }
		}

        /// <summary>
        /// Not stored. It is recomputed from fTypWpisu on every read, for example by the positions
        /// grid column.
        /// </summary>
        [NonPersistent]
        public string TypWpisu_Opis
        {
            get { return Baza.TypyWpisuRaportuKasowego.TypWpisu_Opis(fTypWpisu); }
        }

        private int fTypPlatnosci;
        public int TypPlatnosci
        {
            get { return fTypPlatnosci; }
            set { SetPropertyValue<int>("TypPlatnosci", ref fTypPlatnosci, value); }
        }
        
        /// <summary>
        /// Not stored either; it is looked up from fTypPlatnosci on each read.
        /// </summary>
        [NonPersistent]
        public string TypPlatnosci_Opis
        {
            get { return Baza.SposobyRozrachunkuRaportowKasowych.SposobRozrachunkuRaportKasowy_Opis(fTypPlatnosci); }
        }

		private xKontrahent fKontrahent;
		public xKontrahent Kontrahent
		{
			get { return fKontrahent; }
			set { SetPropertyValue<xKontrahent>("Kontrahent", ref fKontrahent, value); }
		}

        public RaportKasowy_Zapis()
		{
			// do not call AfterConstruction in this constructor!
			// otherwise, your custom logic won't work
		}

		public RaportKasowy_Zapis(Session session) : base(session)
		{
			// do not call AfterConstruction in this constructor!
			// otherwise, your custom logic won't work
		}

		/// <summary>
		/// Adds nothing beyond the base initialisation.
		/// </summary>
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}
	}
}
