using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

// Stands in for the record layer Raport_UKS_Pozycje reads (found nowhere in the project): the
// programme flag, the option reader, the registry's points and accepted waste codes, the vehicle
// path, the entry module, and the vehicles with their yards and clients.
namespace Allemex
{
    /// <summary>Whether the flood programme (option RZUT_ustawa = "powodziowa") is in force.</summary>
    public static class Pellera
    {
        public static bool Program;
    }
}

namespace Allemex.Raporty
{
    /// <summary>The program's options kept in its database (table Ustawienia).</summary>
    public static class SqlLib
    {
        /// <summary>The option's value, or Domyslna when it is not set or the database can't be read.</summary>
        public static string SqlReadOptionDef(string Nazwa, string Domyslna)
        {
            DataTable Wynik = Allemex.Baza.DB.getSqlQueryResult("SELECT WartoscParametru FROM Ustawienia WHERE Parametr = @Parametr", new SqlParameter("@Parametr", Nazwa));
            if (Wynik == null || Wynik.Rows.Count == 0 || Wynik.Rows[0][0] == DBNull.Value)
                return Domyslna;
            return Wynik.Rows[0][0].ToString();
        }
    }

    /// <summary>The session over the offline copy of the registry's dictionaries, on the program's data layer.</summary>
    public static class DataOffline
    {
        static UnitOfWork fSesja;
        public static UnitOfWork Sesja
        {
            get
            {
                if (fSesja == null || fSesja.DataLayer != XpoDefault.DataLayer) fSesja = new UnitOfWork(XpoDefault.DataLayer);
                return fSesja;
            }
        }
    }

    /// <summary>The module the program was entered through.</summary>
    public static class Uniwersalny
    {
        public enum ModulyProgramu
        {
            Program,
            Root_AdministracjaOmegi,
            Root_CRMPelleraa,
            Root_BackendOmegi
        }

        public static ModulyProgramu ModulWejsciaProgramu { get; set; }
    }

    /// <summary>The vehicles of the registry and the accounts (yards and clients) they belong to.</summary>
    public static class ZamowieniaKlas
    {
        public class KontoBankowe : XPLiteObject
        {
            public KontoBankowe(Session session) : base(session) { }

            int fID;
            [Key(true)]
            public int ID { get { return fID; } set { SetPropertyValue<int>(nameof(ID), ref fID, value); } }
            string fNazwa;
            [Size(255)]
            public string Nazwa { get { return fNazwa; } set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); } }

            public override string ToString() { return Nazwa; }
        }

        public class Pojazd : XPLiteObject
        {
            public Pojazd(Session session) : base(session) { }

            int fID;
            [Key(true)]
            public int ID { get { return fID; } set { SetPropertyValue<int>(nameof(ID), ref fID, value); } }
            string fNumerRejestracyjny;
            [Size(20)]
            public string NumerRejestracyjny { get { return fNumerRejestracyjny; } set { SetPropertyValue<string>(nameof(NumerRejestracyjny), ref fNumerRejestracyjny, value); } }
            KontoBankowe fPlac;
            public KontoBankowe Plac { get { return fPlac; } set { SetPropertyValue(nameof(Plac), ref fPlac, value); } }
            KontoBankowe fAutoKlient;
            public KontoBankowe AutoKlient { get { return fAutoKlient; } set { SetPropertyValue(nameof(AutoKlient), ref fAutoKlient, value); } }
            bool fPowodziowy;
            /// <summary>The vehicle was taken in under the flood programme.</summary>
            public bool Powodziowy { get { return fPowodziowy; } set { SetPropertyValue<bool>(nameof(Powodziowy), ref fPowodziowy, value); } }
            DateTime fDataPrzyjecia;
            public DateTime DataPrzyjecia { get { return fDataPrzyjecia; } set { SetPropertyValue<DateTime>(nameof(DataPrzyjecia), ref fDataPrzyjecia, value); } }

            public override string ToString() { return NumerRejestracyjny; }
        }
    }

    /// <summary>The registry's vehicle lookups.</summary>
    public static class script
    {
        /// <summary>The vehicle of a registry entry with its yard and client, or null when there is no such vehicle.</summary>
        public static Tuple<object, object, object> SciezkaDoPojazdu(int ID_EwidencjaPojazdu)
        {
            var Pojazd = DaneSql.Sesja.GetObjectByKey<ZamowieniaKlas.Pojazd>(ID_EwidencjaPojazdu);
            if (Pojazd == null)
                return null;
            return Tuple.Create<object, object, object>(Pojazd, Pojazd.Plac, Pojazd.AutoKlient);
        }

        /// <summary>
        /// Whether a vehicle taken in under the flood programme from Od to Do exists: the one given
        /// (by object or ID), or any when Pojazd is null and ID_Pojazdu is -9999.
        /// </summary>
        public static bool SprawdzCzyPojazdPowodziowy(Session Sesja, ZamowieniaKlas.Pojazd Pojazd, int ID_Pojazdu, DateTime Od, DateTime Do)
        {
            var Pojazdy = Sesja.Query<ZamowieniaKlas.Pojazd>().Where(t => t.Powodziowy && t.DataPrzyjecia >= Od.Date && t.DataPrzyjecia < Do.Date.AddDays(1));
            if (Pojazd != null)
                return Pojazdy.Any(t => t == Pojazd);
            if (ID_Pojazdu != -9999)
                return Pojazdy.Any(t => t.ID == ID_Pojazdu);
            return Pojazdy.Any();
        }
    }
}

