/*
 * Describes one line of a collection/processing plan: a waste group and kind, each with a number
 * and a name, the planned collected and processed masses, and a TylkoGrupa flag. Each line belongs
 * to one PlanZP through the shared association. PlanZP.Wylicz sums MasaZebrana and
 * MasaPrzetworzona directly from this table. It compares NrGrupy and NrRodzaju as exact strings
 * such as "20" and "20 01 08", so the stored format of those numbers decides which rows are
 * excluded.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;

namespace Allemex.Odpady
{
    /// <summary>
    /// Optimistic locking makes a save fail when another session has changed the row since it was
    /// loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class PlanZP_Pozycja : XPLiteObject
    {
        int fId;

        /// <summary>
        /// Generated by the database on insert.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        string fNrGrupy;
        [Size(255)]
        public string NrGrupy
        {
            get { return fNrGrupy; }
            set { SetPropertyValue<string>(nameof(NrGrupy), ref fNrGrupy, value); }
        }

        string fNazwaGrupy;
        [Size(255)]
        public string NazwaGrupy
        {
            get { return fNazwaGrupy; }
            set { SetPropertyValue<string>(nameof(NazwaGrupy), ref fNazwaGrupy, value); }
        }

        string fNrRodzaju;
        [Size(255)]
        public string NrRodzaju
        {
            get { return fNrRodzaju; }
            set { SetPropertyValue<string>(nameof(NrRodzaju), ref fNrRodzaju, value); }
        }

        string fNazwaRodzaju;
        [Size(255)]
        public string NazwaRodzaju
        {
            get { return fNazwaRodzaju; }
            set { SetPropertyValue<string>(nameof(NazwaRodzaju), ref fNazwaRodzaju, value); }
        }

        decimal fMasaZebrana;
        /// <summary>
        /// Summed across positions by PlanZP.Wylicz as the planned collected total.
        /// </summary>
        public decimal MasaZebrana
        {
            get { return fMasaZebrana; }
            set { SetPropertyValue<decimal>(nameof(MasaZebrana), ref fMasaZebrana, value); }
        }

        decimal fMasaPrzetworzona;
        /// <summary>
        /// Summed across positions by PlanZP.Wylicz as the planned processed total.
        /// </summary>
        public decimal MasaPrzetworzona
        {
            get { return fMasaPrzetworzona; }
            set { SetPropertyValue<decimal>(nameof(MasaPrzetworzona), ref fMasaPrzetworzona, value); }
        }

        PlanZP fDokument;
        /// <summary>
        /// This name must match the one on PlanZP.Pozycje so that XPO treats the two as one
        /// relationship.
        /// </summary>
        [Association("PlanZP-PlanZP_Pozycja")]
        public PlanZP Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<PlanZP>(nameof(Dokument), ref fDokument, value); }
        }

        bool fTylkoGrupa;
        public bool TylkoGrupa
        {
            get { return fTylkoGrupa; }
            set { SetPropertyValue<bool>(nameof(TylkoGrupa), ref fTylkoGrupa, value); }
        }

        public PlanZP_Pozycja() { }
        public PlanZP_Pozycja(Session session)
            : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

    }
}
