using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// The routes' map: each route (by its departure date) with its stops in order, the client and
    /// the address of each. The map service is not reached here, so the stops are drawn as a tree.
    /// </summary>
    public class MapaWrapperBing : XtraForm
    {
        public MapaWrapperBing()
        {
            Text = "Mapa tras";
            Width = 700;
            Height = 500;
            Drzewo = new TreeView { Dock = DockStyle.Fill, Name = "Drzewo" };
            Controls.Add(Drzewo);
        }

        public TreeView Drzewo { get; private set; }

        /// <summary>Draws every route (Wszystkie) or only those leaving today or later.</summary>
        public void RysujWszystko(bool Wszystkie)
        {
            Drzewo.Nodes.Clear();
            var trasy = new XPCollection<Trasa>(XpoDefault.Session).Where(t => Wszystkie || t.DataWyjazdu >= DateTime.Today).OrderBy(t => t.DataWyjazdu);
            foreach (Trasa trasa in trasy)
            {
                var wezel = Drzewo.Nodes.Add(trasa.DataWyjazdu.ToShortDateString() + (string.IsNullOrEmpty(trasa.Komentarz) ? "" : " - " + trasa.Komentarz));
                foreach (Trasa_Punkt punkt in trasa.Punkty.OrderBy(p => p.Lp))
                    wezel.Nodes.Add(string.Format("{0}. {1}, {2} {3}, {4} {5}", punkt.Lp, punkt.Kontrahent?.Nazwa, punkt.Adres_Ulica, punkt.Adres_NrDomu, punkt.Adres_KodPocztowy, punkt.Adres_Miejscowosc));
            }
            Drzewo.ExpandAll();
        }
    }
}
