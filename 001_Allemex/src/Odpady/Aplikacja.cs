namespace Allemex.Odpady
{
    /// <summary>
    /// Settings of the program the waste records follow.
    /// </summary>
    public static class Aplikacja
    {
        /// <summary>
        /// Weekly mode of the records (off unless set): the cards then count received and produced
        /// waste as taken in, and unprocessed waste at 80 percent of its mass.
        /// </summary>
        public static bool OK_Cotygodniowe { get; set; }
    }
}
