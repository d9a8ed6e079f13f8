/*
 * Records one action in a waste report's history as an XPO record: the report it belongs to, a
 * status, a creation time, the action name, the user and free text. Each entry links to its
 * BDO_Sprawozdanie_Odpady through a named association. Optimistic locking makes a save fail when
 * another session changed the same row first.
 */
using System;
using DevExpress.Xpo;
using Allemex.Dodatki.BDO.ViewModel;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// Model dla akcji sprawozdania o odpadach (historia sprawozdania)
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Historia : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        /// <summary>
        /// Key(true) lets XPO generate the Id on the first save.
        /// </summary>
        private int fId;
        /// <summary>
        /// Id obiektu
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        private string fUUID;
        [Size(40)]
        [DisplayName("UUID")]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue("UUID", ref fUUID, value); }
        }

        private BDO_Sprawozdanie_Odpady fSprawozdanie;
        /// <summary>
        /// This association name must match the one used on the report's side of the relation, or
        /// XPO cannot pair the two ends.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Historia")]
        [DisplayName("Sprawozdanie")]
        public BDO_Sprawozdanie_Odpady Sprawozdanie
        {
            get
            {
                return fSprawozdanie;
            }
            set
            {
                SetPropertyValue("Sprawozdanie", ref fSprawozdanie, value);
            }
        }

        private Sprawozdanie_Status_ViewModel fStatus;
        [DisplayName("Status")]
        public Sprawozdanie_Status_ViewModel Status
        {
            get { return fStatus; }
            set { SetPropertyValue("Status", ref fStatus, value); }
        }

        /// <summary>
        /// Nothing here sets this field, so an entry created without assigning it holds
        /// DateTime.MinValue.
        /// </summary>
        private DateTime fDataUtworzenia;
        [DisplayName("Data utworzenia")]
        public DateTime DataUtworzenia
        {
            get { return fDataUtworzenia; }
            set { SetPropertyValue("DataUtworzenia", ref fDataUtworzenia, value); }
        }

        private string fAkcja;
        /// <summary>
        /// Size(255) sets the column width for the action name. The user name below uses the same
        /// width.
        /// </summary>
        [DisplayName("Akcja")]
        [Size(255)]
        public string Akcja
        {
            get { return fAkcja; }
            set { SetPropertyValue("Akcja", ref fAkcja, value); }
        }

        private string fUzytkownik;
        [DisplayName("Użytkownik")]
        [Size(255)]
        public string Uzytkownik
        {
            get { return fUzytkownik; }
            set { SetPropertyValue("Uzytkownik", ref fUzytkownik, value); }
        }

        private string fTresc;
        /// <summary>
        /// SizeAttribute.Unlimited maps the content to an unbounded text column, unlike the
        /// 255-character action and user columns.
        /// </summary>
        [DisplayName("Treść")]
        [Size(SizeAttribute.Unlimited)]
        public string Tresc
        {
            get { return fTresc; }
            set { SetPropertyValue("Tresc", ref fTresc, value); }
        }


        /// <summary>
        /// Konstruktor domyœlny
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Historia(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Historia() : base() { }

        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects and not for objects loaded
        /// from the database. No defaults are set here beyond the base class.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
