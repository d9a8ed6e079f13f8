/*
 * Records one reuse batch of an equipment group, with the same fields as the component-parts
 * record: entry and processing dates, processed mass in megagrams, process code, recycling flag
 * and user name. Grupa pairs with the group's PonowneUzycie collection by association name. Unlike
 * the component parts, that collection is aggregated, so these rows are saved and deleted together
 * with their group.
 */
namespace Allemex.Odpady.Model
{
    using Allemex.Dodatki.Model;
    using DevExpress.Xpo;
    using System;

    /// <summary>
    /// Optimistic locking refuses a commit when another session changed the same record after it
    /// was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class KEZSEiE_GrupaSprzetu_PonowneUzycie : XPLiteObject, IdsObiekt
    {
        private int fId;
        /// <summary>
        /// Both dates are DateTime values, so a new record holds DateTime.MinValue until it is
        /// given one.
        /// </summary>
        private DateTime fDataPrzetworzenia;
        private DateTime fDataWpisu;
        private decimal fMasaPrzetworzona;
        private bool fRecykling;
        private KEZSEiE_GrupaSprzetu fGrupa;
        private string fNazwaUzytkownika;
        private string fProcesPrzetwarzania;
        private string fUUID;

        public KEZSEiE_GrupaSprzetu_PonowneUzycie(Session session) : base(session)
        {
        }

        public KEZSEiE_GrupaSprzetu_PonowneUzycie()
        {
        }

        public override void AfterConstruction()
        {
        }

        /// <summary>
        /// Key(true) lets the database generate Id on the first commit.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get
            {
                return this.fId;
            }
            set
            {
            }
        }

        [DisplayName("UUID"), Size(40)]
        public string UUID
        {
            get
            {
                return this.fUUID;
            }
            set
            {
            }
        }

        /// <summary>
        /// The association name must match the one on KEZSEiE_GrupaSprzetu.PonowneUzycie exactly,
        /// or XPO cannot pair the two ends.
        /// </summary>
        [DisplayName("Grupa"), Association("KEZSEiE_GrupaSprzetu_PonowneUzycie-KEZSEiE_GrupaSprzetu")]
        public KEZSEiE_GrupaSprzetu Grupa
        {
            get
            {
                return this.fGrupa;
            }
            set
            {
            }
        }

        [DisplayName("Data wpisu")]
        public DateTime DataWpisu
        {
            get
            {
                return this.fDataWpisu;
            }
            set
            {
            }
        }

        [DisplayName("Data przetworzenia")]
        public DateTime DataPrzetworzenia
        {
            get
            {
                return this.fDataPrzetworzenia;
            }
            set
            {
            }
        }

        [DisplayName("Masa przetworzona [Mg]")]
        public decimal MasaPrzetworzona
        {
            get
            {
                return this.fMasaPrzetworzona;
            }
            set
            {
            }
        }

        /// <summary>
        /// The column holds at most 10 characters.
        /// </summary>
        [DisplayName("ProcesPrzetwarzania"), Size(10)]
        public string ProcesPrzetwarzania
        {
            get
            {
                return this.fProcesPrzetwarzania;
            }
            set
            {
            }
        }

        [DisplayName("Recykling")]
        public bool Recykling
        {
            get
            {
                return this.fRecykling;
            }
            set
            {
            }
        }

        /// <summary>
        /// 0xff sizes the column for 255 characters.
        /// </summary>
        [DisplayName("Nazwa użytkownika"), Size(0xff)]
        public string NazwaUzytkownika
        {
            get
            {
                return this.fNazwaUzytkownika;
            }
            set
            {
            }
        }
    }
}
