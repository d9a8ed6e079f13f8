namespace Allemex.Odpady
{
    /// <summary>Data of the waste part the transfer protocol window asks for.</summary>
    public static class Mod_Odpady
    {
        /// <summary>The branch the signed-in user works for.</summary>
        public static Allemex.Kontrahenci.DefinicjaOddzialu PobierzOddzial()
        {
            return Allemex.Dodatki.Moduly.MojFirmaUzytkownika();
        }
    }
}
