using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>How the printer's preview is called: through the print procedure chosen by the report's name.</summary>
    public enum xPodgladDrukarki
    {
        WywolanieProceduryDrukujCoToNazwa
    }

    /// <summary>
    /// Prints a document through a session of its own, on the data layer of the document's session,
    /// so the printout reads what is saved.
    /// </summary>
    public class PrintOperationHelper
    {
        public Session GetSession(Session sesjaDokumentu)
        {
            return new Session(sesjaDokumentu.DataLayer);
        }

        /// <summary>Just before printing, the printed object is read again from the store.</summary>
        public void BeforePrint(Type typ, Session sesja, EscPosLibrary.Printer.Opcje opcje)
        {
            if (opcje.KwitWagowyObiekt != null && typ.IsInstanceOfType(opcje.KwitWagowyObiekt))
                sesja.Reload(opcje.KwitWagowyObiekt);
        }
    }

    /// <summary>A query given as SQL text, run by ExecuteScalar on a session.</summary>
    public class OperationParameter
    {
        public OperationParameter(string sql)
        {
            Sql = sql;
        }

        public string Sql { get; }
    }

    public static class OperationParameterSesja
    {
        public static object ExecuteScalar(this Session sesja, OperationParameter zapytanie)
        {
            return sesja.ExecuteScalar(zapytanie.Sql);
        }
    }

    /// <summary>The printed form of a weighing ticket: the ticket the printout reads.</summary>
    public class xKwitWagowy
    {
        public xKwitWagowy(KwitWagowy dokument)
        {
            Dokument = dokument;
        }

        public KwitWagowy Dokument { get; }
    }
}
