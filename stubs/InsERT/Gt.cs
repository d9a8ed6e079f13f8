// Stand-in for the automation objects of the GT accounting programs (InsERT GT): opening GT and every
// call on its documents fail as on a machine where GT is not installed (its COM classes are not
// registered), so nothing is ever exported to it and no licence is checked or passed.
using System;
using System.Runtime.InteropServices;

namespace InsERT
{
    /// <summary>The modules of GT whose properties a document sets.</summary>
    public enum _ModulFKSRK
    {
        FK = 1,
        SRK = 2
    }

    /// <summary>The GT program the documents are exported to.</summary>
    public static class Gt
    {
        internal static COMException NieZainstalowany()
        {
            return new COMException("Program GT nie jest zainstalowany na tym komputerze (klasa nie jest zarejestrowana).", unchecked((int)0x80040154));
        }

        /// <summary>Opens GT with its serial number, authorisation and producer key, rebuilding its dictionaries.</summary>
        public static void OpenWithOdbudowaSlownikow(string Serial, string Autoryzacja, string Producent)
        {
            throw NieZainstalowany();
        }

        public static Fabryka GetFactory()
        {
            throw NieZainstalowany();
        }

        /// <summary>The opened GT; null while none is open.</summary>
        public static object GetActiveInstance()
        {
            return null;
        }

        public static void Close()
        {
        }
    }

    /// <summary>The factory of GT's objects.</summary>
    public class Fabryka
    {
        public FabrykaDokumentow Dokumenty { get; } = new FabrykaDokumentow();
    }

    public class FabrykaDokumentow
    {
        public FabrykaDkrDokumentow DkrDokument { get; } = new FabrykaDkrDokumentow();
    }

    public class FabrykaDkrDokumentow
    {
        public DkrDokument PobierzWzorzec()
        {
            throw Gt.NieZainstalowany();
        }
    }

    /// <summary>An accounting document of GT.</summary>
    public class DkrDokument
    {
        public ObiektGt AsObiekt { get; } = new ObiektGt();
        public object Operator { get; set; }
        public object Kontrahent { get; set; }
        public object TypCeny { get; set; }
        public PozycjeDkr Pozycje { get; } = new PozycjeDkr();

        /// <summary>Checks the licence of the document's module; refused, as GT is not here.</summary>
        public void LicencjaModul_Komunikat(DkrDokument Dokument, bool Cicho)
        {
            throw Gt.NieZainstalowany();
        }

        public void Przelicz()
        {
            throw Gt.NieZainstalowany();
        }

        /// <summary>Saves the document in GT; its id, above 0 when saved.</summary>
        public int Zapisz()
        {
            throw Gt.NieZainstalowany();
        }

        public void Zwolnij()
        {
        }
    }

    /// <summary>The generic side of a GT object: its properties by module and name.</summary>
    public class ObiektGt
    {
        public void SetProperty(object Modul, string Nazwa, object Wartosc, object Opcje)
        {
            throw Gt.NieZainstalowany();
        }

        public void Fill(object Operator)
        {
            throw Gt.NieZainstalowany();
        }
    }

    /// <summary>The lines of a GT document.</summary>
    public class PozycjeDkr
    {
        public object Dodaj(InsERTAPILib.wykModulFKSRK Rodzaj)
        {
            throw Gt.NieZainstalowany();
        }
    }
}

namespace InsERT.InsERTAPILib
{
    /// <summary>The kinds of a GT document's lines.</summary>
    public enum wykModulFKSRK
    {
        fkPozycja = 1
    }
}
