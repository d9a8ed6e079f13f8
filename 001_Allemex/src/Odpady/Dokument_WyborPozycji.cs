/*
 * A dialog that lists the lines of one document, read by SQL from PAR_POZ where ID_Paragon equals
 * DokumentId, and lets the user select several. TypDokumentu and DokumentId have to be set before
 * the form loads, because the Load handler reads them. After OK, WybranePozycje and WybranaPozycja
 * hold the choice.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Allemex.Dodatki;
using DevExpress.Data.Filtering;

namespace Allemex.Odpady
{
    public partial class Dokument_WyborPozycji : DevExpress.XtraEditors.XtraForm
    {
        List<PozycjaDokumentu_ViewModel> Pozycje;

        public Dokument_WyborPozycji()
        {
            InitializeComponent();
        }

        public int TypDokumentu { get; set; }
        public int DokumentId { get; set; }
        public PozycjaDokumentu_ViewModel WybranaPozycja { get; set; }
        public List<PozycjaDokumentu_ViewModel> WybranePozycje { get; set; }

        private void Dokument_WyborPozycji_Load(object sender, EventArgs e)
        {
            switch (TypDokumentu)
            {
                // 11100 and every other value run the same query.
                case 11100:
                    // Every row gets Jednostka 'szt'. The query fills no KodOdpadu, Pozostalo or
                    // WartoscStanu, although the grid has columns for them.
                    Pozycje = EltaTra.GetSession().ExecuteQuery<PozycjaDokumentu_ViewModel>("SELECT PAR_POZ.ID_Pozycja AS Id, PAR_POZ.ID_Towar AS ID_Towaru, PAR_POZ.Opis, PAR_POZ.Nazwa_Towaru AS NazwaTowaru, 'szt' as Jednostka, PAR_POZ.OPLWWAL AS CenaNetto, PAR_POZ.[ilosc] AS IloscTowaru, PAR_POZ.WARNET as WartoscNetto FROM [PAR_POZ] WHERE PAR_POZ.ID_Paragon = '" + DokumentId + "'", null);
                    break;
                default:
                    Pozycje = EltaTra.GetSession().ExecuteQuery<PozycjaDokumentu_ViewModel>("SELECT PAR_POZ.ID_Pozycja AS Id, PAR_POZ.ID_Towar AS ID_Towaru, PAR_POZ.Opis, PAR_POZ.Nazwa_Towaru AS NazwaTowaru, 'szt' as Jednostka, PAR_POZ.OPLWWAL AS CenaNetto, PAR_POZ.[ilosc] AS IloscTowaru, PAR_POZ.WARNET as WartoscNetto FROM [PAR_POZ] WHERE PAR_POZ.ID_Paragon = '" + DokumentId + "'", null);
                    break;
            }
            Lista.DataSource = Pozycje;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // Rebuilt on each OK; closing with Anuluj never assigns it, so it stays null.
            WybranePozycje = new List<PozycjaDokumentu_ViewModel>();
            foreach (var Item in WidokListy.GetSelectedRows())
            {
                WybranePozycje.Add((PozycjaDokumentu_ViewModel)WidokListy.GetRow(Item));
            }
            // The focused row is recorded separately and need not be among the selected rows; with
            // an empty grid it is null.
            WybranaPozycja = (PozycjaDokumentu_ViewModel)WidokListy.GetRow(WidokListy.FocusedRowHandle);
            Close();
        }
    }
}
