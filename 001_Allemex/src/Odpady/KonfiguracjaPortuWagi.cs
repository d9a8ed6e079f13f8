using System.IO.Ports;

namespace Allemex.Odpady
{
    /// <summary>
    /// The serial settings the scale port is opened with (Waga._Konfiguracja): speed, parity, data
    /// bits and stop bits; they must match the scale's. Defaults 9600 8N1.
    /// </summary>
    public class KonfiguracjaPortuWagi
    {
        public int PredkoscBPS { get; set; } = 9600;
        public Parity Parzystosc { get; set; } = Parity.None;
        public int Bitowosc { get; set; } = 8;
        public StopBits StopBity { get; set; } = StopBits.One;
    }
}
