namespace CDNBase
{
    // Base and returned interfaces of the accounting system's automation objects that the
    // declarations beside this file name; the program calls no member of them directly.

    /// <summary>The root the system's automation objects derive from.</summary>
    public interface IBaseRoot { }

    /// <summary>A working session on the system's objects (ILogin.CreateSession).</summary>
    public interface AdoSession { }
}

namespace CDNHeal
{
    /// <summary>The 2013 form of the document subject that IPodmiot extends.</summary>
    public interface IPodmiot_2013 { }

    /// <summary>A contractor's address object (IKontrahent.Adres).</summary>
    public interface Adres { }

    /// <summary>A contractor's tax number object (IKontrahent.NumerNIP).</summary>
    public interface NumerNIP { }

    /// <summary>A document category (IDokumentHaMag.Kategoria).</summary>
    public interface Kategoria { }
}
