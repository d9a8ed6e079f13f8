using DevExpress.Xpo;

namespace Allemex.Kontrahenci
{
    /// <summary>
    /// The program's global settings the branch windows read, and the transfer of a branch into
    /// another branch's database.
    /// </summary>
    public static class KROK_glownyProgram
    {
        public static KonfiguracjaGlobalna GlobalnaKonfiguracja { get; } = new KonfiguracjaGlobalna();

        public static class Transfer_Oddzialy
        {
            /// <summary>Copies the branch, with its identity (UUID), into the database named by the connection string.</summary>
            public static void Oddzialy(Session Sesja, DefinicjaOddzialu Oddzial, string BazaDocelowa)
            {
                using (UnitOfWork uow = new UnitOfWork(XpoDefault.GetDataLayer(BazaDocelowa, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema)))
                {
                    DefinicjaOddzialu kopia = new DefinicjaOddzialu(uow);
                    Funkcje.Funkcje_Oddzialu.Modyfikacja_Wpis(kopia, Oddzial);
                    kopia.UUID = Oddzial.UUID;
                    kopia.Wzorzec = Oddzial.Wzorzec;
                    kopia.Zapisz();
                }
            }
        }
    }

    /// <summary>Settings of the whole program; off and empty until the start-up or the user sets them.</summary>
    public class KonfiguracjaGlobalna
    {
        public UstawieniaBDO_API BDO_API { get; } = new UstawieniaBDO_API();

        /// <summary>The connection string of the program's database.</summary>
        public string BazaDanych_StringPolaczenia
        {
            get { return XpoDefault.ConnectionString; }
        }

        /// <summary>Branches multiplied by SQL into their own databases.</summary>
        public bool Oddzialy_Multiplikacja_Sql { get; set; }

        /// <summary>Branches multiplied into a separate file each.</summary>
        public bool Oddzialy_Multiplikacja_Oddzielny_Plik { get; set; }

        /// <summary>Where the postal codes base lies, for the GUS lookups of the branches.</summary>
        public string Oddzialy_KodPocztowy_Baza_Lokalizacja { get; set; }

        /// <summary>The user's key to the GUS register.</summary>
        public string Oddzialy_KodPocztowy_GUS_Klucz { get; set; }
    }

    /// <summary>Locks of the branch list set for work with BDO.</summary>
    public class UstawieniaBDO_API
    {
        /// <summary>A branch with a valid BDO token or a registry number can't be changed.</summary>
        public bool ZabezpieczenieZmienianiaAdresu { get; set; }

        /// <summary>Branches can be neither added nor deleted.</summary>
        public bool ZabezpieczenieDodawaniaOddzialu { get; set; }
    }
}
