using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Values shared by the dictionaries for the whole run of the program.
    /// </summary>
    public static class StaleZmienne
    {
        /// <summary>
        /// The working session the dictionaries bind their new objects to (Global.Sesja).
        /// </summary>
        public static Session SesjaRoboczaXPO => Global.Sesja;
    }
}
