namespace Allemex.Odpady.Komunalne.Model
{
    /// <summary>
    /// The entity a 2018 municipal waste report is made for (SprawozdanieKomunalne_2018_Zbierajacy.Podmiot):
    /// its name, registry number and address as the report's header shows them.
    /// </summary>
    public class Sprawozdanie_Komunalne_2018_Podmiot
    {
        public string Nazwa { get; set; }
        public string NumerRejestrowy { get; set; }
        public string Wojewodztwo { get; set; }
        public string Miejscowosc { get; set; }
        public string KodPocztowy { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
    }
}
