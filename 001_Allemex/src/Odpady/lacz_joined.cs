using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.LogistykaMagazynow
{
    /// <summary>
    /// The warehouse operations the document lists start (used through <c>using static</c>): the
    /// issues of waste or of equipment from the warehouses.
    /// </summary>
    public static class lacz_joined
    {
        /// <summary>The kind of warehouse operations: of waste or of equipment.</summary>
        public enum xOpMagTyp
        {
            Odpady,
            Sprzet
        }

        /// <summary>
        /// Opens the list of the warehouse issues of the kind (MagazynOdpady_Wydanie or
        /// MagazynSprzet_Wydanie) from the program's data, newest first.
        /// </summary>
        public static Form UruchomOpMag(xOpMagTyp Typ)
        {
            var Klasa = Typ == xOpMagTyp.Odpady ? typeof(Allemex.Dodatki.MagazynOdpady_Wydanie) : typeof(Allemex.Dodatki.MagazynSprzet_Wydanie);
            var Dane = new XPCollection(XpoDefault.Session, Klasa);
            Dane.Sorting.Add(new SortProperty("Id", DevExpress.Xpo.DB.SortingDirection.Descending));

            var Lista = new GridControl { Dock = DockStyle.Fill };
            var WidokListy = new GridView();
            Lista.MainView = WidokListy;
            WidokListy.GridControl = Lista;
            WidokListy.OptionsBehavior.Editable = false;
            Lista.DataSource = Dane;

            var Okno = new DevExpress.XtraEditors.XtraForm { Text = Typ == xOpMagTyp.Odpady ? "Operacje magazynowe - odpady" : "Operacje magazynowe - sprzęt" };
            Okno.Controls.Add(Lista);
            Okno.Show();
            return Okno;
        }
    }
}
