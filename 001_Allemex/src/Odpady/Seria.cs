using System;
using DevExpress.Xpo;
using Allemex.Odpady;

namespace Allemex.Dodatki.Slowniki
{
    /// <summary>
    /// Draws numbers of a document series from its pattern (see KlongMapowyHelper).
    /// </summary>
    public class Seria
    {
        public Seria(Session session, KlongMapowyHelper.KlongOttherPaternsEnum rodzaj)
        {
            Sesja = session;
            Rodzaj = rodzaj;
        }

        public Session Sesja { get; }

        public KlongMapowyHelper.KlongOttherPaternsEnum Rodzaj { get; }

        /// <summary>
        /// Fills the series' pattern with its next number, the current year and the document's
        /// values, then moves the series past the number and saves it. An empty pattern gives
        /// "{Nr}/{Rok}", for example 7/2026.
        /// </summary>
        public string GetNumber(KlongMapowyHelper.klong_indexes_layout dane, KwitWagowy_SeriaNumeracji wzorce)
        {
            var numer = string.IsNullOrEmpty(wzorce.Wzorzec) ? "{Nr}/{Rok}" : wzorce.Wzorzec;
            numer = numer.Replace("{Nr}", wzorce.KolejnyNumer.ToString()).Replace("{Rok}", DateTime.Now.Year.ToString());

            foreach (var p in typeof(KlongMapowyHelper.klong_indexes_layout).GetProperties())
                numer = numer.Replace("{" + p.Name + "}", Convert.ToString(p.GetValue(dane)));

            wzorce.KolejnyNumer = wzorce.KolejnyNumer + 1;
            wzorce.Save();
            return numer;
        }
    }
}
