using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Sessions of the program's database for the dictionaries and the start/close history.
    /// </summary>
    public static class DostepDoDanych
    {
        /// <summary>
        /// A new session on the program's data layer (the connection the start-up made).
        /// </summary>
        public static Session GenerujSesje() => new Session(XpoDefault.DataLayer);
    }
}
