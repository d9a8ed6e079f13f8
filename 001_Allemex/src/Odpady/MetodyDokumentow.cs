using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>Operations on trade documents and their lines.</summary>
    public static class MetodyDokumentow
    {
        /// <summary>
        /// Deletes a document's line of key IdPozycji, or with -1 the whole document with all its
        /// lines (the TPozycja objects that refer to it). Returns null when done, else the reason,
        /// naming the document's kind.
        /// </summary>
        public static string Usun_DokumentHandlowy<TDokument, TPozycja>(TDokument Dokument, string Rodzaj, int IdPozycji)
            where TDokument : XPBaseObject
            where TPozycja : XPBaseObject
        {
            try
            {
                Session Sesja = Dokument.Session;
                string PoleDokumentu = typeof(TPozycja).GetProperties().First(p => p.PropertyType == typeof(TDokument)).Name;
                List<TPozycja> Pozycje = new XPCollection<TPozycja>(Sesja, CriteriaOperator.Parse("[" + PoleDokumentu + "] = ?", Dokument)).ToList();
                foreach (TPozycja Pozycja in Pozycje)
                    if (IdPozycji == -1 || Convert.ToInt32(Sesja.GetKeyValue(Pozycja)) == IdPozycji)
                        Pozycja.Delete();
                if (IdPozycji == -1)
                    Dokument.Delete();
                if (Sesja is UnitOfWork Jednostka)
                    Jednostka.CommitChanges();
                return null;
            }
            catch (Exception ex)
            {
                return "Nie usunięto dokumentu " + Rodzaj + ": " + ex.Message;
            }
        }
    }

    /// <summary>Objects of a class named at run time, for queries over their members.</summary>
    public static class XPAggregateHelper
    {
        public static IEnumerable<dynamic> GetAggregateQueryable(Session Sesja, Type Klasa)
        {
            return new XPCollection(Sesja, Klasa).Cast<dynamic>();
        }
    }

    /// <summary>The session of this computer's program (its main database).</summary>
    public static class Komputer
    {
        public static Session xSesja => Allemex.Global.Sesja;
    }

    /// <summary>The session the operator's recalculations (InstrukcjaOperatora) run on.</summary>
    public static class HalloweenInfo
    {
        public static Session xSesja { get; set; }
    }

    /// <summary>Recalculations an operator can start on documents.</summary>
    public class InstrukcjaOperatora
    {
        /// <summary>
        /// Values the lines of the equipment waste-transfer document of that number at stock cost:
        /// the mass times the average cost per unit of mass of the equipment of the same name and
        /// code received in the line's source warehouse up to the document's day; the document
        /// gets the sum. Runs on HalloweenInfo.xSesja.
        /// </summary>
        public void Przelicz_KosztMagazynowy_KPO(string NumerDokumentu)
        {
            Session Sesja = HalloweenInfo.xSesja;
            xWKPO_Sprzet Dokument = new XPCollection<xWKPO_Sprzet>(Sesja).FirstOrDefault(d => d.Numer == NumerDokumentu);
            if (Dokument == null)
                return;
            foreach (xWKPO_Sprzet_Pozycja Pozycja in Dokument.Pozycje)
            {
                if (Pozycja.MagazynZrodlowy == null)
                    continue;
                decimal Masa = Global.WyliczMase(Sesja, Pozycja.MagazynZrodlowy, Pozycja.NazwaSprzetu, Pozycja.KodOdpadu, Dokument.DataWystawienia);
                decimal Koszt = Global.WyliczSumeCenKosztow(Sesja, Pozycja.MagazynZrodlowy, Pozycja.NazwaSprzetu, Pozycja.KodOdpadu, Dokument.DataWystawienia);
                Pozycja.WartoscNetto = Masa == 0 ? 0 : Math.Round(Koszt / Masa * Pozycja.MasaOdpadow, 2);
                Pozycja.Save();
            }
            Dokument.WartoscNetto = Dokument.Pozycje.Sum(p => p.WartoscNetto);
            Dokument.Save();
            if (Sesja is UnitOfWork Jednostka)
                Jednostka.CommitChanges();
        }
    }
}
