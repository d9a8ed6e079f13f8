using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Faktury
{
    /// <summary>
    /// The plain document lists' controls: a bar of buttons (caption, handler) over a grid of the
    /// given fields and captions, bound to the list's collection; a double-click runs the button
    /// given for it.
    /// </summary>
    public static class ProstaLista
    {
        public static GridView Zbuduj(Form Okno, object Dane, (string Opis, ItemClickEventHandler Obsluga)[] Przyciski, string[] Pola, string[] Naglowki, ItemClickEventHandler PodwojneKlikniecie)
        {
            var PasekNarzedzi = new BarManager();
            var bar1 = new Bar { BarName = "Menu", DockStyle = BarDockStyle.Top, Text = "Menu" };
            var dok = new BarDockControl { Dock = DockStyle.Top, Manager = PasekNarzedzi };
            for (int i = 0; i < Przyciski.Length; i++)
            {
                var przycisk = new BarButtonItem { Caption = Przyciski[i].Opis, Id = i };
                przycisk.ItemClick += Przyciski[i].Obsluga;
                PasekNarzedzi.Items.Add(przycisk);
                bar1.LinksPersistInfo.Add(new LinkPersistInfo(przycisk));
            }
            PasekNarzedzi.Bars.Add(bar1);
            PasekNarzedzi.DockControls.Add(dok);
            PasekNarzedzi.Form = Okno;
            PasekNarzedzi.MainMenu = bar1;

            var Lista = new GridControl { Name = "Lista", Dock = DockStyle.Fill, DataSource = Dane };
            var WidokListy = new GridView { GridControl = Lista, Name = "WidokListy" };
            for (int i = 0; i < Pola.Length; i++)
                WidokListy.Columns.Add(new GridColumn { FieldName = Pola[i], Caption = Naglowki[i], Name = "col" + i, Visible = true, VisibleIndex = i });
            WidokListy.OptionsBehavior.Editable = false;
            Lista.MainView = WidokListy;
            Lista.ViewCollection.Add(WidokListy);
            Lista.DoubleClick += (s, e) => PodwojneKlikniecie(s, null);
            Okno.Controls.Add(Lista);
            Okno.Controls.Add(dok);
            Okno.ClientSize = new System.Drawing.Size(1024, 600);
            return WidokListy;
        }

        /// <summary>Reads the list's collection again (its objects too, not the ones already loaded) and shows it.</summary>
        public static void Odswiez(DevExpress.Xpo.XPBaseCollection Dane, GridView WidokListy)
        {
            Dane.Session.DropIdentityMap();
            Dane.Reload();
            WidokListy.RefreshData();
        }

        /// <summary>Deletes the object when the question (Nie by default) is answered Tak; true when deleted.</summary>
        public static bool Usun(DevExpress.Xpo.XPBaseObject Obiekt, string Pytanie, string Tytul)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(Pytanie, Tytul, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return false;
            Obiekt.Delete();
            return true;
        }
    }
}
