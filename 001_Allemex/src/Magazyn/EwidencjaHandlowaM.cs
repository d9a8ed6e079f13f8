using System;
using DevExpress.Xpo;
using Allemex.Handel.Epoka;

namespace Allemex.Magazyn
{
    /// <summary>The documents the program keeps in a trade (ERP) program.</summary>
    public static class EwidencjaHandlowaM
    {
        /// <summary>The trade program Epoka.</summary>
        public static class Epoka
        {
            public static class TworzenieDokumentowHandlowych
            {
                public static RWDokO_Baza NowyDokumentRWOdpady() => new RWDokO_Baza("RWO");

                public static RWDokO_Baza NowyDokumentPZOdpady() => new RWDokO_Baza("PZO");

                /// <summary>
                /// Writes the document (kind, date, period, receiver, net value, ...) into Epoka's
                /// database and gives it its record number there. Epoka's server is not reachable
                /// here, so this fails as a missing server does.
                /// </summary>
                public static bool ZapiszDokumentOdpady(Session Sesja, DateTime DataWystawienia, string Symbol, int Rok, int Miesiac,
                    string NazwaKontrahenta, decimal WartoscNetto, int Znacznik, string Opis, bool Korekta, int Rodzaj, object Zrodlo,
                    RWDokO_Baza Dokument)
                {
                    throw new InvalidOperationException("Brak połączenia z serwerem programu Epoka.");
                }
            }
        }
    }

    /// <summary>The RW documents' part kept in the program itself.</summary>
    public static class RW
    {
        public static class xFormUtil
        {
            /// <summary>
            /// Gives each line of the document its number and the document's record number in
            /// Epoka, and commits the session; true when it was saved.
            /// </summary>
            public static bool ZapiszDokumentOdpady(Session Sesja, Allemex.Odpady.xRWOdpady_ViewModel Model, int RWDokORecNum, string WersjaEpoki)
            {
                Allemex.Odpady.xRWOdpady dokument = Sesja.FindObject<Allemex.Odpady.xRWOdpady>(DevExpress.Data.Filtering.CriteriaOperator.Parse("RWOdpadyRecNum == ?", RWDokORecNum));
                int lp = 0;
                foreach (Allemex.Odpady.xRWOdpady_Pozycja pozycja in Model.RWOdpady_Pozycje)
                {
                    pozycja.RWOdpady = dokument;
                    pozycja.RWOdpadyLp = ++lp;
                }
                Sesja.CommitChanges();
                return true;
            }
        }
    }
}
