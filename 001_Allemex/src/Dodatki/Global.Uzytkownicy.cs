using System;

namespace Allemex
{
    public static partial class Global
    {
        /// <summary>
        /// The users working at this workstation, as the dictionaries record them with a change:
        /// the logged-in program user, else the system login.
        /// </summary>
        public static string UzytkownicyRobocze => Allemex.Dodatki.Uzytkownik.Zalogowany?.Nazwa ?? Environment.UserName;
    }
}
