using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Allemex.Dodatki.ViewModel;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// A waste record card (KEO) as the registry lists it: its number, the site it belongs to, the waste code, its kind (1 generated, 2 collected) and year.
    /// </summary>
    public class KEO_ViewModel
    {
        public string NumerID { get; set; }
        public string IDENTYFIKATORODDZIALU { get; set; }
        public string KODODPADU { get; set; }
        public string TYP { get; set; }
        public int ROK { get; set; }

        public KEO_ViewModel() { }

        /// <summary>The card of the number, as the program keeps it, to be checked.</summary>
        public KEO_ViewModel(string Numer)
        {
            NumerID = Numer;
            Karta = Session.DefaultSession.FindObject<Allemex.Odpady.xKEO>(new BinaryOperator("Numer", Numer));
            if (Karta == null) return;
            KODODPADU = Karta.KodOdpadu;
            ROK = Karta.Rok;
        }

        [Newtonsoft.Json.JsonIgnore]
        public Allemex.Odpady.xKEO Karta { get; }

        /// <summary>What the checks found, one remark a line.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<string> Uwagi { get; } = new List<string>();

        /// <summary>The closing balance the checks worked out.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public decimal BilansZamkniecia { get; private set; }

        /// <summary>The processing offers of the register for the card's waste: the register does not answer here.</summary>
        public void OfertyPrzetwarzania()
        {
            Blad_ViewModel odpowiedz = new Allemex.Odpady.BDOServices(Allemex.Dodatki.Moduly.BDO_TokenDostepowy, null).GetByNumberAsync_Task("KEO", NumerID).Result;
            if (odpowiedz.status == Blad_Status.BLAD) Uwagi.Add("Oferty przetwarzania: " + odpowiedz.message);
        }

        /// <summary>The card must be there with its waste code and year.</summary>
        public void WeryfikacjaDanychPodstawowych()
        {
            if (Karta == null) { Uwagi.Add("Nie znaleziono karty " + NumerID + "."); return; }
            if (string.IsNullOrEmpty(Karta.KodOdpadu)) Uwagi.Add("Karta nie ma kodu odpadu.");
            if (Karta.Rok == 0) Uwagi.Add("Karta nie ma roku kalendarzowego.");
        }

        /// <summary>The waste collected against the quantity the decision allows: over it, or within the given percent of it.</summary>
        public void WeryfikacjaZebranychOdpadowReal(int Procent)
        {
            if (Karta == null || Karta.Zebrane_Decyzja <= 0) return;
            if (Karta.BDO_Razem_Przyjeto > Karta.Zebrane_Decyzja)
                Uwagi.Add("Zebrano " + Karta.BDO_Razem_Przyjeto + " Mg, więcej niż dopuszcza decyzja (" + Karta.Zebrane_Decyzja + " Mg).");
            else if (Karta.BDO_Razem_Przyjeto > Karta.Zebrane_Decyzja * (100 - Procent) / 100)
                Uwagi.Add("Zebrano " + Karta.BDO_Razem_Przyjeto + " Mg, w granicy " + Procent + "% ilości dopuszczonej decyzją (" + Karta.Zebrane_Decyzja + " Mg).");
        }

        /// <summary>No more may be processed and transferred than was there and received.</summary>
        public void WeryfikacjaPrzetworzonychIOdebranychOdpadow()
        {
            if (Karta == null) return;
            decimal dostepne = Karta.BDO_Razem_BilansOtwarcia + Karta.BDO_Razem_Przyjeto + Karta.BDO_Razem_Wytworzono;
            if (Karta.BDO_Razem_Przetworzono + Karta.BDO_Razem_Przekazano > dostepne)
                Uwagi.Add("Przetworzono i przekazano " + (Karta.BDO_Razem_Przetworzono + Karta.BDO_Razem_Przekazano) + " Mg, więcej niż było i przyjęto (" + dostepne + " Mg).");
        }

        /// <summary>The closing balance: the opening one, plus what was received and generated, less what was processed and transferred.</summary>
        public void BilansGospodarkaOdpadami()
        {
            if (Karta == null) return;
            BilansZamkniecia = Karta.BDO_Razem_BilansOtwarcia + Karta.BDO_Razem_Przyjeto + Karta.BDO_Razem_Wytworzono - Karta.BDO_Razem_Przetworzono - Karta.BDO_Razem_Przekazano;
        }

        /// <summary>The closing balance against the stock the card shows; then shows what the checks found.</summary>
        public void WeryfikujBilansOdpadow()
        {
            if (Karta != null && BilansZamkniecia != Karta.BDO_StanMagazynowy)
                Uwagi.Add("Bilans zamknięcia (" + BilansZamkniecia + " Mg) różni się od stanu magazynowego (" + Karta.BDO_StanMagazynowy + " Mg).");
            DevExpress.XtraEditors.XtraMessageBox.Show(Uwagi.Count == 0 ? "Nie stwierdzono nieprawidłowości." : string.Join("\r\n", Uwagi), "Weryfikacja KEO " + NumerID);
        }
    }
}
