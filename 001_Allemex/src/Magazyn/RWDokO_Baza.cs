namespace Allemex.Handel.Epoka
{
    /// <summary>
    /// A waste document (RW or PZ) being made in the trade program Epoka: its kind and, once Epoka
    /// has saved it, its record number there (RWDokORecNum, 0 until then).
    /// </summary>
    public class RWDokO_Baza
    {
        public RWDokO_Baza(string Rodzaj) { this.Rodzaj = Rodzaj; }

        public string Rodzaj { get; }
        public int RWDokORecNum { get; set; }
    }
}
