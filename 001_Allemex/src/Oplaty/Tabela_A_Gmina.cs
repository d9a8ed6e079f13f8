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
    }
}
