using System;
using DevExpress.XtraGrid;
using Allemex.Raporty;

namespace Allemex.DokBL
{
    /// <summary>
    /// Writes a report's grid to its file: a sheet for the Excel format (.xlsx or .xls by the
    /// file's extension), text with "[" between the columns for the text format.
    /// </summary>
    public class RaportEksportDoExceza
    {
        public GridControl Lista { get; }

        public string Plik { get; }

        public RaportEksportDoExceza(GridControl Lista, string Plik)
        {
            this.Lista = Lista;
            this.Plik = Plik;
        }

        public void Zapisz(Raport_Wynik.Formaty_Ver3 Format)
        {
            if (Format == Raport_Wynik.Formaty_Ver3.TEKST)
                Lista.ExportToText(Plik, "[");
            else if (Plik.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
                Lista.ExportToXlsx(Plik);
            else
                Lista.ExportToXls(Plik);
        }
    }
}
