namespace Allemex.Dodatki.ViewModel
{
    /// <summary>
    /// A register answer that carries data: the error fields of Blad_ViewModel and, when the call
    /// succeeded, the answer itself (Value).
    /// </summary>
    public class Blad_ViewModel<T> : Blad_ViewModel
    {
        public T Value { get; set; }

        public Blad_ViewModel(bool Odpowiedz, string Komunikat) : base(Odpowiedz, Komunikat) { }
        public Blad_ViewModel(T Value) : base(true) { this.Value = Value; }
    }
}
