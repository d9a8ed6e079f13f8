/*
 * An XPO-persisted activity record tied to an xKontrahent and a Uzytkownik, with a date, a subject
 * and a body. Czynnosc_Okno copies its editors into these properties and calls Save.
 * Czynnosci_Lista loads the records, filters them by a DataWykonania range and groups them by day.
 */
namespace Allemex.CRM
{
    using DevExpress.Xpo;
    using Allemex.Dodatki;
    using Allemex.Kontrahenci;
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// XPO checks at save time that the row was not changed by another session since it was loaded,
    /// and fails the save if it was.
    /// </summary>
    [OptimisticLocking(true)]
    public class Czynnosc : XPLiteObject
    {
        private int fId;
        private xKontrahent fKontrahent;
        private Uzytkownik fUzytkownik;
        private DateTime fDataWykonania;
        private string fTemat;
        private string fTresc;

        /// <summary>
        /// Czynnosc_Okno reads Session from a record built this way to bind its Kontrahent lookup
        /// to the same session.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Czynnosc(Session session) : base(session)
        {
        }

        /// <summary>
        /// Parameterless form: no session is passed, so XPO's default one is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Czynnosc()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction()
        {
        }

        /// <summary>
        /// The database generates Id on insert; until the first save it holds the int default 0.
        /// </summary>
        [Key(true)]
        public int Id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.fId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.fId = value;
            }
        }

        /// <summary>
        /// Stored as a reference to another persistent object; the list sorts on it and shows
        /// Kontrahent.Nazwa.
        /// </summary>
        public xKontrahent Kontrahent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.fKontrahent;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.fKontrahent = value;
            }
        }

        public Uzytkownik Uzytkownik
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.fUzytkownik;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.fUzytkownik = value;
            }
        }

        /// <summary>
        /// Czynnosc_Okno treats DateTime.MinValue here as never set and shows the current time
        /// instead.
        /// </summary>
        public DateTime DataWykonania
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.fDataWykonania;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.fDataWykonania = value;
            }
        }

        /// <summary>
        /// Column length capped at 0x200 characters.
        /// </summary>
        [Size(0x200)]
        public string Temat
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.fTemat;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.fTemat = value;
            }
        }

        /// <summary>
        /// Size -1 maps to an unlimited-length column for the free-text body.
        /// </summary>
        [Size(-1)]
        public string Tresc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.fTresc;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.fTresc = value;
            }
        }
    }
}
