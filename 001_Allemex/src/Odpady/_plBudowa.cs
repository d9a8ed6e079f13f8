using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>Finds the construction sites (Budowa) the transfer protocol window offers.</summary>
    public class _plBudowa
    {
        /// <summary>The site of the given name, null when there is none.</summary>
        public Budowa PobierzBudowe_ByNazwa(string Nazwa, Session Sesja)
        {
            return Sesja.FindObject<Budowa>(CriteriaOperator.Parse("NazwaBudowy = ?", Nazwa));
        }

        /// <summary>The site of the given Id, null when there is none.</summary>
        public Budowa PobierzBudowe(int Id, Session Sesja)
        {
            return Sesja.GetObjectByKey<Budowa>(Id);
        }
    }
}
