namespace Allemex.Raporty.NFZ.NSprzetWED
{
    /// <summary>
    /// The make of a vehicle as the vehicle record stores it (a JSON object in its MarkaWED
    /// column); the reports keep the make's name.
    /// </summary>
    public class MarkaWED
    {
        public string MarkaAuta { get; set; }
    }
}
