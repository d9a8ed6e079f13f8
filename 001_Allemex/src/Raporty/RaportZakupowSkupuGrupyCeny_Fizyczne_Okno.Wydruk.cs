namespace Allemex.Raporty
{
    public partial class RaportZakupowSkupuGrupyCeny_Fizyczne_Okno
    {
        /// <summary>
        /// The printout of the purchase report: the purchases, then the cash registers, of the window
        /// the printout is bound to (its DataSource), under the report's title and period.
        /// </summary>
        private class RaportZakupowSkupuGrupyCeny_Fizyczne : Allemex.Wydruki.WydrukListyUniwersalny
        {
            public RaportZakupowSkupuGrupyCeny_Fizyczne()
            {
                BeforePrint += (s, e) =>
                {
                    var okno = DataSource as RaportZakupowSkupuGrupyCeny_Fizyczne_Okno;
                    DrukujPrzegladTablicyNaglowek.Text = "Raport zakupów skupu od " + StanKasyPierwszPrzetwarzania.datao + " do " + StanKasyPierwszPrzetwarzania.dato;
                    Tabela.Rows.Clear();
                    Wypelnij(okno?.odpady);
                    Wypelnij(okno?.kasy);
                };
            }
        }
    }
}
