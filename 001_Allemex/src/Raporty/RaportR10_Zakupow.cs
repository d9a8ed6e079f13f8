using System;
using System.Collections;
using Allemex.Wydruki;

namespace Allemex.Raporty
{
    /// <summary>Printout of the purchase report (r10): the goods, then the cash registers, under the day or the period.</summary>
    public class RaportR10_Zakupow : WydrukListyUniwersalny
    {
        public RaportR10_Zakupow(IList Odpady, IList Kasy, DateTime DataOd, DateTime DataDo, bool Dzienny)
        {
            DrukujPrzegladTablicyNaglowek.Text = "Raport zakupów (r10) " + (Dzienny ? "z dnia " + DataOd.ToString("dd.MM.yyyy") : "za okres od " + DataOd.ToString("dd.MM.yyyy") + " do " + DataDo.ToString("dd.MM.yyyy"));
            Wypelnij(Odpady);
            Wypelnij(Kasy);
        }

        public void Pokaz()
        {
            ShowPreview();
        }

        public void Drukuj()
        {
            Print();
        }
    }
}
