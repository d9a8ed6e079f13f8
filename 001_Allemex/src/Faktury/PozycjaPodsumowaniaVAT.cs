namespace Allemex.Dodatki
{
    /// <summary>
    /// One line of a document's VAT summary: the rate and the net, tax and gross amounts at it.
    /// </summary>
    public class PozycjaPodsumowaniaVAT
    {
        public PozycjaPodsumowaniaVAT() { }

        public PozycjaPodsumowaniaVAT(string Stawka, decimal Netto, decimal VAT, decimal Brutto)
        {
            this.Stawka = Stawka;
            this.Netto = Netto;
            this.VAT = VAT;
            this.Brutto = Brutto;
        }

        public string Stawka { get; set; }
        public decimal Netto { get; set; }
        public decimal VAT { get; set; }
        public decimal Brutto { get; set; }
    }
}
