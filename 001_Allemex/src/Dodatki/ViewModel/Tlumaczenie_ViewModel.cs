/*
 * Holds four strings: Nazwa, Polski, Tlumaczenie and Typ. The three-argument constructor sets all
 * but Tlumaczenie, which stays null, and the parameterless one leaves all four null.
 */
using Allemex.Dodatki.ViewModel;

namespace Allemex.Dodatki.ViewModel
{
    public class Tlumaczenie_ViewModel
    {
        public string Nazwa { get; set; }
        public string Tlumaczenie { get; set; }
        public string Polski { get; set; }
        public string Typ { get; set; }

        public Tlumaczenie_ViewModel()
        {

        }
        public Tlumaczenie_ViewModel(string Nazwa, string Polski, string Typ)
        {
            this.Nazwa = Nazwa;
            this.Polski = Polski;
            this.Typ = Typ;
        }
    }
}
