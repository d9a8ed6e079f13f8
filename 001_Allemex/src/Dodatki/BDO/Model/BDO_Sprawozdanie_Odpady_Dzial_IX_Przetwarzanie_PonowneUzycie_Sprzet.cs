/*
 * Stores one row of equipment prepared for reuse as an XPO persistent object with optimistic
 * locking. The row records the equipment group, a process code of up to 10 characters and one mass
 * in megagrams. It belongs to one BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie through a named
 * association.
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
	/// The attribute turns on the optimistic locking that XPLiteObject disables by default, so a
	/// row changed concurrently by another session is not silently overwritten.
	/// </summary>
	[OptimisticLockingAttribute(true)]
	public class BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PonowneUzycie_Sprzet : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
	{
		int fId;
		/// <summary>
		/// The database assigns Id on insert.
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
		/// The association name must match the one on the owner's collection for XPO to link the
		/// two ends.
		/// </summary>
		[DisplayName("ZakladPrzetwarzania")]
		[Association(@"BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie-BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PonowneUzycie_Sprzet")]
		public BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie ZakladPrzetwarzania
		{
			get { return fZakladPrzetwarzania; }
			set { }
		}
		BDO_Sprawozdanie_Odpady_GrupaSprzetu fGrupaSprzetu;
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
		decimal fMasa;
		[DisplayName("Masa [Mg]")]
		public decimal Masa
		{
			get { return fMasa; }
			set { }
		}
		/// <summary>
		/// This constructor is used for objects that live in a given session.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PonowneUzycie_Sprzet(Session session)
			: base(session)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie_PonowneUzycie_Sprzet()
			: base()
		{
		}
		/// <summary>
		/// XPO runs this only for objects newly created in code, never for loaded ones.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}
	}
}
