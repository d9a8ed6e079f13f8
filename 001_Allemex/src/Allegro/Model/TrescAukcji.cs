using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

namespace Allemex.Allegro.Model
{
	/// <summary>
	/// Listing description record. Its content lives in the Sekcje collection.
	/// </summary>
	[OptimisticLocking(true)]
	public class TrescAukcji : XPLiteObject
	{
		int fId;
		public TrescAukcji(Session session) : base(session) { }
		
		public TrescAukcji() : base() { }

		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		[Key(true)]
		[XmlLayout("A00", 0)]
		public int Id
		{
			get
			{
				return fId;
			}
			set
			{
				SetPropertyValue(nameof(Id), ref fId, value);
			}
		}

		/// <summary>
		/// Aggregated sections are owned by this record and are deleted with it. Their order
		/// follows the collection as it is loaded.
		/// </summary>
		[XmlLayout("A01", 0, true), CaptionZawartoscGridu("Sekcje")]
		[XmlMapowanieAllegro("Requests", "sections", "items")]
		[Association("TrescAukcji-TrescAukcji_Sekcja"), DevExpress.Xpo.Aggregated]
		public XPCollection<TrescAukcji_Sekcja> Sekcje
		{
			get
			{
				return GetCollection<TrescAukcji_Sekcja>(nameof(Sekcje));
			}
		}
		

		/// <summary>
		/// Adds a section made from a template section (Aukcja.GenerujTresc): it takes the
		/// template's kind, its text as the schema with feature codes and, until filled, as its
		/// text; a text section stays editable.
		/// </summary>
		public TrescAukcji_Sekcja GenerujSekcje(Session Sesja, Allemex.Allegro.Edytor.SzablonAukcji_Sekcja Szablon)
		{
			TrescAukcji_Sekcja Sekcja = new TrescAukcji_Sekcja(Sesja);
			Sekcja.RodzajSekcji = Szablon.RodzajSekcji;
			Sekcja.Typ = (int)Szablon.RodzajSekcji;
			Sekcja.SchematSekcji = Szablon.Tekst_1;
			Sekcja.Tekst = Szablon.Tekst_1;
			Sekcja.TextEdit = Szablon.RodzajSekcji == Allemex.Allegro.Edytor.Edytor_RodzajSekcji.Tekst;
			Sekcje.Add(Sekcja);
			return Sekcja;
		}

		/// <summary>
		/// Fixed caption, so every record shows the same text in lists.
		/// </summary>
		public override string ToString()
		{
			return "Podgląd treści";
		}
	}
}
