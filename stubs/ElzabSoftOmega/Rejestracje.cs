// Stand-in for ElzabSoftOmega.Rejestracje: the printer's register of transactions; with no printer connected, removing a transaction fails.
namespace ElzabSoftOmega.Rejestracje
{
    public static class Pierwsza
    {
        /// <summary>The first registered transaction of the printer.</summary>
        public static Rekord Rekord { get; } = new Rekord();
    }

    public class Rekord
    {
        public SesjaRejestru Sesja { get; } = new SesjaRejestru();
    }

    public class SesjaRejestru
    {
        public void Delete(object rekord)
        {
            throw new BrakUrzadzeniaException();
        }
    }
}
