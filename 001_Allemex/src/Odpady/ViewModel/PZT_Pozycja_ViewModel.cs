namespace Allemex.Odpady.ViewModel {
    /// <summary>
    /// A line of a PZT purchase or sale document as the document's save handles it
    /// (PZT.DoUsuniecia): the goods, quantity, prices and the binding key of the stored line.
    /// </summary>
    public class PZT_Pozycja_ViewModel {

        public int Pozycja_Id { get; set; }

        public int Typ { get; set; }

        public int TypPozycji { get; set; }

        public int ŹródłoPozycjiDokumentu { get; set; }

        public Towar Towar { get; set; }

        public int Towar_Id { get; set; }

        public string Towar_Nazwa { get; set; }

        public string KodKreskowy { get; set; }

        public decimal Ilosc { get; set; }

        public decimal Cena { get; set; }

        public decimal CenaBrutto { get; set; }

        public decimal CenaZakupu { get; set; }

        public decimal CenaZaModul { get; set; }

        public decimal KosztMagazynowy { get; set; }

        public decimal WagaZaladunku { get; set; }

        public string Waluta { get; set; }

        public decimal KursWaluty { get; set; }

        public PZT_Pozycja_ViewModel() {
        }
    }
}
