using System;
using System.Collections.Generic;

namespace Allemex.Odpady
{
    /// <summary>
    /// The settings the lists keep between runs: one set per settings class, started on first use
    /// and written to program.ini, in a section named after the class, when a list asks for it.
    /// </summary>
    public class KonfiguracjaList
    {
        private readonly Dictionary<Type, UstawieniaListy> Zestawy = new Dictionary<Type, UstawieniaListy>();

        /// <summary>The set of the class, the same object on every call.</summary>
        public T Uruchom<T>() where T : UstawieniaListy, new()
        {
            if (!Zestawy.TryGetValue(typeof(T), out UstawieniaListy Zestaw))
                Zestawy[typeof(T)] = Zestaw = new T();
            return (T)Zestaw;
        }

        /// <summary>Writes the set's values to program.ini.</summary>
        public void ZapiszParametri<T>() where T : UstawieniaListy, new() => Uruchom<T>().Zapisz();

        /// <summary>Forgets the set's values and clears them in program.ini.</summary>
        public void Usun<T>() where T : UstawieniaListy, new() => Uruchom<T>().Wyczysc();
    }

    /// <summary>
    /// Named values of a list's settings; a value not set in this run is read from program.ini.
    /// </summary>
    public abstract class UstawieniaListy
    {
        private readonly Dictionary<string, string> Wartosci = new Dictionary<string, string>();

        private string Sekcja => GetType().Name;

        public void Ustaw(string Nazwa, object Wartosc) => Wartosci[Nazwa] = Convert.ToString(Wartosc);

        public string Pobierz(string Nazwa)
        {
            if (!Wartosci.TryGetValue(Nazwa, out string Wartosc))
                Wartosci[Nazwa] = Wartosc = Allemex.Program.plikIni.ReadValue(Sekcja, Nazwa);
            return Wartosc;
        }

        internal void Zapisz()
        {
            foreach (var Wartosc in Wartosci) Allemex.Program.plikIni.WriteValue(Sekcja, Wartosc.Key, Wartosc.Value);
        }

        internal void Wyczysc()
        {
            foreach (string Nazwa in new List<string>(Wartosci.Keys)) Allemex.Program.plikIni.WriteValue(Sekcja, Nazwa, "");
            Wartosci.Clear();
        }
    }

    /// <summary>The lists' filters (e.g. ZT_Archiwum, the transport orders' view: 0 all, 1 archived, 2 not archived).</summary>
    public class FiltryKonfiguracja : UstawieniaListy { }
}
