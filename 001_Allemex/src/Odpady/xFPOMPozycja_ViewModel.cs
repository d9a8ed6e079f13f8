namespace Allemex.Odpady
{
    /// <summary>
    /// A line of a metal waste receipt form (xFPOM.PozycjeVM) wrapping its position.
    /// </summary>
    public class xFPOMPozycja_ViewModel
    {
        public xFPOMPozycja_ViewModel(xFPOMPozycja pozycja) { Pozycja = pozycja; }

        public xFPOMPozycja Pozycja { get; }
    }
}
