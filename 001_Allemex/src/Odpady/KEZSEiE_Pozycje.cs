using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// The card's date, source and series as its balances and its series read them.
    /// </summary>
    public partial class KEZSEiE
    {
        /// <summary>The card's date: the day it was issued.</summary>
        [NonPersistent]
        public DateTime Data => DataWystawienia;

        int fZrodloPochodzenia;
        /// <summary>Id of the waste source (ZrodloPochodzeniaOdpadu) the card's equipment comes from.</summary>
        [Persistent("zrodlo_pochodzenia")]
        public int ZrodloPochodzenia { get => fZrodloPochodzenia; set => SetPropertyValue(nameof(ZrodloPochodzenia), ref fZrodloPochodzenia, value); }

        /// <summary>Id of the card's numbering series, 0 without one.</summary>
        [NonPersistent]
        public int SeriaDokumentu => Seria?.Id ?? 0;
    }

    /// <summary>
    /// An intake row of the card: the day, the waste code and KPO number, and the masses of
    /// equipment held, equipment passed on and waste passed on that day.
    /// </summary>
    public partial class KEZSEiE_Przyjecia
    {
        public bool Bilans { get; set; }
        public DateTime Data { get; set; }
        public string KodOdpadu { get; set; }
        public string NumerKPO { get; set; }
        public decimal ObecnySprzet { get; set; }
        public decimal PrzekazanySprzet { get; set; }
        public decimal PrzekazanyOdpad { get; set; }

        /// <summary>
        /// The printed row of one transfer card (KPO) of the card's group: its number, date and
        /// mass (kg) as the transfer columns, its month as the row's month.
        /// </summary>
        public static KEZSEiE_Przyjecia Utworz(KEZSEiE karta, Model.KPOK kpo)
        {
            KEZSEiE_Przyjecia x = new KEZSEiE_Przyjecia
            {
                Data = kpo.DataPrzejecia,
                DataPozycji = kpo.DataPrzejecia,
                NazwaMiesiaca = System.Globalization.CultureInfo.GetCultureInfo("pl-PL").DateTimeFormat.GetMonthName(kpo.DataPrzejecia.Month),
                KodOdpadu = karta.KodOdpadu,
                NumerKPO = kpo.BDO_Numer,
                Przekazanie_NumerKPO = kpo.BDO_Numer,
                Przekazanie_Masa = kpo.MasaOdpadow
            };
            x.Przekazanie_Masa_Mg_Format = x.Przekazanie_Masa_Mg.ToString("0.000");
            return x;
        }
    }

    /// <summary>
    /// A waste row of the card for one day and code (and, for processing, one process): what was
    /// produced, received, passed on and processed that day, with the KPO and register numbers.
    /// </summary>
    public class KEZSEiE_Odpady
    {
        public bool Bilans { get; set; }
        public DateTime Data { get; set; }
        public string KodOdpadu { get; set; }
        public string Proces { get; set; }
        public string ProcesNumerKPO { get; set; }
        public string BDO_Numer { get; set; }

        /// <summary>The intake card the printed row stands for (its KPO number is matched).</summary>
        public KEZSEiE_Przyjecia Przyjecie { get; set; }

        public decimal Masa { get; set; }
        public decimal Ilosc { get; set; }
        public decimal IloscWygenerowano { get; set; }
        public decimal IloscPrzetworzona { get; set; }
        public decimal IloscPrzyjete { get; set; }
        public decimal Koniec { get; set; }
        public decimal Przyjeto { get; set; }
        public decimal PrzetworzenoW { get; set; }
        public decimal PrzetworzenoWProcent { get; set; }

        /// <summary>Passed on for recovery elsewhere (G) and for processing (P), with the KPO numbers and the receiver.</summary>
        public decimal PrzekazanoWG { get; set; }
        public string PrzekazanoWGKPO { get; set; }
        public decimal PrzekazanoWP { get; set; }
        public string PrzekazanoWPKPO { get; set; }
        public string PrzekazanoWPSkup { get; set; }

        /// <summary>Received from another holder, for transfer and for processing.</summary>
        public decimal PrzyjetoOdInnego { get; set; }
        public decimal PrzyjetoOdInnego_Ilosc { get; set; }
        public string PrzyjetoOdInnego_NumerKPO { get; set; }

        /// <summary>
        /// The printed row of one received card (KPO): its date, the card's waste code, its mass
        /// and number; the intake row it stands for is matched by that number.
        /// </summary>
        public static KEZSEiE_Odpady Utworz(KEZSEiE karta, Model.KPOK kpo)
        {
            return new KEZSEiE_Odpady
            {
                Data = kpo.DataPrzejecia,
                KodOdpadu = karta.KodOdpadu,
                Masa = kpo.MasaOdpadow,
                BDO_Numer = kpo.BDO_Numer,
                Przyjecie = KEZSEiE_Przyjecia.Utworz(karta, kpo)
            };
        }
    }

    /// <summary>
    /// One equipment group and kind of the card with its received, produced and processed waste.
    /// </summary>
    public class KEZSEiE_Sprzet
    {
        public string NumerGrupy { get; set; }
        public string NumerRodzaju { get; set; }
        public List<KEZSEiE_XXX> OdpadyPrzyjete { get; set; } = new List<KEZSEiE_XXX>();
        public List<KEZSEiE_XXX> OdpadyWytworzone { get; set; } = new List<KEZSEiE_XXX>();
        public List<KEZSEiE_XXX> OdpadyPrzetworzone { get; set; } = new List<KEZSEiE_XXX>();
    }

    /// <summary>
    /// One waste code of an equipment row: its opening quantity (Ilosc), mass, processed amount
    /// and process, and the dated entries (Wartosci) that move it.
    /// </summary>
    public class KEZSEiE_XXX
    {
        public string KodOdpadu { get; set; }
        public decimal Ilosc { get; set; }
        public decimal Masa { get; set; }
        public decimal Przetworzono { get; set; }
        public string Proces { get; set; }
        public bool Odpad_Przetworzony { get; set; }
        public List<KEZSEiE_Wartosci> Wartosci { get; set; } = new List<KEZSEiE_Wartosci>();
    }

    /// <summary>
    /// A dated entry of a waste code: it adds, takes away or sets (Akcja) a mass (Masa_x); normal
    /// entries count up to their date, data corrections always. Transfers and processing
    /// (MetodaParametr) carry the KPO, the process, its receiver and its loss percentage.
    /// </summary>
    public class KEZSEiE_Wartosci
    {
        public enum TypWartosciEnum { Normalna, Korekta_Poprawa_danych }
        public enum AkcjaWartosciEnum { Dodaj, Odejmij, Korekta }
        public enum MetodaParametrEnum { Brak, Przekazania, Przetwarzania }

        public TypWartosciEnum Typ { get; set; }
        public AkcjaWartosciEnum Akcja { get; set; }
        public MetodaParametrEnum MetodaParametr { get; set; }
        public DateTime Data { get; set; }
        public decimal Masa_x { get; set; }

        /// <summary>Loss in percent: an output of 80 with 20 stands for 100 taken from stock.</summary>
        public decimal Straty { get; set; }
        public bool OdpadPrzetworzony { get; set; }

        /// <summary>The attachment (equipment list) the entry came with, null without one.</summary>
        public string ObecnyZalacznik { get; set; }
        public string NumerKPO { get; set; }
        public string BDO_Numer { get; set; }
        public string Proces { get; set; }
        public string ProcesNumerKPO { get; set; }
        public string ProcesNazwaPodmiotu { get; set; }
        public decimal ProcesMasa_x { get; set; }
    }

    /// <summary>
    /// A line the user adds to the card by hand.
    /// </summary>
    [Persistent("dokumenty_keoagd_pozycje_uzytkownika")]
    public class KEZSEiE_PozycjaUzytkownika : XPLiteObject
    {
        public KEZSEiE_PozycjaUzytkownika() { }
        public KEZSEiE_PozycjaUzytkownika(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        KEZSEiE fKEZSEiE;
        [Association("KEZSEiE-KEOZSEiE_PozycjaUzytkownika")]
        public KEZSEiE KEZSEiE { get => fKEZSEiE; set => SetPropertyValue(nameof(KEZSEiE), ref fKEZSEiE, value); }
    }

    public partial class KEZSEiE_SeriaDokumentow
    {
        /// <summary>
        /// Choosing the series of a new card: the default one of its kind, or else the first.
        /// </summary>
        public static class FunkcjeOgolne
        {
            public enum RodzajSeriiDokumentow { KEZSEiE }

            /// <summary>The series a new card takes by itself: the default one, null without one.</summary>
            public static KEZSEiE_SeriaDokumentow AutoUaktywnij(Session sesja, RodzajSeriiDokumentow rodzaj, DateTime data)
            {
                return PobierzDomyslna(sesja);
            }

            /// <summary>The series for a card of this date: the default one, else the one with the lowest Id.</summary>
            public static KEZSEiE_SeriaDokumentow ZnajdzSerie(Session sesja, RodzajSeriiDokumentow rodzaj, DateTime data)
            {
                return PobierzDomyslna(sesja) ?? GenerujListe(sesja).OrderBy(p => p.Id).FirstOrDefault();
            }
        }
    }
}
