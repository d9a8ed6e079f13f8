/*
 * Holds an e-mail recipient with a selection flag, shown as its name followed by the address in
 * angle brackets.
 */
namespace Allemex.Dodatki
{
    public class AdresEmail_ViewModel
    {
        public string Nazwa { get; set; }
        public string Adres { get; set; }
        public bool Wybrany { get; set; } = false;

        public override string ToString()
        {
            return this.Nazwa + " <" + Adres + ">";
        }
    }

}
