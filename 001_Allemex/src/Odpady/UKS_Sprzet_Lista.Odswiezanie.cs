using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    public partial class UKS_Sprzet_Lista
    {
        /// <summary>The key of the company the list works for: the company stamp of the program's connection (0 when none is set up).</summary>
        private int FirmaId => Allemex.Ustawienia.xPieczatka.Pobierz(Program.Session)?.Id ?? 0;

        /// <summary>Shows the documents of the user's branch (or of none) that are not archived, newest number first; Usuń deletes from them.</summary>
        private void Odsiwezenie()
        {
            Dane = new XPCollection(Program.Session, typeof(UKS_Sprzet), CriteriaOperator.And(new BinaryOperator("Archiwalny", false), Filtr.CriteriaOddzialu("Oddzial")))
            {
                DeleteObjectOnRemove = true,
                Sorting = new SortingCollection { new SortProperty("Numer", DevExpress.Xpo.DB.SortingDirection.Descending) }
            };
            Lista.DataSource = Dane;
        }
    }
}
