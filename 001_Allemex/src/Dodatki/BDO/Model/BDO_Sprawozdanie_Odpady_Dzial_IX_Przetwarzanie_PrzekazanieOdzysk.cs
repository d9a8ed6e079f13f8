/*
 * Stores one row of waste sent on for recovery as an XPO persistent object with optimistic
 * locking. Each row belongs to one BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie through a named
 * association and refers to one equipment group. It records a process code, a waste code with its
 * identifier and description, two flags each with a text field, and two masses in megagrams. The
 * fields match the recycling variant of this record one for one, and only the association name
 * tells the two apart.
 */
using System.ComponentModel;
using DisplayNameAttribute = DevExpress.Xpo.DisplayNameAttribute;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using System.Runtime.CompilerServices;

namespace Allemex.Dodatki.BDO.Model
{
	/// <summary>
	/// XPLiteObject has optimistic locking off by default, and this attribute enables it, so saving
	/// a row that another session changed after loading fails instead of overwriting it.
	/// </summary>
	[OptimisticLockingAttribute(true)]
	public class BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PrzekazanieOdzysk : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
	{
		int fId;
		/// <summary>
		/// Key(true) makes Id database-generated, so it reads 0 before the first save.
		/// </summary>
		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { }
		}
		string fUUID;
		[Size(40)]
		[DisplayName("UUID")]
		public string UUID
		{
			get { return fUUID; }
			set { }
		}
		BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie fZakladPrzetwarzania;
		/// <summary>
		/// This association name is unique to the recovery collection on
		/// BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie. Reusing the recycling name here would
		/// mix the two lists.
		/// </summary>
		[DisplayName("ZakladPrzetwarzania")]
		[Association(@"BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie-BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PrzekazanieOdzysk")]
		public BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie ZakladPrzetwarzania
		{
			get { return fZakladPrzetwarzania; }
			set { }
		}
		BDO_Sprawozdanie_Odpady_GrupaSprzetu fGrupaSprzetu;
		/// <summary>
		/// This is a plain reference with no association, stored as a foreign key column.
		/// </summary>
		[DisplayName("Grupa sprzętu")]
		public BDO_Sprawozdanie_Odpady_GrupaSprzetu GrupaSprzetu
		{
			get { return fGrupaSprzetu; }
			set { }
		}
		string fProces;
		[Size(10)]
		[DisplayName("Proces")]
		public string Proces
		{
			get { return fProces; }
			set { }
		}
		int fKodOdpadu_Identyfikator;
		[DisplayName("KodOdpadu_Identyfikator")]
		public int KodOdpadu_Identyfikator
		{
			get { return fKodOdpadu_Identyfikator; }
			set { }
		}
		string fKodOdpadu_Kod;
		/// <summary>
		/// Size(20) limits the code column to 20 characters, and the text columns below allow 512.
		/// </summary>
		[Size(20)]
		[DisplayName("KodOdpadu_Kod")]
		public string KodOdpadu_Kod
		{
			get { return fKodOdpadu_Kod; }
			set { }
		}
		string fKodOdpadu_Rodzaj;
		[Size(512)]
		[DisplayName("KodOdpadu_Rodzaj")]
		public string KodOdpadu_Rodzaj
		{
			get { return fKodOdpadu_Rodzaj; }
			set { }
		}
		bool fKodEx;
		[DisplayName("KodEx")]
		public bool KodEx
		{
			get { return fKodEx; }
			set { }
		}
		string fKodEx_Opis;
		[Size(512)]
		[DisplayName("KodEx_Opis")]
		public string KodEx_Opis
		{
			get { return fKodEx_Opis; }
			set { }
		}
		bool fZmianaNaBezpieczny;
		[DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne")]
		public bool ZmianaNaBezpieczny
		{
			get { return fZmianaNaBezpieczny; }
			set { }
		}
		string fZmianaNaBezpieczny_RodzajOdpadu;
		[Size(512)]
		[DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne (Rodzaj odpadu)")]
		public string ZmianaNaBezpieczny_RodzajOdpadu
		{
			get { return fZmianaNaBezpieczny_RodzajOdpadu; }
			set { }
		}
		/// <summary>
		/// Both masses are decimal values in megagrams, one for the amount transferred and one for
		/// the amount produced.
		/// </summary>
		decimal fMasaPrzekazana;
		[DisplayName("Masa przekazana [Mg]")]
		public decimal MasaPrzekazana
		{
			get { return fMasaPrzekazana; }
			set { }
		}
		decimal fMasaWytworzona;
		[DisplayName("Masa wytworzona [Mg]")]
		public decimal MasaWytworzona
		{
			get { return fMasaWytworzona; }
			set { }
		}
		/// <summary>
		/// XPO uses this constructor to create or load the object in a specific session.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PrzekazanieOdzysk(Session session)
			: base(session)
		{
		}
		/// <summary>
		/// A parameterless construction binds the object to XPO's default session.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PrzekazanieOdzysk()
			: base()
		{
		}
		/// <summary>
		/// This runs only for objects newly created in code, not for rows read from the database,
		/// so defaults for new rows go here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}
	}
}