namespace Allemex.Raporty.Omega
{
    /// <summary>A point of the registry: an entry (its global number, date and kind) with its vehicle and waste codes.</summary>
    public class PunktRzut : XPLiteObject
    {
        public PunktRzut(Session session) : base(session) { }

        int fID;
        [Key(true)]
        public int ID { get { return fID; } set { SetPropertyValue<int>(nameof(ID), ref fID, value); } }
        string fNumerGlobalny;
        [Size(50)]
        public string NumerGlobalny { get { return fNumerGlobalny; } set { SetPropertyValue<string>(nameof(NumerGlobalny), ref fNumerGlobalny, value); } }
        DateTime fData;
        public DateTime Data { get { return fData; } set { SetPropertyValue<DateTime>(nameof(Data), ref fData, value); } }
        DateTime fDataZmiany;
        public DateTime DataZmiany { get { return fDataZmiany; } set { SetPropertyValue<DateTime>(nameof(DataZmiany), ref fDataZmiany, value); } }
        string fTypPrzyjecia;
        [Size(50)]
        public string TypPrzyjecia { get { return fTypPrzyjecia; } set { SetPropertyValue<string>(nameof(TypPrzyjecia), ref fTypPrzyjecia, value); } }
        int fID_EwidencjaPojazdu;
        public int ID_EwidencjaPojazdu { get { return fID_EwidencjaPojazdu; } set { SetPropertyValue<int>(nameof(ID_EwidencjaPojazdu), ref fID_EwidencjaPojazdu, value); } }
        int fPojazd_ID;
        public int Pojazd_ID { get { return fPojazd_ID; } set { SetPropertyValue<int>(nameof(Pojazd_ID), ref fPojazd_ID, value); } }

        [Association("PunktRzut-KodOdpadu")]
        public XPCollection<PunktRzut_KodOdpadu> KoduyOdpadow_obj { get { return GetCollection<PunktRzut_KodOdpadu>(nameof(KoduyOdpadow_obj)); } }
    }

    /// <summary>A waste code of a registry point.</summary>
    public class PunktRzut_KodOdpadu : XPLiteObject
    {
        public PunktRzut_KodOdpadu(Session session) : base(session) { }

        int fID;
        [Key(true)]
        public int ID { get { return fID; } set { SetPropertyValue<int>(nameof(ID), ref fID, value); } }
        PunktRzut fPunkt;
        [Association("PunktRzut-KodOdpadu")]
        public PunktRzut Punkt { get { return fPunkt; } set { SetPropertyValue(nameof(Punkt), ref fPunkt, value); } }
        string fKod;
        [Size(20)]
        public string Kod { get { return fKod; } set { SetPropertyValue<string>(nameof(Kod), ref fKod, value); } }
    }
}

namespace Allemex.Raporty.DB49.Enums
{
    /// <summary>The state of a code in the registry's tree.</summary>
    public enum IRWStatusy
    {
        Niezaakceptowany,
        Zaakceptowany
    }
}

namespace Allemex.Raporty.DB49.Omega
{
    /// <summary>A waste code of the electrical equipment tree, with its state.</summary>
    public class DrzewoElektr : XPLiteObject
    {
        public DrzewoElektr(Session session) : base(session) { }

        int fID;
        [Key(true)]
        public int ID { get { return fID; } set { SetPropertyValue<int>(nameof(ID), ref fID, value); } }
        string fKod;
        [Size(20)]
        public string Kod { get { return fKod; } set { SetPropertyValue<string>(nameof(Kod), ref fKod, value); } }
        Allemex.Raporty.DB49.Enums.IRWStatusy fIRWDE29Status;
        public Allemex.Raporty.DB49.Enums.IRWStatusy IRWDE29Status { get { return fIRWDE29Status; } set { SetPropertyValue(nameof(IRWDE29Status), ref fIRWDE29Status, value); } }
    }
}
