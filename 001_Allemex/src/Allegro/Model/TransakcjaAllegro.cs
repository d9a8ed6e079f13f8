using System.Web.Services.Description;

using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;

namespace Allemex.Allegro.Model
{
	/// <summary>
	/// Enables XPO optimistic locking, so concurrent edits to the same row from two sessions are
	/// detected on save.
	/// </summary>
	[OptimisticLocking(true)]
	public class TransakcjaAllegro : XPLiteObject
	{
		int fId;
		long fIdentyfikator;
		decimal fWartoscTransakcji;
		decimal fKosztDostawy;
		public TransakcjaAllegro(Session session) : base(session) { }

		public TransakcjaAllegro() : base() { }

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

		[XmlLayout("A01", 0)]
		[DisplayName("Identyfikator"), TextEditWyszukajWLayoucieAttribute("Identyfikator"), TextEditWyszukajWDetalach("Identyfikator"), ToolTip("")]
		public long Identyfikator
		{
			get
			{
				return fIdentyfikator;
			}
			set
			{
				SetPropertyValue(nameof(Identyfikator), ref fIdentyfikator, value);
			}
		}

		[XmlLayout("A02", 0)]
		public decimal WartoscTransakcji
		{
			get
			{
				return fWartoscTransakcji;
			}
			set
			{
				SetPropertyValue(nameof(WartoscTransakcji), ref fWartoscTransakcji, value);
			}
		}

		[XmlLayout("A03", 0)]
		public decimal KosztDostawy
		{
			get
			{
				return fKosztDostawy;
			}
			set
			{
				SetPropertyValue(nameof(KosztDostawy), ref fKosztDostawy, value);
			}
		}

		/// <summary>
		/// Aggregated makes XPO delete these forms together with the transaction; the association
		/// name must match the one on Aukcja_Formularz for XPO to link the two ends.
		/// </summary>
		[XmlLayout("A01", 0, false)]
		[Association("TransakcjaAllegro-Aukcja_Formularz"), DevExpress.Xpo.Aggregated]
		public XPCollection<Aukcja_Formularz> Formularze
		{
			get
			{
				return GetCollection<Aukcja_Formularz>(nameof(Formularze));
			}
		}

		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}
	}



}
