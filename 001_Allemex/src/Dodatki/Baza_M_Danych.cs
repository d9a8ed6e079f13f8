using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Plain SQL on the program's database.
    /// </summary>
    public static class Baza_M_Danych
    {
        /// <summary>
        /// Runs the command on the program's data layer and gives the number of rows it changed.
        /// </summary>
        public static int Wykonaj(string Polecenie)
        {
            using (var sesja = new Session(XpoDefault.DataLayer))
                return sesja.ExecuteNonQuery(Polecenie);
        }
    }
}
