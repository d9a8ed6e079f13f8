/*
 * Persists one part produced under a KEOP document through DevExpress XPO, tracking changes via
 * SetPropertyValue and checking for concurrent edits on save. Unlike the waste rows, it stores no
 * waste code. It keeps only a recycling flag, a short process code, the production date, the
 * produced mass, notes and the preparer.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using System.ComponentModel;
using Allemex.Dodatki.Model;

namespace Allemex.DemontazPojazdow {
	[OptimisticLocking(true)]
	public partial class KEOP_WytworzonaCzesc : XPLiteObject, IdsObiekt {
		int fId;
		[Key(true)]
		public int Id {
			get { return fId; }
			set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
		}
		string fUUID;
		[System.ComponentModel.DisplayName("UUID")]
		[Size(40)]
		public string UUID {
			get { return fUUID; }
			set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
		}
		KEOP fKEOP;
		[System.ComponentModel.DisplayName("KEOP")]
		[Association(@"KEOP-KEOP_WytworzonaCzesc")]
		public KEOP KEOP {
			get { return fKEOP; }
			set { SetPropertyValue<KEOP>(nameof(KEOP), ref fKEOP, value); }
		}
		/// <summary>
		/// Recykling is a plain flag stored as assigned; it is not derived from Proces.
		/// </summary>
		bool fRecykling;
		[System.ComponentModel.DisplayName("Recykling")]
		public bool Recykling {
			get { return fRecykling; }
			set { SetPropertyValue<bool>(nameof(Recykling), ref fRecykling, value); }
		}
		/// <summary>
		/// Size(10) limits the process code column to 10 characters.
		/// </summary>
		string fProces;
		[System.ComponentModel.DisplayName("Proces")]
		[Size(10)]
		public string Proces {
			get { return fProces; }
			set { SetPropertyValue<string>(nameof(Proces), ref fProces, value); }
		}
		System.DateTime fDataWytworzenia;
		[System.ComponentModel.DisplayName("DataWytworzenia")]
		public System.DateTime DataWytworzenia {
			get { return fDataWytworzenia; }
			set { SetPropertyValue<System.DateTime>(nameof(DataWytworzenia), ref fDataWytworzenia, value); }
		}
		/// <summary>
		/// Unlike the waste rows' masses, the display name gives no unit here; the value defaults
		/// to 0.
		/// </summary>
		decimal fMasaWytworzona;
		[System.ComponentModel.DisplayName("MasaWytworzona")]
		public decimal MasaWytworzona {
			get { return fMasaWytworzona; }
			set { SetPropertyValue<decimal>(nameof(MasaWytworzona), ref fMasaWytworzona, value); }
		}
		string fInformacjeDodatkowe;
		[System.ComponentModel.DisplayName("InformacjeDodatkowe")]
		[Size(512)]
		public string InformacjeDodatkowe {
			get { return fInformacjeDodatkowe; }
			set { SetPropertyValue<string>(nameof(InformacjeDodatkowe), ref fInformacjeDodatkowe, value); }
		}
		string fOsobaSporzadzajaca;
		[System.ComponentModel.DisplayName("OsobaSporzadzajaca")]
		[Size(255)]
		public string OsobaSporzadzajaca {
			get { return fOsobaSporzadzajaca; }
			set { SetPropertyValue<string>(nameof(OsobaSporzadzajaca), ref fOsobaSporzadzajaca, value); }
		}

		/// <summary>
		/// The KEOP reference must come from the same Session passed here for XPO to link and save
		/// them together.
		/// </summary>
		public KEOP_WytworzonaCzesc(Session session) : base(session) { }
		public KEOP_WytworzonaCzesc() : base() { }
		public override void AfterConstruction() { base.AfterConstruction(); }
	}
}
