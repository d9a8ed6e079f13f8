using System.Globalization;

namespace GcmSharp
{
    /// <summary>
    /// A percentage (12.5 means 12.5%), as PercentJsonConverter reads it from a JSON fraction.
    /// </summary>
    public struct Percent
    {
        public decimal Value { get; }

        public Percent(decimal value) { Value = value; }

        public static explicit operator Percent(decimal value) => new Percent(value);
        public static implicit operator decimal(Percent p) => p.Value;

        public override string ToString() => Value.ToString(CultureInfo.InvariantCulture) + "%";
    }
}
