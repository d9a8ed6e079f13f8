using System;

namespace Allemex.Dodatki.Comunication.NBP
{
    /// <summary>
    /// One rate of a currency from a table of the national bank: the table's number, the currency,
    /// the day and its mid, buy and sell rates (B and C: the rates of tables B and C where known).
    /// </summary>
    public class Waluta_TabelaKursow_Pozycja_ViewModel
    {
        public string Tabela { get; set; }
        public string Kod { get; set; }
        public string Nazwa { get; set; }
        public DateTime Data { get; set; }
        public decimal Sredni { get; set; }
        public decimal Kupno { get; set; }
        public decimal Sprzedaz { get; set; }
        public decimal B { get; set; }
        public decimal C { get; set; }
    }
}
