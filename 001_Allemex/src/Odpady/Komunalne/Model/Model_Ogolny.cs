using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.Komunalne.Model
{
    /// <summary>
    /// Checks over the municipal reports that their windows run after a change.
    /// </summary>
    public static class Model_Ogolny
    {
        /// <summary>
        /// Recounts, for every 2d position of the 2016 supplements of the given half-year, the mass
        /// handed on through its 2e and 4be items and its target section, and saves them. When a
        /// position's mass is not fully handed on, the user is told which codes are left and false
        /// is returned.
        /// </summary>
        public static bool SprawdzZbilansowanieUzupelnienieKomunalne2016(int Polrocze)
        {
            List<string> Niezbilansowane = new List<string>();
            foreach (Sprawozdanie_Komunalne_2016_Uzupelnienie_2d xPozycja in new XPCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_2d>(XpoDefault.Session).Where(p => p.Polrocze == Polrocze).ToList())
            {
                xPozycja.PrzeliczIloscZagospodarowana();
                xPozycja.UstawDzialDocelowy();
                xPozycja.Save();
                if (xPozycja.Pozostalo != 0)
                    Niezbilansowane.Add(xPozycja.KodOdpadu + ": " + xPozycja.Pozostalo.ToString("0.####") + " Mg");
            }
            if (Niezbilansowane.Count == 0)
                return true;
            XtraMessageBox.Show("Nie cała masa przyjętych odpadów została zagospodarowana:" + Environment.NewLine + string.Join(Environment.NewLine, Niezbilansowane), "Sprawozdanie komunalne");
            return false;
        }
    }
}
