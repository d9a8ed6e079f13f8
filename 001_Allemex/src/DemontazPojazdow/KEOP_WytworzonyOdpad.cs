/*
 * Persists one waste item generated under a KEOP document through DevExpress XPO. Each setter is
 * routed through SetPropertyValue, so the owning Session tracks and commits the change. The row
 * links to a waste-code object and records the generation date, the mass in Mg, the installation,
 * the preparer, and a flag with a free-text description. It performs no validation or calculation
 * of its own.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using System.ComponentModel;
using Allemex.Dodatki.Model;

namespace Allemex.DemontazPojazdow {
	[OptimisticLocking(true)]
	public partial class KEOP_WytworzonyOdpad : XPLiteObject, IdsObiekt {
		int fId;
		[Key(true)]
		public int Id {
			get { return fId; }
			set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
		}
		KEOP fKEOP;
		[Association(@"KEOP-KEOP_WytworzonyOdpad")]
		[System.ComponentModel.DisplayName("KEOP")]
		public KEOP KEOP {
			get { return fKEOP; }
			set { SetPropertyValue<KEOP>(nameof(KEOP), ref fKEOP, value); }
		}
		string fUUID;
		[System.ComponentModel.DisplayName("UUID")]
		[Size(40)]
		public string UUID {
			get { return fUUID; }
			set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
		}
		System.DateTime fDataWytworzenia;
		[System.ComponentModel.DisplayName("DataWytworzenia")]
		public System.DateTime DataWytworzenia {
			get { return fDataWytworzenia; }
			set { SetPropertyValue<System.DateTime>(nameof(DataWytworzenia), ref fDataWytworzenia, value); }
		}
		/// <summary>
		/// The code is an object reference rather than text; null means no code has been chosen.
		/// </summary>
		Allemex.Odpady.xKodOdpadu fKodOdpadu;
		[System.ComponentModel.DisplayName("KodOdpadu")]
		public Allemex.Odpady.xKodOdpadu KodOdpadu {
			get { return fKodOdpadu; }
			set { SetPropertyValue<Allemex.Odpady.xKodOdpadu>(nameof(KodOdpadu), ref fKodOdpadu, value); }
		}
		/// <summary>
		/// The mass is in Mg per the display name and defaults to 0 when not set.
		/// </summary>
		decimal fMasaWytworzona;
		[System.ComponentModel.DisplayName("Masa wytworzona [Mg]")]
		public decimal MasaWytworzona {
			get { return fMasaWytworzona; }
			set { SetPropertyValue<decimal>(nameof(MasaWytworzona), ref fMasaWytworzona, value); }
		}
		string fNazwaInstalacji;
		[System.ComponentModel.DisplayName("Nazwa instalacji")]
		[Size(512)]
		public string NazwaInstalacji {
			get { return fNazwaInstalacji; }
			set { SetPropertyValue<string>(nameof(NazwaInstalacji), ref fNazwaInstalacji, value); }
		}
		string fOsobaSporzadzajaca;
		[System.ComponentModel.DisplayName("Osoba sporządzająca")]
		[Size(255)]
		public string OsobaSporzadzajaca {
			get { return fOsobaSporzadzajaca; }
			set { SetPropertyValue<string>(nameof(OsobaSporzadzajaca), ref fOsobaSporzadzajaca, value); }
		}
		/// <summary>
		/// KodEx and KodEx_Opis are stored independently, so a description may remain while the
		/// flag is false. The description allows 512 characters, against 255 on processed-waste
		/// rows.
		/// </summary>
		bool fKodEx;
		[System.ComponentModel.DisplayName("Kod ex")]
		public bool KodEx {
			get { return fKodEx; }
			set { SetPropertyValue<bool>(nameof(KodEx), ref fKodEx, value); }
		}
		string fKodEx_Opis;
		[System.ComponentModel.DisplayName("Kod ex (opis)")]
		[Size(512)]
		public string KodEx_Opis {
			get { return fKodEx_Opis; }
			set { SetPropertyValue<string>(nameof(KodEx_Opis), ref fKodEx_Opis, value); }
		}

		/// <summary>
		/// Creates or loads the object in the given Session; the parameterless constructor uses
		/// XPO's default session.
		/// </summary>
		public KEOP_WytworzonyOdpad(Session session) : base(session) { }
		public KEOP_WytworzonyOdpad() : base() { }
		public override void AfterConstruction() { base.AfterConstruction(); }
	}
}
