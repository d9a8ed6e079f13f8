/*
 * Maps rows of the dokumenty_pns_ustawienia table, each a document series with a description and
 * its next number, and fills DevExpress combo boxes with them. UtworzDomyslne runs a stored
 * procedure directly on the Odpady connection rather than through an XPO session. Wybierz gets the
 * series through GenerujListe on a session from Ogolne.Narzedzia.NowaSesja, orders them by Id,
 * adds each to the list and marks the matching one as selected.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.SerieDokumentow
{
    [OptimisticLocking(true)]
    [Persistent("dokumenty_pns_ustawienia")]
    public class PNS_SeriaDokumentow : XPLiteObject
    {
        int fId;
        string fSeria;
        string fNazwa;
        int fKolejnyNumer;

        public PNS_SeriaDokumentow(DevExpress.Xpo.Session session)
            : base(session)
        {
        }

        public PNS_SeriaDokumentow()
        {
        }
        public override void AfterConstruction()
        {
        }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>("Seria", ref fSeria, value); }
        }

        [Persistent("opis")]
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        [Persistent("kolejny_numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue<int>("KolejnyNumer", ref fKolejnyNumer, value); }
        }

	    public static void UtworzDomyslne()
	    {
		    Connections.Odpady.ExecSQL("EXEC proc_dokumenty_pns_ustawienia_generator");
	    }

	    /// <summary>
	    /// The combo box shows each item by its ToString, so the list displays the series codes.
	    /// </summary>
	    public override string ToString()
	    {
		    return Seria;
	    }
		/// <summary>
		/// The collection has no criteria, so it holds every row of the table.
		/// </summary>
		public static DevExpress.Xpo.XPCollection<PNS_SeriaDokumentow> GenerujListe(Session Sesja)
		{
			return new DevExpress.Xpo.XPCollection<PNS_SeriaDokumentow>(Sesja);
		}

		/// <summary>Adds the series (by Id, from a session of their own) to the list and selects the given one.</summary>
		public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, PNS_SeriaDokumentow Seria)
		{
			// A null series is passed on as Id 0, which selects only a series whose Id is 0.
			Wybierz(Lista, Seria == null ? 0 : Seria.Id);
		}

		public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, int Seria)
		{
			// The list is not cleared here, so each call appends every series again.
			foreach (var f in GenerujListe(Ogolne.Narzedzia.NowaSesja()).OrderBy(p => p.Id))
			{
				// Id is the key, so at most one series matches and gets selected.
				if (f.Id == Seria) Lista.SelectedItem = f;
				Lista.Properties.Items.Add(f);
			}
		}
    }
}
