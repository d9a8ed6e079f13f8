using DevExpress.Xpo;
using Allemex.Kasa;
using System;

namespace Allemex.Kasa {
    /// <summary>
    /// Stored in the RejestrKasowy_Raport table with optimistic locking, so saving a row that
    /// another session changed since it was loaded fails instead of overwriting that change.
    /// </summary>
    [OptimisticLocking(true), Persistent(@"RejestrKasowy_Raport")]
    public class RejestrKasowy_Raport : XPLiteObject {
        int fId;
        xRejestrKasowy fKasa;
        /// <summary>
        /// The register reference is stored in the IdKasy column, not under the property name.
        /// </summary>
        [Persistent(@"IdKasy")]
        public xRejestrKasowy Kasa {
            get { return GetPropertyValue<xRejestrKasowy>(nameof(Kasa)); }
            set { SetPropertyValue<xRejestrKasowy>(nameof(Kasa), value); }
        }
        int fIdSerii;
        public int IdSerii {
            get { return GetPropertyValue<int>(nameof(IdSerii)); }
            set { SetPropertyValue<int>(nameof(IdSerii), value); }
        }
        int fKolejnyNumer;
        public int KolejnyNumer {
            get { return GetPropertyValue<int>(nameof(KolejnyNumer)); }
            set { SetPropertyValue<int>(nameof(KolejnyNumer), value); }
        }
        DateTime fDataOd;
        public DateTime DataOd {
            get { return GetPropertyValue<DateTime>(nameof(DataOd)); }
            set { SetPropertyValue<DateTime>(nameof(DataOd), value); }
        }
        DateTime fDataDo;
        public DateTime DataDo {
            get { return GetPropertyValue<DateTime>(nameof(DataDo)); }
            set { SetPropertyValue<DateTime>(nameof(DataDo), value); }
        }
        string fNumer;
        /// <summary>
        /// The column holds at most 255 characters.
        /// </summary>
        [Size(255)]
        public string Numer {
            get { return GetPropertyValue<string>(nameof(Numer)); }
            set { SetPropertyValue<string>(nameof(Numer), value); }
        }
        public RejestrKasowy_Raport() {
            // This constructor is used when an object is loaded from a persistent storage.
            // Do not place any code here.
        }
        public RejestrKasowy_Raport(Session session) : base(session) {
            // This constructor is used when an object is loaded from a persistent storage.
            // Do not place any code here.
        }
        public static int Weryfikuj(DateTime DataOd, DateTime DataDo, xRejestrKasowy Kasa) {
            int wynik = -1;
            DateTime _datapoczatkowa = DataOd.Date.AddSeconds(0).AddMinutes(0).AddHours(0);
            DateTime _datakoncowa = DataDo.Date.AddSeconds(59).AddMinutes(59).AddHours(23).AddMilliseconds(59);
            return wynik;
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        /// <summary>
        /// The store generates the key on insert, so a new object's Id is only meaningful after
        /// saving.
        /// </summary>
        [Key(true)]
        public int Id {
            get => fId;
            set => SetPropertyValue<int>(nameof(Id), ref fId, value);
        }
    }

}
