namespace Allemex.Odpady
{
    /// <summary>
    /// The status codes of a supplier's pick-up order (ZlecenieOdDostawcy.Status): 0 new (planned),
    /// 1 packed, 2 taken into the warehouse (finished).
    /// </summary>
    public static class StatusyZamowien
    {
        public const int Zaplanowane = 0;
        public const int Opakowane = 1;
        public const int Zakonczone = 2;
    }
}
