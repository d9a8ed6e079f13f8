namespace Allemex.Odpady
{
    /// <summary>
    /// The names of a pick-up order's status codes, the same as the default statuses
    /// (ZlecenieOdbioru_Status.UtworzDomyslne): 1 open, 2 closed, 3 picked up, 4 cancelled.
    /// </summary>
    public static class EnumHelper
    {
        public static string GetStrValue(int Status)
        {
            switch (Status)
            {
                case 1: return "Otwarte";
                case 2: return "Zamknięte";
                case 3: return "Odebrane";
                case 4: return "Anulowane";
                default: return "";
            }
        }
    }
}
