namespace Allemex.Dodatki.BDO
{
    /// <summary>
    /// Settings of sending the waste report to the register.
    /// </summary>
    public static class BDO_Exe
    {
        /// <summary>
        /// The values of a row's Zatwierdzony flag that make it go out with the next send: only
        /// rows approved for sending.
        /// </summary>
        public static readonly bool[] Statusy_Wysylany = { true };
    }
}
