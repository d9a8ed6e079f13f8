using DevExpress.Xpo;

namespace Allemex
{
    /// <summary>
    /// What the transport and pick-up orders reach as Program.X: the program's shared session.
    /// </summary>
    public static partial class Program
    {
        /// <summary>The program's shared session (the default one the start-up connected).</summary>
        public static Session ProgramBazaDanych => XpoDefault.Session;
    }
}
