/*
 * Holds the header of one supplementary municipal waste report in XPO. It stores the municipality
 * (as a Gmina reference and separately as IdGminy), year, half-year, quarter, month, an acceptance
 * flag and three target masses. It also owns three aggregated child collections of 2e, 2d and 4be
 * entries. Each child points back through its Dokument property, and the association names pair
 * each collection with that property. Entries copied from other tables by the 2d entry attach here
 * through Dokument. Nowy is only an in-memory flag for callers.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using Allemex.Dodatki;
using DevExpress.XtraPivotGrid;
using Allemex.Dodatki.Slowniki;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;

namespace Allemex.Odpady.Komunalne.Model
{
    /// <summary>
    /// Optimistic locking makes XPO keep a lock field and reject a save when another session
    /// changed the same row after this one loaded it.
    /// </summary>
    [OptimisticLocking(true)]
    public class Sprawozdanie_Komunalne_2016_Uzupelnienie : XPLiteObject
    {

        #region Atrybuty

        private int fId;
        private Gmina fGmina;
        private int fRok;
        private int fPolrocze;

        #endregion

        #region Konstruktory

        public Sprawozdanie_Komunalne_2016_Uzupelnienie(Session session)
            : base(session)
        {

        }

        /// <summary>
        /// The parameterless constructor uses XPO's default session, so an object built this way is
        /// not tied to the caller's UnitOfWork.
        /// </summary>
        public Sprawozdanie_Komunalne_2016_Uzupelnienie()
        {

        }

        /// <summary>
        /// This runs only for newly created objects, not ones loaded from the database, so defaults
        /// placed here would not overwrite stored values.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        #endregion

        #region Właściwości

        /// <summary>
        /// Key(true) lets the database generate Id on the first save, so a new report has Id 0
        /// until then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get
            {
                return fId;
            }
            set
            {
                SetPropertyValue("Id", ref fId, value);
            }
        }

        /// <summary>
        /// Because the collection is aggregated, deleting the report deletes its 2e entries too.
        /// The name Dzial_2e must match the Association on the entry's Dokument property, or XPO
        /// cannot pair the two ends.
        /// </summary>
        [Aggregated, Association("Dzial_2e")]
        public XPCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_2e> Pozycje_Dzial_2e { get { return GetCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_2e>("Pozycje_Dzial_2e"); } }
        [Aggregated, Association("Dzial_2d")]
        public XPCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_2d> Pozycje_Dzial_2d { get { return GetCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_2d>("Pozycje_Dzial_2d"); } }
        /// <summary>
        /// The collection name and the entry type name differ here: Dzial_4b_4e pairs with the
        /// Dokument property of the 4be entry.
        /// </summary>
        [Aggregated, Association("Dzial_4b_4e")]
        public XPCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_4be> Pozycje_Dzial_4b_4e { get { return GetCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_4be>("Pozycje_Dzial_4b_4e"); } }
        public Gmina Gmina
        {
            get
            {
                return fGmina;
            }
            set
            {
                SetPropertyValue("Gmina", ref fGmina, value);
            }
        }
        public int Rok
        {
            get
            {
                return fRok;
            }
            set
            {
                SetPropertyValue("Rok", ref fRok, value);
            }
        }
        public int Polrocze
        {
            get
            {
                return fPolrocze;
            }
            set
            {
                SetPropertyValue("Polrocze", ref fPolrocze, value);
            }
        }

        /// <summary>
        /// This label is not stored. fPolrocze 1 gives I, and any other value, including 0 on a
        /// fresh report, gives II.
        /// </summary>
        [NonPersistent]
        public string Polrocze_Opis
        {
            get
            {
                return fPolrocze == 1 ? "I" : "II";
            }
        }

        /// <summary>
        /// The report's code, which ties its entries to it; its municipality (Id), quarter or month,
        /// acceptance, and the masses its entries must add up to.
        /// </summary>
        private String fKod;
        [Size(40)]
        public String Kod
        {
            get { return fKod; }
            set { SetPropertyValue("Kod", ref fKod, value); }
        }

        /// <summary>
        /// IdGminy is set independently of the Gmina reference, and no code here keeps the two in
        /// step.
        /// </summary>
        private int fIdGminy;
        public int IdGminy
        {
            get { return fIdGminy; }
            set { SetPropertyValue("IdGminy", ref fIdGminy, value); }
        }

        private int fKwartal;
        public int Kwartal
        {
            get { return fKwartal; }
            set { SetPropertyValue("Kwartal", ref fKwartal, value); }
        }

        private int fMiesiac;
        public int Miesiac
        {
            get { return fMiesiac; }
            set { SetPropertyValue("Miesiac", ref fMiesiac, value); }
        }

        private bool fAkceptacja;
        public bool Akceptacja
        {
            get { return fAkceptacja; }
            set { SetPropertyValue("Akceptacja", ref fAkceptacja, value); }
        }

        private Decimal fOdpadyKomunalne_ResztaCalkowita_2e;
        public Decimal OdpadyKomunalne_ResztaCalkowita_2e
        {
            get { return fOdpadyKomunalne_ResztaCalkowita_2e; }
            set { SetPropertyValue("OdpadyKomunalne_ResztaCalkowita_2e", ref fOdpadyKomunalne_ResztaCalkowita_2e, value); }
        }

        private Decimal fOdpadyKomunalne_Poekspozycyjne_2d;
        public Decimal OdpadyKomunalne_Poekspozycyjne_2d
        {
            get { return fOdpadyKomunalne_Poekspozycyjne_2d; }
            set { SetPropertyValue("OdpadyKomunalne_Poekspozycyjne_2d", ref fOdpadyKomunalne_Poekspozycyjne_2d, value); }
        }

        private Decimal fOdpadyKomunalne_MBP_4c;
        public Decimal OdpadyKomunalne_MBP_4c
        {
            get { return fOdpadyKomunalne_MBP_4c; }
            set { SetPropertyValue("OdpadyKomunalne_MBP_4c", ref fOdpadyKomunalne_MBP_4c, value); }
        }

        /// <summary>
        /// Nowy starts true for every instance, loaded ones included, because the field initializer
        /// runs on each construction. It is NonPersistent, so the value is never saved and callers
        /// must reset it themselves.
        /// </summary>
        private Boolean fNowy = true;
        [NonPersistent]
        public Boolean Nowy
        {
            get
            {
                return fNowy;
            }
            set
            {
                fNowy = value;
            }
        }

        #endregion

    }
}
