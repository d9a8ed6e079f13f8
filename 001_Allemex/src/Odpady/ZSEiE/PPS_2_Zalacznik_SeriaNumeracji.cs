/*
 * Stores numbering series for attachment documents as XPO objects and gives out document numbers
 * from them. UtworzDomyslne makes sure that at least one series exists. GenerujNumer builds a
 * number from a document's series and advances the series counter. Wybierz and ToString let a
 * combo box list series by name and select one.
 */
using System.Linq;
using DevExpress.Xpo;

using Allemex.Dodatki;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>
    /// When two sessions change the same series, the later save fails instead of silently
    /// overwriting the counter.
    /// </summary>
    [OptimisticLocking(true)]
    public class PPS_2_Zalacznik_SeriaNumeracji : XPLiteObject
    {
        public PPS_2_Zalacznik_SeriaNumeracji(Session session) : base(session) { }

        public PPS_2_Zalacznik_SeriaNumeracji() : base() { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public static XPCollection<PPS_2_Zalacznik_SeriaNumeracji> GenerujListe(Session Sesja)
        {
            return new XPCollection<PPS_2_Zalacznik_SeriaNumeracji>(Sesja);
        }

        /// <summary>Without any series, the default one (PPS2/ZAL, yearly, from 1) is stored in the default session.</summary>
        public static void UtworzDomyslne()
        {
            // The series is saved through the default session, while GenerujNumer reads it back
            // through the document's session.
            if (GenerujListe(Session.DefaultSession).Count > 0) return;
            Session.DefaultSession.Save(new PPS_2_Zalacznik_SeriaNumeracji { Nazwa = "Domyślna seria", Seria = "PPS2/ZAL", KolejnyNumer = 1, Typ = TypNumeracji.Roczna });
        }

        public static void Wybierz(ComboBoxEdit Lista, PPS_2_Zalacznik_SeriaNumeracji Seria)
        {
            if (Lista == null || Seria == null)
                return;
            // Compares Id, not reference, so a series object loaded elsewhere still selects its
            // counterpart; when no Id matches, the selection is cleared.
            Lista.SelectedItem = Lista.Properties.Items.OfType<PPS_2_Zalacznik_SeriaNumeracji>().FirstOrDefault(p => p.Id == Seria.Id);
        }

        public override string ToString()
        {
            return Nazwa;
        }

        /// <summary>
        /// The document takes its series' next number (the default series when it has none), as an
        /// annex 7 does: series "PPS2/ZAL" at 7 gives "PPS2/ZAL/0007/" and the year; the series moves on.
        /// </summary>
        public static void GenerujNumer(PPS_2_Zalacznik xDokument)
        {
            if (xDokument.Seria == null)
            {
                UtworzDomyslne();
                // Takes the first series found, which need not be the default series when others
                // already exist.
                xDokument.Seria = GenerujListe(xDokument.Session).FirstOrDefault();
            }
            // The counter is padded to at least four digits and never cut: 12345 gives "12345".
            xDokument.Numer = xDokument.Seria.Seria + "/" + string.Format("{0:0000}", xDokument.Seria.KolejnyNumer) + "/" + xDokument.DataWystawienia.Year;
            // Only the series is saved here; the caller must save the document that got the
            // number.
            xDokument.Seria.KolejnyNumer++;
            xDokument.Seria.Save();
        }

        int fId;
        [DevExpress.Xpo.KeyAttribute(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        string fNazwa;
        [DevExpress.Xpo.SizeAttribute(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }

        string fSeria;
        [DevExpress.Xpo.SizeAttribute(512)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue("Seria", ref fSeria, value); }
        }

        int fKolejnyNumer;
        [DisplayName("Kolejny numer")]
        public int KolejnyNumer
        {
            get {
                return fKolejnyNumer;
            }
            set { SetPropertyValue("KolejnyNumer", ref fKolejnyNumer, value); }
        }

        TypNumeracji fTyp;
        /// <summary>
        /// GenerujNumer never reads this, so the number always ends in the year.
        /// </summary>
        public TypNumeracji Typ
        {
            get
            {
                return fTyp;
            }
            set { SetPropertyValue("Typ", ref fTyp, value); }
        }
    }
}
