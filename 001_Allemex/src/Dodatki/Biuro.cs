using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>Views of the office that the document lists open.</summary>
    public static class Biuro
    {
        /// <summary>Shows the waste stock receipts made by the document with the given number.</summary>
        public static void PodgladOperacjiMagazynowej(string Numer)
        {
            Session Sesja = XpoDefault.Session;
            using (OknoOperacjeMagazynowe Okno = new OknoOperacjeMagazynowe())
            {
                Okno.DodajDane(Sesja, new XPCollection<MagazynOdpady_Przyjecie>(Sesja, new BinaryOperator(nameof(MagazynOdpady_Przyjecie.Numer), Numer)));
                Okno.ShowDialog();
            }
        }
    }
}
