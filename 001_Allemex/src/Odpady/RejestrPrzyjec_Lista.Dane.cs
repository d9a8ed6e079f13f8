using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraGrid;

namespace Allemex.Odpady
{
    public partial class RejestrPrzyjec_Lista
    {
        /// <summary>
        /// Loads the register's lines: those received this month while "Okres czasu" is down,
        /// else all of them.
        /// </summary>
        void ZaladujTowary()
        {
            Dane = new XPCollection(Session.DefaultSession, typeof(RejestrPrzyjec_Pozycja));
            if (MenuWyswietl_OkresCzasu.Down)
            {
                var Od = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                Dane.Criteria = CriteriaOperator.Parse("DataPrzyjecia >= ? AND DataPrzyjecia < ?", Od, Od.AddMonths(1));
            }
            Lista.DataSource = Dane;
        }

        /// <summary>Exports the list: 1 PDF, 2 DOCX, 3 DOC, 4 XLSX, 5 XLS (the save dialog names the file).</summary>
        void Eksportuj(GridControl Lista, int Rodzaj, string Rozszerzenie)
        {
            switch (Rodzaj)
            {
                case 1: Allemex.Dodatki.Narzedzia.Eksportuj_PDF(Lista); break;
                case 2: Allemex.Dodatki.Narzedzia.Eksportuj_DOCX(Lista); break;
                case 3: Allemex.Dodatki.Narzedzia.Eksportuj_DOC(Lista); break;
                case 4: Allemex.Dodatki.Narzedzia.Eksportuj_XLSX(Lista); break;
                case 5: Allemex.Dodatki.Narzedzia.Eksportuj_XLS(Lista); break;
            }
        }

        void DrukujRaport(object Dane, string Szablon, bool Podglad) => WydrukSzablonu.Drukuj(Dane, Szablon, Podglad);
    }
}
