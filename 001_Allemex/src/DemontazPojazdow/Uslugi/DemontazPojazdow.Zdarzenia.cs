namespace Allemex.DemontazPojazdow.Uslugi {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    // The rest of the generated client of the program maker's dismantling service
    // (DemontazPojazdow.Designer.cs): the vehicle type it exchanges and its completion events.
    // Its address is the client's Url, set by the caller; none is fixed here.

    /// <summary>A vehicle of the shared vehicle catalogue as the service exchanges it.</summary>
    [Serializable]
    [XmlType(Namespace="http://allemex.pl/")]
    public class Pojazd {
        /// <summary>
        /// Public read-write properties on a class with the default constructor are what
        /// XmlSerializer writes; each becomes an element in the service namespace.
        /// </summary>
        public int Id { get; set; }
        public string Kategoria { get; set; }
        public string Marka { get; set; }
        public string Model { get; set; }
        public string Nazwa { get; set; }
        public int RokProdukcji { get; set; }
    }

    /// <summary>A part of a dismantling scheme as the service exchanges it (the XPO record's fields without its link back).</summary>
    [Serializable]
    [XmlType(Namespace="http://allemex.pl/")]
    public class SchematDemontazu_Czesc {
        public int Id { get; set; }
        public decimal Ilosc { get; set; }
        public int IloscSztuk { get; set; }
        public string Nazwa { get; set; }
        public string Rodzaj { get; set; }
        public string Polozenie { get; set; }
        public decimal CenaKg { get; set; }
    }

    /// <summary>A waste line of a dismantling scheme as the service exchanges it.</summary>
    [Serializable]
    [XmlType(Namespace="http://allemex.pl/")]
    public class SchematDemontazu_Pozycja {
        public int Id { get; set; }
        public string NazwaTowaru { get; set; }
        public string KodOdpadu { get; set; }
        public string RodzajOdpadu { get; set; }
        public decimal Ilosc { get; set; }
        public decimal CenaKg { get; set; }
    }

    /// <summary>
    /// Subscribers to the scheme fetch's completion receive the arguments class below, whose Result
    /// is an array of schemes.
    /// </summary>
    public delegate void SchematDemontazu_PobierzCompletedEventHandler(object sender, SchematDemontazu_PobierzCompletedEventArgs e);

    public partial class SchematDemontazu_PobierzCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// The call's results as received; only element 0 is ever read.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only this assembly builds these; the error, cancellation flag and user
        /// state go to the base class, where RaiseExceptionIfNecessary checks them.
        /// </summary>
        internal SchematDemontazu_PobierzCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public SchematDemontazu[] Result {
            get {
                // Throws TargetInvocationException wrapping Error when the call failed, or
                // InvalidOperationException when it was cancelled, so Result is never read from a
                // failed or cancelled call.
                this.RaiseExceptionIfNecessary();
                // A null element gives a null array, not an empty one.
                return ((SchematDemontazu[])(this.results[0]));
            }
        }
    }

    public delegate void KatalogPojazdow_PobierzCompletedEventHandler(object sender, KatalogPojazdow_PobierzCompletedEventArgs e);

    public partial class KatalogPojazdow_PobierzCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal KatalogPojazdow_PobierzCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public Pojazd[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Pojazd[])(this.results[0]));
            }
        }
    }

    public delegate void KatalogPojazdow_IloscPojazdowCompletedEventHandler(object sender, KatalogPojazdow_IloscPojazdowCompletedEventArgs e);

    public partial class KatalogPojazdow_IloscPojazdowCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal KatalogPojazdow_IloscPojazdowCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public long Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing: a null element throws NullReferenceException, and a boxed value of
                // another numeric type, such as int, throws InvalidCastException.
                return ((long)(this.results[0]));
            }
        }
    }

    public delegate void KatalogPojazdow_IloscMasWlasnychCompletedEventHandler(object sender, KatalogPojazdow_IloscMasWlasnychCompletedEventArgs e);

    public partial class KatalogPojazdow_IloscMasWlasnychCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal KatalogPojazdow_IloscMasWlasnychCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same check and unboxing as the vehicle count's Result above.
        /// </summary>
        public long Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// No Result property: a handler learns of success only from Error being null and Cancelled
    /// being false.
    /// </summary>
    public delegate void SchematDemontazu_WyslijCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    public delegate void KatalogPojazdow_WyslijCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

}
