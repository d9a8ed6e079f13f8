using System;

namespace Allemex.Zasoby.Ustawienia
{
    /// <summary>
    /// Reads one setting of a settings holder (a class with a parameterless constructor whose
    /// properties are the settings), falling back to the given value when the setting is empty.
    /// </summary>
    public static class MiejsceFunkcji
    {
        public static string OdczytajZasob<T>(Func<T, string> Pole, string Domyslnie) where T : new()
        {
            string wartosc = Pole(new T());
            return string.IsNullOrEmpty(wartosc) ? Domyslnie : wartosc;
        }
    }
}
