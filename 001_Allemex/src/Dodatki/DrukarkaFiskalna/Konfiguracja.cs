namespace Allemex.Dodatki.DrukarkaFiskalna
{
    /// <summary>
    /// The fiscal printer's settings (model, port, transmission speed), loaded from the program's
    /// cash-register settings in KonfiguracjaUstawien.
    /// </summary>
    public class Konfiguracja
    {
        public string drukarka_fiskalna_model;
        public string drukarka_fiskalna_port;
        public int drukarka_fiskalna_baudrate;

        /// <summary>
        /// Copies the settings; false when no printer model is set.
        /// </summary>
        public bool Load()
        {
            drukarka_fiskalna_model = KonfiguracjaUstawien.KasaFiskalna_Skrot;
            drukarka_fiskalna_port = KonfiguracjaUstawien.KasaFiskalna_PortCOM;
            drukarka_fiskalna_baudrate = KonfiguracjaUstawien.KasaFiskalna_SzybkoscTransmisji;
            return !string.IsNullOrEmpty(drukarka_fiskalna_model);
        }
    }
}
