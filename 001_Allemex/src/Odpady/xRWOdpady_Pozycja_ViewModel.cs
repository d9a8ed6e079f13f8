using System;

namespace Allemex.Odpady
{
    /// <summary>
    /// ViewModel do prezentacji i edycji pozycji RW-Odpady
    /// </summary>
    public class xRWOdpady_Pozycja_ViewModel
    {
        /// <summary>
        /// Identyfikator pozycji
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Data wystawienia
        /// </summary>
        public DateTime DataWystawienia { get; set; }

        /// <summary>
        /// Nazwa towaru
        /// </summary>
        public string NazwaTowaru { get; set; }

        /// <summary>
        /// Kod odpadu
        /// </summary>
        public string KodOdpadu { get; set; }

        /// <summary>
        /// Rodzaj odpadu
        /// </summary>
        public string RodzajOdpadu { get; set; }

        /// <summary>
        /// Źródłowa cena netto
        /// </summary>
        public decimal ZrodlowaCenaNetto { get; set; }

        /// <summary>
        /// Cena netto
        /// </summary>
        public decimal CenaNetto { get; set; }

        /// <summary>
        /// Ilość towaru
        /// </summary>
        public decimal IloscTowaru { get; set; }

        /// <summary>
        /// Jednostka miary
        /// </summary>
        public string Jednostka { get; set; }

        /// <summary>
        /// Wartość netto
        /// </summary>
        public decimal WartoscNetto { get; set; }

        /// <summary>
        /// Koszt magazynowy
        /// </summary>
        public decimal KosztMagazynowy { get; set; }

        /// <summary>
        /// Opis pozycji
        /// </summary>
        public string OpisPozycji { get; set; }

        /// <summary>
        /// Flaga nowej pozycji
        /// </summary>
        public bool Nowa { get; set; } = true;

        /// <summary>
        /// Flaga
        /// </summary>
        public bool Flaga { get; set; } = true;
    }
}
