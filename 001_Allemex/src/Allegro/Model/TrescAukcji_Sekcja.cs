using DevExpress.Xpo;
using Allemex.Allegro.Edytor;

namespace Allemex.Allegro.Model
{
	/// <summary>
	/// One section of a listing description (TrescAukcji.Sekcje): its kind as the template gave it
	/// (RodzajSekcji) and the schema text with feature codes it came from, its item type as sent
	/// (Typ: text, feature table, photo), its text, and the feature table it shows.
	/// </summary>
	[OptimisticLocking(true)]
	public class TrescAukcji_Sekcja : XPLiteObject
	{
		int fId;
		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue(nameof(Id), ref fId, value); }
		}

		TrescAukcji fTrescAukcji;
		[Association("TrescAukcji-TrescAukcji_Sekcja")]
		public TrescAukcji TrescAukcji
		{
			get { return fTrescAukcji; }
			set { SetPropertyValue(nameof(TrescAukcji), ref fTrescAukcji, value); }
		}

		int fTyp;
		public int Typ
		{
			get { return fTyp; }
			set { SetPropertyValue(nameof(Typ), ref fTyp, value); }
		}

		Edytor_RodzajSekcji fRodzajSekcji;
		public Edytor_RodzajSekcji RodzajSekcji
		{
			get { return fRodzajSekcji; }
			set { SetPropertyValue(nameof(RodzajSekcji), ref fRodzajSekcji, value); }
		}

		string fSchematSekcji;
		[Size(SizeAttribute.Unlimited)]
		public string SchematSekcji
		{
			get { return fSchematSekcji; }
			set { SetPropertyValue(nameof(SchematSekcji), ref fSchematSekcji, value); }
		}

		string fTekst;
		[Size(SizeAttribute.Unlimited)]
		public string Tekst
		{
			get { return fTekst; }
			set { SetPropertyValue(nameof(Tekst), ref fTekst, value); }
		}

		bool fTextEdit;
		public bool TextEdit
		{
			get { return fTextEdit; }
			set { SetPropertyValue(nameof(TextEdit), ref fTextEdit, value); }
		}

		Charakterystyka fCharakterystyka;
		public Charakterystyka Charakterystyka
		{
			get { return fCharakterystyka; }
			set { SetPropertyValue(nameof(Charakterystyka), ref fCharakterystyka, value); }
		}

		public TrescAukcji_Sekcja(Session session) : base(session) { }

		public TrescAukcji_Sekcja() : base() { }
	}
}
