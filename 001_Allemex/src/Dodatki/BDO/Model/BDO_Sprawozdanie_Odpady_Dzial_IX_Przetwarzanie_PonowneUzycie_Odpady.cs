/*
 * Describes one row of the reuse part of a waste report as an XPO persistent object, where each
 * property getter returns its private field. Each row links to one
 * BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie through a named association and to one
 * BDO_Sprawozdanie_Odpady_GrupaSprzetu. It also holds a process code, two masses, a waste code
 * with its descriptive text, and two flags, each flag with its own text field.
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
	/// XPLiteObject leaves optimistic locking off by default, and this attribute turns it on. XPO
	/// then keeps a lock column and refuses to save a row that another session changed after this
	/// one loaded it.
	/// </summary>
	[OptimisticLockingAttribute(true)]
	public class BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PonowneUzycie_Odpady : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
	{
		int fId;
		/// <summary>
		/// Key(true) has the database generate Id on insert, so a new object holds 0 until it is
		/// saved.
		/// </summary>
		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { }
		}
		string fUUID;
		/// <summary>
		/// Size(40) limits the UUID column to 40 characters. DisplayName here is the XPO attribute,
		/// aliased at the top because System.ComponentModel, also imported, defines a type with the
		/// same name.
		/// </summary>
		[Size(40)]
		[DisplayName("UUID")]
		public string UUID
		{
			get { return fUUID; }
			set { }
		}
		BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie fZakladPrzetwarzania;
		/// <summary>
		/// XPO pairs this reference with the collection on
		/// BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie that carries the identical association
		/// name, so renaming it on one side breaks the relation.
		/// </summary>
		[DisplayName("ZakladPrzetwarzania")]
		[Association(@"BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie-BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PonowneUzycie_Odpady")]
		public BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie ZakladPrzetwarzania
		{
			get { return fZakladPrzetwarzania; }
			set { }
		}
		BDO_Sprawozdanie_Odpady_GrupaSprzetu fGrupaSprzetu;
		/// <summary>
		/// Without an Association attribute, XPO stores this as a plain foreign key column with no
		/// matching collection on the other class.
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
		/// <summary>
		/// Masses are decimal values in megagrams, as the display name states, so summing rows
		/// keeps exact decimal digits.
		/// </summary>
		decimal fMasaPrzekazana;
		[DisplayName("Masa przekazana [Mg]")]
		public decimal MasaPrzekazana
		{
			get { return fMasaPrzekazana; }
			set {}
		}
		decimal fMasaPrzygotowana;
		[DisplayName("Masa przygotowana [Mg]")]
		public decimal MasaPrzygotowana
		{
			get { return fMasaPrzygotowana; }
			set {}
		}
		int fKodOdpadu_Identyfikator;
		[DisplayName("KodOdpadu_Identyfikator")]
		public int KodOdpadu_Identyfikator
		{
			get { return fKodOdpadu_Identyfikator; }
			set { }
		}
		/// <summary>
		/// The waste code column holds at most 20 characters, while the descriptive text columns
		/// below allow 512.
		/// </summary>
		string fKodOdpadu_Kod;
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
		/// XPO calls this constructor when it creates or loads the object within a specific
		/// session.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PonowneUzycie_Odpady(Session session)
			: base(session)
		{
		}
		/// <summary>
		/// Without a session argument, the object is bound to XPO's default session.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PonowneUzycie_Odpady()
			: base()
		{
		}
		/// <summary>
		/// XPO calls this only for objects newly created in code, not for rows loaded from the
		/// database, so initial values for new rows belong here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}
	}
}
