using System.Collections;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady.Importy
{
    /// <summary>
    /// Takes the equipment balance lines of another database of the program (another company's)
    /// into the lines a balance document's grid shows: their plain values are copied into new
    /// lines; keys and references to other records are not carried over.
    /// </summary>
    public class Import_Transfer_Odpadow_Sprzet : XtraForm
    {
        private readonly GridView Widok;

        public Import_Transfer_Odpadow_Sprzet(GridView Widok)
        {
            this.Widok = Widok;
            this.Text = "Import z innej bazy";
            this.Shown += (s, e) => { Importuj(XtraInputBox.Show("Parametry połączenia z bazą, z której importować:", this.Text, "")); this.Close(); };
        }

        /// <summary>Copies the lines of the database of the connection into the grid's lines; returns their count.</summary>
        public int Importuj(string Polaczenie)
        {
            var pozycje = this.Widok.GridControl.DataSource as XPBaseCollection;
            if (pozycje == null || string.IsNullOrWhiteSpace(Polaczenie))
                return 0;
            var zrodlo = new Session(XpoDefault.GetDataLayer(Polaczenie, AutoCreateOption.None));
            XPClassInfo klasa = pozycje.Session.GetClassInfo(typeof(BOSprzet_Pozycja));
            var pola = klasa.PersistentProperties.Where(p => !p.IsKey && p.ReferenceType == null).ToList();
            int liczba = 0;
            foreach (BOSprzet_Pozycja wzor in new XPCollection<BOSprzet_Pozycja>(zrodlo))
            {
                var kopia = new BOSprzet_Pozycja(pozycje.Session);
                foreach (XPMemberInfo pole in pola)
                    pole.SetValue(kopia, pole.GetValue(wzor));
                ((IList)pozycje).Add(kopia);
                liczba++;
            }
            this.Widok.RefreshData();
            return liczba;
        }
    }
}
