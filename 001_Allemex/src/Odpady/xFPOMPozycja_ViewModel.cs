namespace Allemex.Odpady
{
    /// <summary>
    /// One line of a waste purchase document (xFPOM.PozycjeVM) as a plain holder read from the line
    /// when it is made; changing it does not touch the line or the database.
    /// </summary>
    public class xFPOMPozycja_ViewModel
    {
        public xFPOMPozycja_ViewModel(xFPOMPozycja pozycja)
        {
            this.Id = pozycja.Id;
            this.KodOdpadu = pozycja.KodOdpadu;
            this.RodzajOdpadu = pozycja.RodzajOdpadu;
            this.NazwaTowaru = pozycja.NazwaTowaru;
            this.MasaOdpadow = pozycja.MasaOdpadow;
            this.Jednostka = pozycja.Jednostka;
            this.CenaNetto = pozycja.CenaNetto;
            this.WartoscNetto = pozycja.WartoscNetto;
        }

        public int Id { get; set; }

        public string KodOdpadu { get; set; }

        public string RodzajOdpadu { get; set; }

        public string NazwaTowaru { get; set; }

        public decimal MasaOdpadow { get; set; }

        public string Jednostka { get; set; }

        public decimal CenaNetto { get; set; }

        public decimal WartoscNetto { get; set; }
    }
}
