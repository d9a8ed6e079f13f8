using System;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Oplaty
{
    /// <summary>
    /// One row of a per-municipality table: a municipality name paired with its fee.
    /// </summary>
    public class Tabela_A_Gmina
    {
        public string Gmina { get; set; }
        /// <summary>
        /// The fee is decimal so money amounts keep exact fractional values.
        /// </summary>
        public decimal Oplata { get; set; }

        public Tabela_A_Gmina() { }
        public Tabela_A_Gmina(string Nazwa) { this.Gmina = Nazwa; }
        /// <summary>
        /// The row's name is its municipality; its value is its fee.
        /// </summary>
        public string Nazwa { get { return Gmina; } set { Gmina = value; } }
        public decimal Wartosc { get { return Oplata; } set { Oplata = value; } }
        public decimal Ilosc { get; set; }

        /// <summary>
        /// Rows of the substance rate table: Typ picks the table, IdSubstancji the substance, Pole3
        /// the fuel name, Pole6 = 1 marks a row left out, Pole2 + (year - 2021) the unit rate,
        /// Pole14 the coefficient and Pole17 + (year - 2021) the yearly result.
        /// </summary>
        public static List<Tabela_A_Gmina> Wiersze = new List<Tabela_A_Gmina>();
        public static IEnumerable<Tabela_A_Gmina> Where(Func<Tabela_A_Gmina, bool> Warunek) { return Wiersze.Where(Warunek); }
        public int Typ { get; set; }
        public int IdSubstancji { get; set; }
        public string Pole3 { get; set; }
        public decimal Pole6 { get; set; }
        public decimal Pole2 { get; set; }
        public decimal Pole4 { get; set; }
        public decimal Pole5 { get; set; }
        public decimal Pole7 { get; set; }
        public decimal Pole8 { get; set; }
        public decimal Pole14 { get; set; }
        public decimal Pole17 { get; set; }
        public decimal Pole18 { get; set; }
        public decimal Pole19 { get; set; }
        public decimal Pole20 { get; set; }
        public decimal Pole21 { get; set; }
        public decimal Pole22 { get; set; }
        public decimal Pole23 { get; set; }
        public decimal Pole24 { get; set; }
    }
}
