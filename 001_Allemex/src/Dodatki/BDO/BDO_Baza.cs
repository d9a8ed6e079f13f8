using System;
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>
    /// The settings the register (BDO) reports read: whether the register's test account is used
    /// (then nothing is sent), and the register login and password of the logged-in user.
    /// </summary>
    public class Dodatki_Ustawienia
    {
        public static Dodatki_Ustawienia Instance { get; } = new Dodatki_Ustawienia();

        public bool BDO_TrybTestowy => Moduly.BDO_KontoTestowe;
        public string BDO_Login => Uzytkownik.Zalogowany?.BDO_NazwaUzytkownika;
        public string BDO_Haslo => Uzytkownik.Zalogowany?.BDO_Haslo;
    }
}

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// A unit of work on the register data (the waste reports and their dictionaries).
    /// </summary>
    public class BDO_Baza : UnitOfWork
    {
        public BDO_Baza(IDataLayer warstwa) : base(warstwa) { }

        internal BDO_Slowniki_GUS SlownikGUS { get; } = new BDO_Slowniki_GUS();
    }

    /// <summary>
    /// The statistics office (GUS) code dictionary of a register database: the code a line of a
    /// municipal report takes when it has no waste code of its own. The code is set by whoever
    /// loads the dictionary; until then a report line without a code cannot be sent.
    /// </summary>
    public class BDO_Slowniki_GUS
    {
        static readonly BDO_Slowniki_GUS wspolny = new BDO_Slowniki_GUS();

        /// <summary>
        /// The dictionary of the given database; a report outside a register unit of work uses
        /// one shared dictionary.
        /// </summary>
        public static BDO_Slowniki_GUS GetInstance(BDO_Baza Baza)
        {
            return Baza?.SlownikGUS ?? wspolny;
        }

        public string KodDomyslny { get; set; }

        public string GetInfo()
        {
            if (string.IsNullOrEmpty(KodDomyslny))
                throw new InvalidOperationException("Nie wczytano słownika GUS: pozycja bez kodu odpadu nie może zostać wysłana.");
            return KodDomyslny;
        }
    }
}
