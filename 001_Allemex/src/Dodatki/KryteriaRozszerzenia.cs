using DevExpress.Data.Filtering;

namespace Allemex.Dodatki
{
    /// <summary>Helpers of filter criteria that the lists share.</summary>
    public static class KryteriaRozszerzenia
    {
        /// <summary>The criteria as text, or "" for a null one.</summary>
        public static string ToNSafeString(this CriteriaOperator Kryterium)
        {
            return ReferenceEquals(Kryterium, null) ? string.Empty : Kryterium.ToString();
        }
    }
}
