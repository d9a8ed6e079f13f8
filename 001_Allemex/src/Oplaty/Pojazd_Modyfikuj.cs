namespace Allemex.Oplaty
{
    /// <summary>
    /// The vehicle window as the vehicle list opens it for a new or a picked vehicle: the vehicle
    /// window editing Dane.
    /// </summary>
    public class Pojazd_Modyfikuj : Pojazd_Okno
    {
        public Pojazd Dane
        {
            get { return Dokument; }
            set { Dokument = value; }
        }
    }
}
