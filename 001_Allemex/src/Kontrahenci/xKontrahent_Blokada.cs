/*
 * Stores one block placed on a contractor as an XPO persistent record, linked to its xKontrahent
 * through a named association. A new block fills in its identity, creation time, active flag and
 * creating user in AfterConstruction, which XPO runs for newly created objects and not for rows
 * loaded from the database. Saving an inactive block stamps its deactivation time once, so the
 * lifecycle is create active, later clear Aktywna, then save.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Kontrahenci
{	
	/// <summary>
	/// Optimistic locking makes XPO reject a save when another session changed the same row after
	/// it was loaded.
	/// </summary>
	[OptimisticLocking(true)]
	public class xKontrahent_Blokada : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
	{
		int fId;
		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue<int>("Id", ref fId, value); }
		}

		/// <summary>
		/// Filled with a fresh GUID string in AfterConstruction, and its 36 characters fit the
		/// 40-character column.
		/// </summary>
		string fUUID;
		[Size(40), DisplayName("UUID")]
		public string UUID
		{
			get { return fUUID; }
			set { SetPropertyValue<string>("UUID", ref fUUID, value); }
		}

		xKontrahent fKontrahent;
		[DisplayName("Kontrahent"), Association(@"xKontrahent-xKontrahent_Blokada")]
		public xKontrahent Kontrahent
		{
			get { return fKontrahent; }
			set { SetPropertyValue<xKontrahent>("Kontrahent", ref fKontrahent, value); }
		}

		string fUtworzyl_Nazwa;
		[DisplayName("Utworzył (nazwa użytkownika)"), Size(255)]
		public string Utworzyl_Nazwa
		{
			get { return fUtworzyl_Nazwa; }
			set { SetPropertyValue<string>("Utworzyl_Nazwa", ref fUtworzyl_Nazwa, value); }
		}

		/// <summary>
		/// Stays 0 when no user was signed in at creation.
		/// </summary>
		int fUtworzyl_Id;
		[DisplayName("Utworzyl_Id")]
		public int Utworzyl_Id
		{
			get { return fUtworzyl_Id; }
			set { SetPropertyValue<int>("Utworzyl_Id", ref fUtworzyl_Id, value); }
		}

		bool fAktywna;
		[DisplayName("Aktywna")]
		public bool Aktywna
		{
			get { return fAktywna; }
			set { SetPropertyValue<bool>("Aktywna", ref fAktywna, value); }
		}

		string fOpis;
		[DisplayName("Opis"), Size(255)]
		public string Opis
		{
			get { return fOpis; }
			set { SetPropertyValue<string>("Opis", ref fOpis, value); }
		}

		DateTime fDataUtworzenia;
		[DisplayName("Data utworzenia")]
		public DateTime DataUtworzenia
		{
			get { return fDataUtworzenia; }
			set { SetPropertyValue<DateTime>("DataUtworzenia", ref fDataUtworzenia, value); }
		}

		/// <summary>
		/// Stays DateTime.MinValue, which here means not yet deactivated, until OnSaving stamps it.
		/// </summary>
		DateTime fDataDezaktywacji;
		[DisplayName("Data dezaktywacji")]
		public DateTime DataDezaktywacji
		{
			get { return fDataDezaktywacji; }
			set { SetPropertyValue<DateTime>("DataDezaktywacji", ref fDataDezaktywacji, value); }
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public xKontrahent_Blokada(Session Session)
			: base(Session)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public xKontrahent_Blokada()
			: base(Session.DefaultSession)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		/// <summary>A new block is active from now, made by the signed-in user.</summary>
		public override void AfterConstruction()
		{
			base.AfterConstruction();
			UUID = Guid.NewGuid().ToString();
			DataUtworzenia = DateTime.Now;
			Aktywna = true;
			// With no signed-in user the name stays null and the id falls back to 0.
			Utworzyl_Nazwa = Allemex.Dodatki.Uzytkownik.Zalogowany?.Nazwa;
			Utworzyl_Id = Allemex.Dodatki.Uzytkownik.Zalogowany?.Id ?? 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		/// <summary>A block saved inactive keeps the date it was deactivated.</summary>
		protected override void OnSaving()
		{
			base.OnSaving();
			// The MinValue check stamps the date only on the first inactive save, so reactivating
			// and deactivating again keeps the earlier date.
			if (!Aktywna && DataDezaktywacji == DateTime.MinValue)
				DataDezaktywacji = DateTime.Now;
		}
	}
	// end
}
