/*
 * Keeps the numbering series for DPR documents in the table dokumenty_dpr_ustawienia and hands out
 * document numbers from them. UtworzDomyslne seeds one series when none exist, GenerujListe loads
 * the series of a session, Wybierz selects a series in a combo box, and GenerujNumer gives a
 * document its series' next number and moves the counter on. The counter lives on the series row,
 * so each issued number depends on KolejnyNumer as it stands when GenerujNumer is called.
 */
using Allemex.Dodatki;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using System.Linq;

namespace Allemex.Odpady
{
    [Persistent("dokumenty_dpr_ustawienia")]
    [OptimisticLocking(true)]
    public class DPRSeria : XPLiteObject
    {
        int fId;

        string fSeria;
        int fKolejnyNumer;
        string fNazwa;
        TypNumeracji fTypNumeracji;

        public DPRSeria() : base() { }
        public DPRSeria(DevExpress.Xpo.Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            // These setters pass property names as string literals, which must match the property
            // names for XPO's change tracking to fire.
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>("Seria", ref fSeria, value); }
        }

        /// <summary>
        /// The number the next document will receive; GenerujNumer issues nothing while it is 0 or
        /// negative.
        /// </summary>
        [Persistent("kolejny_numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue<int>("KolejnyNumer", ref fKolejnyNumer, value); }
        }

        [Size(255), Persistent("opis")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }

        public override string ToString()
        {
            return base.ToString();
        }

        public TypNumeracji TypNumeracji
        {
            get { return fTypNumeracji; }
            set { SetPropertyValue<TypNumeracji>(nameof(TypNumeracji), ref fTypNumeracji, value); }
        }

        /// <summary>
        /// With no series given, the first item is chosen (null on an empty list); otherwise items
        /// are matched by Id, not by reference, so a series loaded in another session still finds
        /// its item, and no match leaves EditValue null.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, DPRSeria xSeria)
        {
            if (xSeria == null)
                Lista.EditValue = Lista.Properties.Items.OfType<DPRSeria>().FirstOrDefault();
            else
                Lista.EditValue = Lista.Properties.Items.OfType<DPRSeria>().FirstOrDefault(p => p.Id == xSeria.Id);
        }

        /// <summary>The series stored in the session.</summary>
        public static XPCollection<DPRSeria> GenerujListe(DevExpress.Xpo.Session sesja)
        {
            // XPCollection loads its objects from the database on first access, such as reading
            // Count.
            return new XPCollection<DPRSeria>(sesja);
        }

        /// <summary>Without any series, the default one (DPR, from 1) is stored in the default session.</summary>
        public static void UtworzDomyslne()
        {
            // Any existing series, whatever its settings, means nothing is created, so repeated
            // calls add at most one row.
            if (GenerujListe(Session.DefaultSession).Count > 0) return;
            // The seed series starts at 1 with yearly numbering and is saved at once in the
            // default session.
            new DPRSeria(Session.DefaultSession) { Seria = "DPR", Nazwa = "Domyślna seria DPR", KolejnyNumer = 1, TypNumeracji = TypNumeracji.Roczna }.Save();
        }

        public static void GenerujNumer(DPR xDokument)
        {
            //Jeśli seria istnieje to
            if (xDokument.Seria != null) if (xDokument.Seria.KolejnyNumer > 0)
                {
                    // The document gets the counter before it is raised: with Seria "DPR" and
                    // KolejnyNumer 7, Numer becomes "7", the counter 8, and Nazwa (stored as opis)
                    // "DPR-8", or "DPR8" for Uzytkownika numbering, so Nazwa shows the next
                    // number, not the one just issued.
                    xDokument.Numer = xDokument.Seria.KolejnyNumer.ToString();
                    xDokument.Seria.KolejnyNumer++;
                    if (xDokument.Seria.TypNumeracji == TypNumeracji.Uzytkownika)
                        xDokument.Seria.Nazwa = xDokument.Seria.Seria + xDokument.Seria.KolejnyNumer;
                    else
                        xDokument.Seria.Nazwa = xDokument.Seria.Seria + "-" + xDokument.Seria.KolejnyNumer;
                    // Only the document's Save is called here; the series was changed too, and
                    // this method calls no Save on it.
                    xDokument.Save();
                }
        }
    }
}
