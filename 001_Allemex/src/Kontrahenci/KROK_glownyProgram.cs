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

            /// <summary>A vehicle of the vehicle dictionary copied into another branch's database.</summary>
            public static class Samochody
            {
                /// <summary>Copies the vehicle (found there by its UUID, or added) with its operating records.</summary>
                public static void Eksploatacja(Session Sesja, Slownik_Samochod Samochod, string BazaDocelowa)
                {
                    WBazie(BazaDocelowa, Samochod, (uow, kopia) =>
                    {
                        foreach (Slownik_Samochod_Eksploatacja wpis in Samochod.Eksploatacja)
                            kopia.Eksploatacja.Add(new Slownik_Samochod_Eksploatacja(uow));
                    });
                }

                /// <summary>Copies the vehicle (found there by its UUID, or added) with the containers it takes.</summary>
                public static void Kontenery(Session Sesja, Slownik_Samochod Samochod, string BazaDocelowa)
                {
                    WBazie(BazaDocelowa, Samochod, (uow, kopia) =>
                    {
                        foreach (Slownik_Samochod_Kontener kontener in Samochod.ZabieraneKontenery)
                            kopia.ZabieraneKontenery.Add(new Slownik_Samochod_Kontener(uow));
                    });
                }

                /// <summary>The vehicle's copy in the other database, changed by Dodaj and committed.</summary>
                static void WBazie(string BazaDocelowa, Slownik_Samochod Samochod, System.Action<UnitOfWork, Slownik_Samochod> Dodaj)
                {
                    using (UnitOfWork uow = new UnitOfWork(XpoDefault.GetDataLayer(BazaDocelowa, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema)))
                    {
                        Dodaj(uow, WBazie(uow, Samochod));
                        uow.CommitChanges();
                    }
                }

                static Slownik_Samochod WBazie(UnitOfWork uow, Slownik_Samochod Samochod)
                {
                    Slownik_Samochod kopia = uow.FindObject<Slownik_Samochod>(new DevExpress.Data.Filtering.BinaryOperator("UUID", Samochod.UUID));
                    if (kopia != null) return kopia;
                    return new Slownik_Samochod(uow)
                    {
                        UUID = Samochod.UUID, Numer = Samochod.Numer, Nazwa = Samochod.Nazwa, Spalanie = Samochod.Spalanie,
                        Amortyzacja = Samochod.Amortyzacja, StawkaGodzinowa = Samochod.StawkaGodzinowa, Sposob_Rozladunku = Samochod.Sposob_Rozladunku,
                        Wlasny = Samochod.Wlasny, StawkaPrzewozowa = Samochod.StawkaPrzewozowa
                    };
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

        /// <summary>The code of the default branch (SlownikOddzial.Kod).</summary>
        public string Domyslny_OddzialKod { get; set; }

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
