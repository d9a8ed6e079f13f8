/*
 * Stores one row of waste sent on for recycling as an XPO persistent object with optimistic
 * locking. Each row belongs to one BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie through its own
 * named association and refers to one equipment group. It holds a process code, a waste code with
 * its identifier and description, two flags each with a text field, and the masses transferred and
 * produced in megagrams. The columns match the recovery variant exactly, so a change to one
 * usually has to be made in the other as well.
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
	/// Optimistic locking is switched on here because XPLiteObject leaves it off. XPO keeps a lock
	/// column and rejects saving a row that another session changed since it was loaded.
	/// </summary>
	[OptimisticLockingAttribute(true)]
	public class BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PrzekazanieRecykling : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
	{
		int fId;
		/// <summary>
		/// The database generates Id on insert, so an unsaved object reads 0.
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
		/// XPO pairs this end with the collection on the owner that carries the same name. The name
		/// differs from the recovery one so that the two lists stay separate.
		/// </summary>
		[DisplayName("ZakladPrzetwarzania")]
		[Association(@"BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie-BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PrzekazanieRecykling")]
		public BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie ZakladPrzetwarzania
		{
			get { return fZakladPrzetwarzania; }
			set { }
		}
		BDO_Sprawozdanie_Odpady_GrupaSprzetu fGrupaSprzetu;
		/// <summary>
		/// This reference has no association, so it is saved as a foreign key column only.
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
		/// The waste code is limited to 20 characters, and descriptive texts are limited to 512.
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
		/// Masses are decimal values in megagrams, which keeps exact digits when rows are added up.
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
		/// XPO uses this constructor to create or load the object inside a given session.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PrzekazanieRecykling(Session session)
			: base(session)
		{
		}
		/// <summary>
		/// Without a session argument, the object is bound to XPO's default session.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PrzekazanieRecykling()
			: base()
		{
		}
		/// <summary>
		/// XPO invokes this only when an object is created in code, not when it is loaded, so
		/// defaults for new rows belong here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}
	}
}
