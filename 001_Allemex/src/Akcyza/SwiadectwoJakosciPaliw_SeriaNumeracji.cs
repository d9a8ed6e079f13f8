/*
 * Persistent XPO record for a certificate numbering series: a display name, the series text Seria
 * and its counter KolejnyNumer. GenerujListe supplies the series for lists, Wybierz puts a given
 * series into a combo box, and GenerujNumer builds the number of a SwiadectwoJakosciPaliwStalych
 * from the series that document points at.
 */
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Allemex.Dodatki.Model;
using Allemex.Dodatki;

namespace Allemex.Akcyza
{
	/// <summary>
	/// With optimistic locking on, XPO checks a lock field when saving, so when two sessions save
	/// the same series the later save fails instead of silently overwriting the first.
	/// </summary>
	[OptimisticLocking(true)]
	public class SwiadectwoJakosciPaliw_SeriaNumeracji : XPLiteObject, IdsObiekt
	{
		private int fId;
		private string fUUID;
		private string fNazwa;
		private string fSeria;
		private int fKolejnyNumer;
		private TypNumeracji fTypNumeracji;

		public SwiadectwoJakosciPaliw_SeriaNumeracji(Session session)
		  : base(session)
		{
		}

		public SwiadectwoJakosciPaliw_SeriaNumeracji()
		{
		}

		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		[DevExpress.Xpo.KeyAttribute(true)]
		public int Id
		{
			get
			{
				return fId;
			}
			set
			{
				SetPropertyValue<int>(nameof(Id), ref fId, value);
			}
		}

		[SizeAttribute(40)]
		[DevExpress.Xpo.DisplayNameAttribute("UUID")]
		public string UUID
		{
			get
			{
				return fUUID;
			}
			set
			{
				SetPropertyValue<string>(nameof(UUID), ref fUUID, value);
			}
		}

		[SizeAttribute(255)]
		public string Nazwa
		{
			get
			{
				return fNazwa;
			}
			set
			{
				SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value);
			}
		}

		[SizeAttribute(255)]
		public string Seria
		{
			get
			{
				return fSeria;
			}
			set
			{
				SetPropertyValue<string>(nameof(Seria), ref fSeria, value);
			}
		}

		/// <summary>
		/// GenerujNumer only reads this value and does not change it.
		/// </summary>
		public int KolejnyNumer
		{
			get
			{
				return fKolejnyNumer;
			}
			set
			{
				SetPropertyValue<int>(nameof(KolejnyNumer), ref fKolejnyNumer, value);
			}
		}

		[DevExpress.Xpo.DisplayNameAttribute("TypNumeracji")]
		public TypNumeracji TypNumeracji
		{
			get
			{
				return fTypNumeracji;
			}
			set
			{
				SetPropertyValue<TypNumeracji>(nameof(TypNumeracji), ref fTypNumeracji, value);
			}
		}

		/// <summary>
		/// The series' mark that starts a certificate's number ("ABC" in "ABC / 12").
		/// </summary>
		[NonPersistent]
		public string Logo => Seria;

		public override string ToString()
		{
			return $"{Nazwa}";
		}



		public static XPCollection<SwiadectwoJakosciPaliw_SeriaNumeracji> GenerujListe(Session Sesja)
		{
			return new XPCollection<SwiadectwoJakosciPaliw_SeriaNumeracji>(Sesja);
		}

		/// <summary>
		/// Items are matched by what ReferencjaObiektu.Identyfikuj returns for each, not by object
		/// reference, so an instance from another session can still match; when nothing matches, or
		/// xModel is null, the editor is cleared.
		/// </summary>
		public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, SwiadectwoJakosciPaliw_SeriaNumeracji xModel)
		{
			if ((xModel == null) == false)
				Lista.EditValue = Lista.Properties.Items.OfType<SwiadectwoJakosciPaliw_SeriaNumeracji>().FirstOrDefault(x => ReferencjaObiektu.Identyfikuj(x) == ReferencjaObiektu.Identyfikuj(xModel));
			else
				Lista.EditValue = null;
		}

		/// <summary>The certificate's number from its series: the series' text and its next number.</summary>
		public static void GenerujNumer(SwiadectwoJakosciPaliwStalych xDokument)
		{
			// Leaves Numer untouched when the document or its series is null.
			if (xDokument?.Seria == null)
				return;
			// Plain concatenation with no separator: Seria "ABC / " and KolejnyNumer 12 give "ABC
			// / 12"; a null Seria text counts as empty and gives "12".
			xDokument.Numer = xDokument.Seria.Seria + xDokument.Seria.KolejnyNumer;
		}

		public static void UtworzDomyslne()
		{
		}
	}
}
