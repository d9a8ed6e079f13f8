namespace InsERT
{
    // Base interfaces of the GT automation objects that the embedded declarations beside this file
    // derive from; the program calls no member of them directly.

    /// <summary>An object of the GT automation library (document, item).</summary>
    public interface _Obiekt { }

    /// <summary>A collection of the GT automation library.</summary>
    public interface _Kolekcja { }

    /// <summary>The GT application object.</summary>
    public interface _GTA { }

    /// <summary>A line of a GT document.</summary>
    public interface bic { }

    /// <summary>The database the GT application works on (Aplikacja.Baza).</summary>
    public interface Baza { }
}
