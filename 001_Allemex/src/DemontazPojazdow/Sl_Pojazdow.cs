/*
 * Field-name constants for the vehicle catalogue. List columns and criteria can use these instead
 * of literal strings, so a field name is written in one place.
 */
namespace Allemex.DemontazPojazdow
{
    /// <summary>The field names of the vehicle catalogue (Pojazd), as its list columns are named.</summary>
    public static class Sl_Pojazdow
    {
        /// <summary>
        /// The only value in lower case. Keep it exactly as written, since it is the field name
        /// itself.
        /// </summary>
        public const string Pole_Id = "id";
        public const string Pole_Nazwa = "Nazwa";
        public const string Pole_Marka = "Marka";
        public const string Pole_Model = "Model";
        public const string Pole_Kategoria = "Kategoria";
        public const string Pole_RokProdukcji = "RokProdukcji";
        public const string Pole_Usuniete = "Usuniete";
        public const string Pole_Zmodyfikowano = "Zmodyfikowano";
        public const string Pole_PochodzenieDanych = "PochodzenieDanych";
        public const string Pole_IdDoWymiany = "IdDoWymiany";
        public const string Pole_NazwaKrotka = "NazwaKrotka";
        public const string Pole_MarkaKrotka = "MarkaKrotka";
        public const string Pole_ModelKrotki = "ModelKrotki";
        public const string Pole_Moc = "Moc";
        public const string Pole_Przebieg = "Przebieg";
        public const string Pole_RodzajPaliwa = "RodzajPaliwa";
        public const string Pole_RodzajSkrzyniBiegow = "RodzajSkrzyniBiegow";
        public const string Pole_Pojemnosc = "Pojemnosc";
        public const string Pole_LiczbaDrzwi = "LiczbaDrzwi";
        /// <summary>
        /// Each value equals its constant's name after the Pole_ prefix, except Pole_Id. Keep that
        /// pairing when adding a field.
        /// </summary>
        public const string Pole_IdModeluPojazdu = "IdModeluPojazdu";
        public const string Pole_MocSprzegu = "MocSprzegu";
        public const string Pole_Obroty = "Obroty";
    }
}
