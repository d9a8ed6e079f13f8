/*
 * Persists one processed-waste row attached to a KEOP record through DevExpress XPO. Every setter
 * goes through SetPropertyValue, so the owning Session tracks the change and writes it on the next
 * commit. The row holds a waste-code reference, two flag-and-description pairs, the installation
 * name, three separate masses and the preparer's name. Nothing here checks or derives values:
 * flags, descriptions and masses are kept exactly as assigned, and the row belongs to a document
 * only once KEOP is set.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using System.ComponentModel;
using Allemex.Dodatki.Model;

namespace Allemex.DemontazPojazdow {
	[OptimisticLocking(true)]
	public partial class KEOP_PrzetworzonyOdpad : XPLiteObject, IdsObiekt {
		int fId;
		/// <summary>
		/// Key(true) lets XPO generate the identifier on the first save, so a new object reads 0
		/// here until it is saved.
		/// </summary>
		[Key(true)]
		public int Id {
			get { return fId; }
			set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
		}
		string fUUID;
		/// <summary>
		/// Size(40) caps the stored column at 40 characters, which a standard 36-character
		/// hyphenated UUID string fits.
		/// </summary>
		[System.ComponentModel.DisplayName("UUID")]
		[Size(40)]
		public string UUID {
			get { return fUUID; }
			set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
		}
		KEOP fKEOP;
		/// <summary>
		/// XPO pairs this reference with the collection on the KEOP side that carries the same
		/// association name, and keeps that collection in step when this property is set.
		/// </summary>
		[Association(@"KEOP-KEOP_PrzetworzonyOdpad")]
		[System.ComponentModel.DisplayName("KEOP")]
		public KEOP KEOP {
			get { return fKEOP; }
			set { SetPropertyValue<KEOP>(nameof(KEOP), ref fKEOP, value); }
		}
		/// <summary>
		/// Both dates are non-nullable, so an unset one reads as DateTime.MinValue in code rather
		/// than as empty.
		/// </summary>
		System.DateTime fDataUtworzenia;
		[System.ComponentModel.DisplayName("Data utworzenia")]
		public System.DateTime DataUtworzenia {
			get { return fDataUtworzenia; }
			set { SetPropertyValue<System.DateTime>(nameof(DataUtworzenia), ref fDataUtworzenia, value); }
		}
		System.DateTime fDataPrzetworzenia;
		[System.ComponentModel.DisplayName("Data przetworzenia")]
		public System.DateTime DataPrzetworzenia {
			get { return fDataPrzetworzenia; }
			set { SetPropertyValue<System.DateTime>(nameof(DataPrzetworzenia), ref fDataPrzetworzenia, value); }
		}
		Allemex.Odpady.xKodOdpadu fKodOdpadu;
		[System.ComponentModel.DisplayName("KodOdpadu")]
		public Allemex.Odpady.xKodOdpadu KodOdpadu {
			get { return fKodOdpadu; }
			set { SetPropertyValue<Allemex.Odpady.xKodOdpadu>(nameof(KodOdpadu), ref fKodOdpadu, value); }
		}
		/// <summary>
		/// The flag and KodOdpadu_Ex_Opis are independent columns, and nothing here clears the
		/// description when the flag is false, so readers should test the flag first.
		/// </summary>
		bool fKodOdpadu_Ex;
		[System.ComponentModel.DisplayName("Kod Ex")]
		public bool KodOdpadu_Ex {
			get { return fKodOdpadu_Ex; }
			set { SetPropertyValue<bool>(nameof(KodOdpadu_Ex), ref fKodOdpadu_Ex, value); }
		}
		string fKodOdpadu_Ex_Opis;
		[System.ComponentModel.DisplayName("Kod Ex (opis)")]
		[Size(255)]
		public string KodOdpadu_Ex_Opis {
			get { return fKodOdpadu_Ex_Opis; }
			set { SetPropertyValue<string>(nameof(KodOdpadu_Ex_Opis), ref fKodOdpadu_Ex_Opis, value); }
		}
		/// <summary>
		/// This pair works the same way as the Ex pair, but its description allows 512 characters
		/// instead of 255.
		/// </summary>
		bool fKodOdpadu_Bezpieczny;
		[System.ComponentModel.DisplayName("Kod odpadu (zamiana na bezpieczny)")]
		public bool KodOdpadu_Bezpieczny {
			get { return fKodOdpadu_Bezpieczny; }
			set { SetPropertyValue<bool>(nameof(KodOdpadu_Bezpieczny), ref fKodOdpadu_Bezpieczny, value); }
		}
		string fKodOdpady_Bezpieczny_Opis;
		[System.ComponentModel.DisplayName("Bezpieczny rodzaj odpadu")]
		[Size(512)]
		public string KodOdpady_Bezpieczny_Opis {
			get { return fKodOdpady_Bezpieczny_Opis; }
			set { SetPropertyValue<string>(nameof(KodOdpady_Bezpieczny_Opis), ref fKodOdpady_Bezpieczny_Opis, value); }
		}
		string fNazwaInstalacji;
		[System.ComponentModel.DisplayName("Nazwa instalacji")]
		[Size(512)]
		public string NazwaInstalacji {
			get { return fNazwaInstalacji; }
			set { SetPropertyValue<string>(nameof(NazwaInstalacji), ref fNazwaInstalacji, value); }
		}
		/// <summary>
		/// The three masses are separate columns, in Mg per their display names, and each defaults
		/// to 0. No total is stored, so any sum must be computed by the reader.
		/// </summary>
		decimal fMasaOdpadow_Recykling;
		[System.ComponentModel.DisplayName("Masa (recykling) [Mg]")]
		public decimal MasaOdpadow_Recykling {
			get { return fMasaOdpadow_Recykling; }
			set { SetPropertyValue<decimal>(nameof(MasaOdpadow_Recykling), ref fMasaOdpadow_Recykling, value); }
		}
		decimal fMasaOdpadow_Odzysk;
		[System.ComponentModel.DisplayName("Masa (odzysk) [Mg]")]
		public decimal MasaOdpadow_Odzysk {
			get { return fMasaOdpadow_Odzysk; }
			set { SetPropertyValue<decimal>(nameof(MasaOdpadow_Odzysk), ref fMasaOdpadow_Odzysk, value); }
		}
		decimal fMasaOdpadow_OdzyskEnergii;
		[System.ComponentModel.DisplayName("Masa (odzysk energii) [Mg]")]
		public decimal MasaOdpadow_OdzyskEnergii {
			get { return fMasaOdpadow_OdzyskEnergii; }
			set { SetPropertyValue<decimal>(nameof(MasaOdpadow_OdzyskEnergii), ref fMasaOdpadow_OdzyskEnergii, value); }
		}
		string fOsobaSporzadzajaca;
		[System.ComponentModel.DisplayName("Osoba sporządzająca")]
		[Size(255)]
		public string OsobaSporzadzajaca {
			get { return fOsobaSporzadzajaca; }
			set { SetPropertyValue<string>(nameof(OsobaSporzadzajaca), ref fOsobaSporzadzajaca, value); }
		}

		/// <summary>
		/// Creates or loads the object inside a specific Session; the parameterless constructor
		/// below binds to XPO's default session instead.
		/// </summary>
		public KEOP_PrzetworzonyOdpad(Session session) : base(session) { }
		public KEOP_PrzetworzonyOdpad() : base() { }
		/// <summary>
		/// Runs only for newly created objects, not for ones loaded from the database, and sets no
		/// defaults, so every field starts at its CLR default.
		/// </summary>
		public override void AfterConstruction() { base.AfterConstruction(); }
	}
}
