using System.ComponentModel;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Rodzaj transakcji wykorzystywany w przypadku poszczególnych rodzajów transakcji realizowanych przez magazyn VAT.
    /// </summary>
    public enum RodzajTransakcji_Sprzedaz
    {
        /// <summary>
    	/// Krajowa.
    	/// </summary>
		[Description("Krajowa")]
        Krajowa = 0,
        /// <summary>
    	/// Dostawa wewnątrz unijna.
    	/// </summary>
		[Description("Dostawa wewnątrzunijna")]
        DostawaWewnatrzUnijna = 1,
        /// <summary>
    	/// Dostawa wewnątrz unijna trójstronna.
    	/// </summary>
		[Description("Dostawa wewnątrzunijna trójstronna")]
        DostawaWewnatrzunijnaTrojstronna = 2,
        /// <summary>
    	/// Eksport.
    	/// </summary>
		[Description("Eksport")]
        Eksport = 3,
        /// <summary>
        /// Eksport do zwrotu VAT.
        /// </summary>
        [Description("Eksport - zwrot VAT")]
        EksportZwrotVAT = 4,
        /// <summary>
        /// Krajowa, gdzie podatnikiem jest nabywca.
        /// </summary>
        [Description("Krajowa - podatnikiem jest nabywca")]
        KrajowaPodatnikiemJestNabywca = 5,
        /// <summary>
        /// Dostawa poza terytorium kraju.
        /// </summary>
        [Description("Dostawa poza terytorium kraju")]
        DostawaPozaTerytoriumKraju = 6,
        /// <summary>
        /// Poza terytorium kraju ze stawką Niepodlegająca i zwolnioną.
        /// </summary>
        [Description("Poza terytorium kraju (stawka NP)")]
        PozaTerytoriumKrajuStawkaNP = 7,
        /// <summary>
        /// Wewnątrzunijny - podatnikiem jest nabywca.
        /// </summary>
        [Description("Wewnątrzunijny - podatnikiem jest nabywca")]
        WewnatrzunijnyPodatnikiemJestNabywca = 8,
        /// <summary>
        /// Pozaunijny - podatnikiem jest nabywca.
        /// </summary>
        [Description("Pozaunijny - podatnikiem jest nabywca")]
        PozaunijnyPodatnikiemJestNabywca = 9,
    }
}
