/*
 * Carries the results of the orders service's asynchronous calls to their handlers. Each
 * event-args class keeps the results array it was built with. Only when Result is read does it
 * check how the call ended and cast the first element to the operation's type. Handlers should
 * test Error or Cancelled before reading Result, because on a failed or cancelled call reading it
 * throws instead of returning a value.
 */
namespace Allemex.Odpady.dsZamowienia
{
    // The completion events of the orders web service client (zamowienia.cs): each carries the
    // operation's result, or the error the call ended with.
    public delegate void PobierzNierozliczonePozycjeZamowienCompletedEventHandler(object sender, PobierzNierozliczonePozycjeZamowienCompletedEventArgs e);
    public delegate void DodajPozycjeRealizacjiCompletedEventHandler(object sender, DodajPozycjeRealizacjiCompletedEventArgs e);
    public delegate void SprawdzZamowieniaCompletedEventHandler(object sender, SprawdzZamowieniaCompletedEventArgs e);

    public class PobierzNierozliczonePozycjeZamowienCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// The call's raw return values, of which only element 0 is read.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The constructor is internal, so only code in this assembly, such as the service client,
        /// can build these arguments.
        /// </summary>
        internal PobierzNierozliczonePozycjeZamowienCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ZamowieniePozycjaVM[] Result
        {
            get
            {
                // Throws when the call ended with an error or was cancelled, so the cast below
                // runs only for a completed call.
                this.RaiseExceptionIfNecessary();
                // The cast fails if element 0 holds another type; a null element gives a null
                // array.
                return ((ZamowieniePozycjaVM[])(this.results[0]));
            }
        }
    }

    public class DodajPozycjeRealizacjiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal DodajPozycjeRealizacjiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // A null element passes this cast and is returned as null.
                return ((string)(this.results[0]));
            }
        }
    }

    public class SprawdzZamowieniaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal SprawdzZamowieniaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // Unboxing a null element throws here rather than giving false.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// A realisation of an order line as the program sends it to the orders web service
    /// (DodajPozycjeRealizacji).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://allemex.pl/")]
    public class ZamowieniePozycjaRealizacjaVM
    {
    }
}
