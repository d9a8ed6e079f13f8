/*
 * Persistent XPO row for one descriptive goods line attached to a ProtokolSprzedazyBS_PozycjaKW
 * through the Pozycja association. It stores its own text, quantity and net price. NazwaTowaru and
 * NazwaMagazynu are read through Pozycja and are not saved. WartoscNetto is computed from Ilosc
 * and CenaNetto each time it is read.
 */
using DevExpress.Xpo;
using System;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// Optimistic locking makes XPO refuse a save when the row was changed elsewhere after this
    /// object was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class ProtokolSprzedazyBS_PozycjaKW_Opis : XPLiteObject
    {
        int fId;
        string fOpisTowaru;
        decimal fIlosc;
        decimal fCenaNetto;
        ProtokolSprzedazyBS_PozycjaKW fPozycja;
        public ProtokolSprzedazyBS_PozycjaKW_Opis(Session session) : base(session) { }
        public ProtokolSprzedazyBS_PozycjaKW_Opis() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Key(true) lets the database generate Id on the first save, so a new unsaved object still
        /// has Id 0.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
        [NonPersistent]
        public string NazwaTowaru
        {
            get
            {
                // Without a linked Pozycja this gives empty text rather than null.
                if (this.Pozycja != null) { return this.Pozycja.Towar; }
                else { return ""; }
            }
        }
        [NonPersistent]
        public string NazwaMagazynu
        {
            get
            {
                // The null-conditional gives null, not empty text, when the Pozycja has no
                // Magazyn.
                if (this.Pozycja != null) { return this.Pozycja.Magazyn?.NazwaMagazynu; }
                else { return ""; }
            }
        }

        [Size(255)]
        public string OpisTowaru
        {
            get { return fOpisTowaru; }
            set { SetPropertyValue<string>(nameof(OpisTowaru), ref fOpisTowaru, value); }
        }

        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue<decimal>(nameof(Ilosc), ref fIlosc, value); }
        }

        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue<decimal>(nameof(CenaNetto), ref fCenaNetto, value); }
        }

        [NonPersistent]
        public decimal WartoscNetto
        {
            // Rounded to two decimals on each read with Math.Round's default to-even rule, e.g. 3
            // × 1.255 = 3.765 gives 3.76.
            get { return Math.Round(Ilosc * CenaNetto, 2); }
        }
        /// <summary>
        /// XPO pairs the two ends of the relation by this name, so it must match the name used on
        /// the collection side.
        /// </summary>
        [Association("ProtokolSprzedazyBS_PozycjaKW-ProtokolSprzedazyBS_PozycjaKW_Opis")]
        public ProtokolSprzedazyBS_PozycjaKW Pozycja
        {
            get { return fPozycja; }
            set { SetPropertyValue<ProtokolSprzedazyBS_PozycjaKW>(nameof(Pozycja), ref fPozycja, value); }
        }
    }

}
