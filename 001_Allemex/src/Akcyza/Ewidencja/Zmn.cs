namespace Allemex.Json
{
    /// <summary>One element of the notes (a JSON array) the excise register reads with a document: its value.</summary>
    public class Zmn
    {
        public string warz { get; set; }
    }
}
