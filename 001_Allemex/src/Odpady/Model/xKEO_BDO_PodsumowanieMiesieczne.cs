/*
 * Persists one monthly mass summary row belonging to an xKEO record through a named association.
 * Each row holds a month plus the masses received, produced, processed and transferred, and the
 * stock level, all shown in Mg. Values are stored exactly as set; nothing here calculates or
 * checks them against each other.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// Unlike the two classes above, this one does not turn optimistic locking on, so concurrent
    /// saves of the same row are not checked for conflicts.
    /// </summary>
    public class xKEO_BDO_PodsumowanieMiesieczne : XPLiteObject
    {
        public xKEO_BDO_PodsumowanieMiesieczne(Session session) : base(session) { }

        public xKEO_BDO_PodsumowanieMiesieczne() : base(Session.DefaultSession) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        private int id;
        [Key(true)]
        public int Id
        {
            get { return id; }
            set { SetPropertyValue<int>(nameof(Id), ref id, value); }
        }

        private xKEO kEO;
        [DisplayName("KEO")]
        [Association("xKEO-xKEO_BDO_PodsumowanieMiesieczne")]
        public xKEO KEO
        {
            get { return kEO; }
            set { SetPropertyValue<xKEO>(nameof(KEO), ref kEO, value); }
        }

        /// <summary>
        /// A full DateTime is stored; nothing here truncates it to the first day of the month, so
        /// two rows for one month can differ by day or time.
        /// </summary>
        private DateTime miesiac;
        [DisplayName("Miesiąc")]
        public DateTime Miesiac
        {
            get { return miesiac; }
            set { SetPropertyValue<DateTime>(nameof(Miesiac), ref miesiac, value); }
        }

        private decimal masaPrzyjeta;
        [DisplayName("Masa przyjęta [Mg]")]
        public decimal MasaPrzyjeta
        {
            get { return masaPrzyjeta; }
            set { SetPropertyValue<decimal>(nameof(MasaPrzyjeta), ref masaPrzyjeta, value); }
        }

        private decimal masaWytworzona;
        [DisplayName("Masa wytworzona [Mg]")]
        public decimal MasaWytworzona
        {
            get { return masaWytworzona; }
            set { SetPropertyValue<decimal>(nameof(MasaWytworzona), ref masaWytworzona, value); }
        }

        private decimal masaPrzetworzona;
        [DisplayName("Masa przetworzona [Mg]")]
        public decimal MasaPrzetworzona
        {
            get { return masaPrzetworzona; }
            set { SetPropertyValue<decimal>(nameof(MasaPrzetworzona), ref masaPrzetworzona, value); }
        }

        private decimal masaPrzekazana;
        [DisplayName("Masa przekazana [Mg]")]
        public decimal MasaPrzekazana
        {
            get { return masaPrzekazana; }
            set { SetPropertyValue<decimal>(nameof(MasaPrzekazana), ref masaPrzekazana, value); }
        }

        /// <summary>
        /// Stored as given, not derived from the other masses. For example, received 5 and
        /// transferred 2 do not by themselves set this to 3.
        /// </summary>
        private decimal stanMagazynowy;
        [DisplayName("Stan magazynowy [Mg]")]
        public decimal StanMagazynowy
        {
            get { return stanMagazynowy; }
            set { SetPropertyValue<decimal>(nameof(StanMagazynowy), ref stanMagazynowy, value); }
        }
    }
}
