using System;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Automatic bookings of the accounting registers: gives the register entries (DataACKAPH) of
    /// purchase lines their register and the kind of document they are booked as.
    /// </summary>
    public static class _KSH_ObslugaKsiezRachunkowych_UslugiAutomatyczne
    {
        /// <summary>Books the chosen entries (of the program's session) in the Sakat/RTV register as the given kind; returns how many.</summary>
        public static int PrzypiszPozycjeWEwidencjiDlaSakatRtv(Func<DataACKAPH, bool> Wybor, DataACKAPH.DataAcKaph_TypDokumentu Typ) =>
            Przypisz(Wybor, DataACKAPH.DataAcKaph_Ewidencja.SakatRtv, Typ);

        /// <summary>Books the chosen entries (of the program's session) in the depreciation register as the given kind; returns how many.</summary>
        public static int PrzypiszPozycjeWEwidencjiDlaAmortyzacji(Func<DataACKAPH, bool> Wybor, DataACKAPH.DataAcKaph_TypDokumentu Typ) =>
            Przypisz(Wybor, DataACKAPH.DataAcKaph_Ewidencja.Amortyzacja, Typ);

        static int Przypisz(Func<DataACKAPH, bool> Wybor, DataACKAPH.DataAcKaph_Ewidencja Ewidencja, DataACKAPH.DataAcKaph_TypDokumentu Typ)
        {
            var wpisy = new XPCollection<DataACKAPH>(Program.Session).Where(Wybor).ToList();
            foreach (DataACKAPH wpis in wpisy)
            {
                wpis.Ewidencja = Ewidencja;
                wpis.TypDokumentu = Typ;
                wpis.Save();
            }
            return wpisy.Count;
        }
    }
}
