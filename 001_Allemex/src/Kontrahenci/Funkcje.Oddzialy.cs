using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Kontrahenci.Funkcje
{
    /// <summary>What the branch list does with a branch's data.</summary>
    public static class Funkcje_Oddzialu
    {
        /// <summary>Fields of a branch that are not its data: its key, identity and template mark.</summary>
        static readonly string[] PolaWlasne = { "Id", "UUID", "UUID_Oddzialu", "Wzorzec", "Domyslny" };

        /// <summary>Fills a new branch with the data of the template branch (not its identity).</summary>
        public static void Dodaj_DaneZOddzialu_ZWzorca(DefinicjaOddzialu Wzorzec, DefinicjaOddzialu Nowy, string BazaDanych)
        {
            Modyfikacja_Wpis(Nowy, Wzorzec);
        }

        /// <summary>Writes the stored data of one branch (address, numbers, BDO data, kinds of activity) into another.</summary>
        public static void Modyfikacja_Wpis(DefinicjaOddzialu Cel, DefinicjaOddzialu Zrodlo)
        {
            if (ReferenceEquals(Cel, Zrodlo)) return;
            foreach (var pole in typeof(DefinicjaOddzialu).GetProperties())
            {
                if (!pole.CanRead || !pole.CanWrite || PolaWlasne.Contains(pole.Name)) continue;
                if (pole.IsDefined(typeof(NonPersistentAttribute), true) || pole.GetIndexParameters().Length > 0) continue;
                pole.SetValue(Cel, pole.GetValue(Zrodlo));
            }
        }
    }

    /// <summary>The PKD codes of a branch.</summary>
    public static class Funkcje_PKD_Oddzialu
    {
        /// <summary>
        /// The branch's PKD codes from the GUS register by its NIP. The register can't be reached
        /// from here, so the call fails as an unreachable service does.
        /// </summary>
        public static List<Allemex.Dodatki.GUS.Podmiot_PKD_Element> Dodaj_KodPKD_PobierzZBazyGUS(Session Sesja, DefinicjaOddzialu Oddzial, string BazaKodowPocztowych, string KluczGUS, string NIP, bool Zapisz)
        {
            throw new HttpRequestException("Usługa rejestru GUS jest niedostępna.");
        }
    }
}

namespace Allemex.Kontrahenci.Funkcje.Slowniki
{
    /// <summary>The BDO dictionaries the branch list uses.</summary>
    public static class Slownik_BDO
    {
        /// <summary>
        /// Refreshes the PKD dictionary from the BDO register. The register can't be reached from
        /// here: the dictionary stored in the base stays as it is.
        /// </summary>
        public static void BDO_SlownikPKD_Pobierz()
        {
        }
    }
}

namespace Allemex.Model
{
    /// <summary>Reading and writing entries of the program's dictionaries (the branches).</summary>
    public static class Funkcje
    {
        /// <summary>Prepares a branch for storing: one without an identity gets a new UUID.</summary>
        public static void PrzygotujDane_Wpis(Kontrahenci.DefinicjaOddzialu Wpis)
        {
            if (string.IsNullOrWhiteSpace(Wpis.UUID))
                Wpis.UUID = Guid.NewGuid().ToString();
        }

        /// <summary>Writes the edited data into the stored branch and stores it.</summary>
        public static void Modyfikacja_Wpis(Kontrahenci.DefinicjaOddzialu Wpis, Kontrahenci.DefinicjaOddzialu Zmieniony)
        {
            Kontrahenci.Funkcje.Funkcje_Oddzialu.Modyfikacja_Wpis(Wpis, Zmieniony);
            Wpis.Zapisz();
        }

        /// <summary>The branch of this UUID in the database of the given connection string (null when there is none).</summary>
        public static Kontrahenci.DefinicjaOddzialu PobranieUUID(Session Sesja, string UUID, string BazaDanych)
        {
            Session baza = new Session(XpoDefault.GetDataLayer(BazaDanych, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema));
            return baza.FindObject<Kontrahenci.DefinicjaOddzialu>(new BinaryOperator("UUID_Oddzialu", UUID));
        }

        public static class SlownikiGlowne
        {
            /// <summary>True when the BDO PKD dictionary is in the program's base.</summary>
            public static bool Wewn_BDO_SlownikPKD()
            {
                return new XPQuery<Allemex.Dodatki.BDO.Model.BDO_Slownik_PKD>(XpoDefault.Session).Any();
            }
        }
    }
}
