namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>An entry of the register as a list of found entries shows it.</summary>
    public class Kontrahent_ModelPrzegladowy
    {
        public string Nazwa { get; set; }
        public string NIP { get; set; }
        public string NumerWRejestrze { get; set; }
    }
}
