using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Raporty
{
    // The rest of the quarterly coefficients window: the commune masses and the run of the report.
    public partial class Raport_Kwartalne_Wspolczynniki
    {
        /// <summary>
        /// The mass (Mg) of the KPO lines of DataOd..DataDo whose place of origin is the commune of
        /// that national code (GminaKrajowy).
        /// </summary>
        private decimal Pobierz_MW_Gmina_Mx(string GminaKrajowy)
        {
            using (var UoW = new UnitOfWork())
            {
                return Allemex.Odpady.xKPO_Odpady.Dane(UoW, DataOd, DataDo)
                    .Where(d => d.GminaMiejscaWytworzeniaOdpadow != null && d.GminaMiejscaWytworzeniaOdpadow.GminaKrajowy == GminaKrajowy)
                    .Sum(d => d.MasaOdpadowMg);
            }
        }

        /// <summary>
        /// Works out the period's totals (M_MR/M_WR, M_BR, MR_PMTS, MR_BR), the rows per commune
        /// (Pobierz_M_O) and the coefficients that rest on them, and shows the rows in the list.
        /// </summary>
        private void PobierzKwartalne_Master()
        {
            Raport = new List<PozycjaRaportu>();
            Pobierz_MR_WR_KEO();
            Pobierz_M_BR();
            Pobierz_MR_PMTS();
            Pobierz_MR_BR();
            Pobierz_M_O();
            Oblicz_MW_PMTS();
            Pobierz_MW_BR();
            Lista.DataSource = Raport;
        }
    }
}
