using System;
using System.Collections;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Allemex.Dodatki.Model;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Helpers that the extension classes of Dodatki.cs call: the old error log, sorting and
    /// filtering a query by texts (a column name, a criteria text) and the number and full name
    /// of an object, which its combo box compares.
    /// </summary>
    public static class dsDodatki_Rozszerzenia
    {
        /// <summary>
        /// Writes the error with its context to the "Bledy" log and returns the message, which the
        /// callers hand back as their answer.
        /// </summary>
        public static string LogErrorOld(this Exception Blad, string Kontekst)
        {
            try { TraceLog.Zapisz("Bledy", Kontekst + ": " + Blad.Message); }
            catch (Exception) { }
            return Blad.Message;
        }

        /// <summary>Sorts by the property named Kolumna (a path such as "Kontrahent.Nazwa" too), ascending.</summary>
        public static IQueryable<T> OrderBy<T>(this IQueryable<T> Dane, string Kolumna) => Sortuj(Dane, Kolumna, nameof(Queryable.OrderBy));

        /// <summary>Sorts by the property named Kolumna, descending.</summary>
        public static IQueryable<T> OrderByDescending<T>(this IQueryable<T> Dane, string Kolumna) => Sortuj(Dane, Kolumna, nameof(Queryable.OrderByDescending));

        static IQueryable<T> Sortuj<T>(IQueryable<T> Dane, string Kolumna, string Metoda)
        {
            var p = Expression.Parameter(typeof(T), "p");
            Expression cialo = p;
            foreach (var czesc in Kolumna.Split('.'))
                cialo = Expression.PropertyOrField(cialo, czesc.Trim());
            var lambda = Expression.Lambda(cialo, p);
            var wywolanie = Expression.Call(typeof(Queryable), Metoda, new[] { typeof(T), cialo.Type }, Dane.Expression, Expression.Quote(lambda));
            return Dane.Provider.CreateQuery<T>(wywolanie);
        }

        /// <summary>
        /// Keeps the elements that fit the criteria text (the text of CriteriaOperator, e.g.
        /// "[Rok] = 2024 AND [Numer] Like 'A%'"), evaluated on each element in memory.
        /// </summary>
        public static IQueryable<T> Where<T>(this IQueryable<T> Dane, string Kryterium)
        {
            CriteriaOperator warunek = CriteriaOperator.Parse(Kryterium);
            return new XPCollection((Session)null, (IEnumerable)Dane.ToList(), warunek).Cast<T>().ToList().AsQueryable();
        }

        /// <summary>Number and full name of an object, read from the properties its class has.</summary>
        extension(IdsObiekt Obiekt)
        {
            /// <summary>The object's number: its Numer property where its class has one, else its Id.</summary>
            public string Numer => Wlasciwosc(Obiekt, "Numer") ?? Obiekt?.Id.ToString();

            /// <summary>The object's full name: its NazwaPelna (else Nazwa) property, else its text.</summary>
            public string NazwaPelna => Wlasciwosc(Obiekt, "NazwaPelna") ?? Wlasciwosc(Obiekt, "Nazwa") ?? Obiekt?.ToString();
        }

        static string Wlasciwosc(object Obiekt, string Nazwa)
        {
            PropertyInfo wl = Obiekt?.GetType().GetProperty(Nazwa, BindingFlags.Public | BindingFlags.Instance);
            return wl == null ? null : Convert.ToString(wl.GetValue(Obiekt, null));
        }
    }
}
