using System;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Expands an attribute expression of the warehouse settings into its value. An expression
    /// "[Class].Member.Member" reads the member path from the default object of that persistent
    /// class (the one marked Domyslny, else the first); "[Member].Member" with an object given reads
    /// the path from that object. Text that is no such expression is returned as it is, and a
    /// path that leads nowhere gives an empty text.
    /// </summary>
    public static class ProcesorAtrybutow
    {
        public static string Wykonaj(Session Sesja, object Obiekt, string Wyrazenie)
        {
            if (string.IsNullOrEmpty(Wyrazenie) || !Wyrazenie.StartsWith("[")) return Wyrazenie ?? "";
            int koniec = Wyrazenie.IndexOf(']');
            if (koniec < 0) return Wyrazenie;
            string poczatek = Wyrazenie.Substring(1, koniec - 1);
            string[] sciezka = Wyrazenie.Substring(koniec + 1).Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);

            object wartosc;
            Type klasa = typeof(ProcesorAtrybutow).Assembly.GetTypes()
                .FirstOrDefault(t => t.Name == poczatek && typeof(XPBaseObject).IsAssignableFrom(t));
            if (klasa != null && Sesja != null)
                wartosc = ObiektDomyslny(Sesja, klasa);
            else
                wartosc = Czytaj(Obiekt, poczatek);

            foreach (string nazwa in sciezka)
                wartosc = Czytaj(wartosc, nazwa);
            return wartosc == null ? "" : Convert.ToString(wartosc);
        }

        static object ObiektDomyslny(Session Sesja, Type klasa)
        {
            XPCollection wszystkie = new XPCollection(Sesja, klasa);
            object pierwszy = null;
            foreach (object o in wszystkie)
            {
                if (pierwszy == null) pierwszy = o;
                if (Czytaj(o, "Domyslny") is bool d && d) return o;
            }
            return pierwszy;
        }

        static object Czytaj(object Obiekt, string Nazwa)
        {
            if (Obiekt == null) return null;
            PropertyInfo p = Obiekt.GetType().GetProperty(Nazwa, BindingFlags.Public | BindingFlags.Instance);
            return p == null ? null : p.GetValue(Obiekt, null);
        }
    }
}
