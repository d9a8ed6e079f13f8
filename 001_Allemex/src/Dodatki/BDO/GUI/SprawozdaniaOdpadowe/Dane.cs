using DevExpress.Xpo;

namespace Allemex.Dodatki.BDO.GUI.SprawozdaniaOdpadowe
{
    /// <summary>
    /// The data the waste report window saves its rows through (Sesja) and the company it takes the
    /// report's token for (BDO_Firma_Repoziom: the company's stamp).
    /// </summary>
    public class Dane
    {
        /// <summary>Saves or deletes a row in its own unit of work; whoever owns that unit commits it.</summary>
        public static class Sesja
        {
            public static void Save(object Obiekt) => ((XPBaseObject)Obiekt).Save();

            public static void Delete(object Obiekt) => ((XPBaseObject)Obiekt).Delete();
        }

        /// <summary>The company's stamp (null when none is stored).</summary>
        public Allemex.Ustawienia.xPieczatka BDO_Firma_Repoziom => Allemex.Ustawienia.xPieczatka.Pobierz(new Allemex.Ustawienia.Xpo.Sesja().Open());
    }
}
