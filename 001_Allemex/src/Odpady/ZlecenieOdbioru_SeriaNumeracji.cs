/*
 * Persistent numbering series for pickup-order documents, and the code that hands out their
 * numbers. GenerujListe and Wybierz seed a default series through UtworzDomyslne before listing.
 * GenerujNumer reads a series' counter in a session from Sesje.SesjaJednogoObiektu, writes the
 * formatted number into the document, then advances and commits the counter.
 */
using System;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;

namespace Allemex.Odpady
{
	[OptimisticLocking(true)]
	public partial class ZlecenieOdbioru_SeriaNumeracji : XPLiteObject
	{
		public ZlecenieOdbioru_SeriaNumeracji(Session session) : base(session) { }
		public ZlecenieOdbioru_SeriaNumeracji() : base() { }
		public override void AfterConstruction() { base.AfterConstruction(); }

		int fId;
		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue("Id", ref fId, value); }
		}
		string fNazwa;
		[Size(255)]
		public string Nazwa
		{
			get { return fNazwa; }
			set { SetPropertyValue("Nazwa", ref fNazwa, value); }
		}
		string fSeria;
		[Size(255)]
		public string Seria
		{
			get { return fSeria; }
			set { SetPropertyValue("Seria", ref fSeria, value); }
		}
		int fKolejnyNumer;
		public int KolejnyNumer
		{
			get { return fKolejnyNumer; }
			set { SetPropertyValue("KolejnyNumer", ref fKolejnyNumer, value); }
		}
		int fTyp;
		public int Typ
		{
			get { return fTyp; }
			set { SetPropertyValue("Typ", ref fTyp, value); }
		}

		public override string ToString()
		{
			// With the default series this reads "Domyślna [1][ZO1]".
			return String.Format("{0} [{1}][{2}{3}]", this.Nazwa, this.KolejnyNumer, this.Seria, this.KolejnyNumer);
		}

		public static XPCollection<ZlecenieOdbioru_SeriaNumeracji> GenerujListe(Session Sesja)
		{
			// Seeding runs first; a null Sesja falls back to the working session.
			UtworzDomyslne();
			if (Sesja == null) { Sesja = Sesje.SesjaRobocza(); }
			return new XPCollection<ZlecenieOdbioru_SeriaNumeracji>(Sesja);
		}

		public static void Wybierz(ComboBoxEdit Lista, ZlecenieOdbioru_SeriaNumeracji Seria)
		{
			// The combo is refilled with fresh objects, so the wanted item is found by Id rather
			// than by reference; Seria must not be null, since its Id is read on every pass.
			Globalne.Gui_WypelnijComboBoxEditXPC(Lista, ZlecenieOdbioru_SeriaNumeracji.GenerujListe(Sesje.SesjaRobocza()), false);
			foreach (ZlecenieOdbioru_SeriaNumeracji pozycja in Lista.Properties.Items)
				if (pozycja.Id == Seria.Id)
				{
					Lista.SelectedItem = pozycja;
				}
		}

		public static void UtworzDomyslne()
		{
			// Any existing series, whatever its name, prevents seeding.
			if (Sesje.SesjaRobocza().FindObject<ZlecenieOdbioru_SeriaNumeracji>(null) == null)
			{
				// Built and saved in the working session queried above, so the next call finds it.
				ZlecenieOdbioru_SeriaNumeracji Seria = new ZlecenieOdbioru_SeriaNumeracji(Sesje.SesjaRobocza());
				Seria.Nazwa = "Domyślna";
				Seria.Seria = "ZO";
				Seria.KolejnyNumer = 1;
				Seria.Typ = Domyslne.Numerator_Typ;
				Seria.Save();
			}
		}

		public static void GenerujNumer(ZlecenieOdbioru xDokument)
		{
			Session Sesja = Sesje.SesjaJednogoObiektu();
			using (Sesja.DisableObjectLoadingEvents())
			{
				ZlecenieOdbioru_SeriaNumeracji Seria = Sesja.FindObject<ZlecenieOdbioru_SeriaNumeracji>(new BinaryOperator(ZlecenieOdbioru_SeriaNumeracji.Fields.Id.PropertyName, xDokument.Seria.Id));
				using (Sesja.DisableObjectConcurrencyChecks<ZlecenieOdbioru_SeriaNumeracji>())
				{
					// With the default series this writes "Domyślna_ZO1" and leaves KolejnyNumer
					// at 2 for the next document.
					xDokument.Numer = string.Format("{0}_{1}{2}", Seria.Nazwa, Seria.Seria, Seria.KolejnyNumer);
					Seria.KolejnyNumer++;
					Seria.Save();
					// Concurrency checks are off for this series, so the counter save commits
					// without the optimistic-lock version comparison.
					Sesja.CommitTransaction();
				}
			}
		}

		/// <summary>The names of the stored fields, for criteria.</summary>
		public static class Fields
		{
			/// <summary>
			/// A new operand is built on each access; GenerujNumer uses it to look up the series.
			/// </summary>
			public static OperandProperty Id => new OperandProperty("Id");
		}
	}

}
