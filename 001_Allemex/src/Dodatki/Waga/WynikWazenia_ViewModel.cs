using System;

namespace Allemex.Dodatki.Waga
{
    /// <summary>
    /// Dane widoku wynikow wazenia
    /// </summary>
    public class WynikWazenia_ViewModel
    {
        /// <summary>
        /// Inicjalizuje new instance of the <see cref="WynikWazenia_ViewModel" /> class.
        /// </summary>
        public WynikWazenia_ViewModel()
        {
        }

        /// <summary>
        /// Null unless an error text is set; nothing here links it to Masa.
        /// </summary>
        private string blad = default(string);
        /// <summary>
        /// Gets the blad.
        /// </summary>
        /// <value>The blad.</value>
        public string Blad { get { return blad; } set { blad = value; } }

        /// <summary>
        /// Defaults to 0, so an unset mass looks the same as a real zero reading. No unit is stored
        /// with it.
        /// </summary>
        private decimal masa = default(decimal);
        /// <summary>
        /// Gets or sets the masa.
        /// </summary>
        /// <value>The masa.</value>
        public decimal Masa { get { return masa; } set { masa = value; } }

        /// <summary>
        /// Defaults to 0 until it is assigned.
        /// </summary>
        private int numer = default(int);
        /// <summary>
        /// Gets or sets the numer.
        /// </summary>
        /// <value>The numer.</value>
        public int Numer { get { return numer; } set { numer = value; } }

        /// <summary>
        /// Defaults to DateTime.MinValue when no weighing time has been set.
        /// </summary>
        private DateTime dataWazenia = default(DateTime);
        /// <summary>
        /// Gets or sets the data wazenia.
        /// </summary>
        /// <value>The data wazenia.</value>
        public DateTime DataWazenia { get { return dataWazenia; } set { dataWazenia = value; } }
    }
}
