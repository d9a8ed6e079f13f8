using DevExpress.Xpo;

namespace Allemex.Dodatki.Slowniki
{
    /// <summary>
    /// The database the dictionary windows work on: the program's data layer and its connection
    /// string.
    /// </summary>
    public static class Komunikacja
    {
        public static Komunikacja_Dane Dane { get; } = new Komunikacja_Dane();
    }

    public class Komunikacja_Dane
    {
        /// <summary>The connection string of the open database (XPO's default one before a connection is made).</summary>
        public string SciezkaDostep => string.IsNullOrEmpty(BazaDanychPolaczenie.CiagPolaczenia) ? XpoDefault.ConnectionString : BazaDanychPolaczenie.CiagPolaczenia;

        /// <summary>The data layer of the open database.</summary>
        public IDataLayer DataLayer => XpoDefault.DataLayer ?? (XpoDefault.DataLayer = XpoDefault.GetDataLayer(SciezkaDostep, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema));
    }
}
