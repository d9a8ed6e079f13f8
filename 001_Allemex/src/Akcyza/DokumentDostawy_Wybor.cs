using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Akcyza
{
    /// <summary>
    /// A pick list of the delivery item window: the records of one class in the item's session,
    /// shown in a grid; OK (or a double click) takes the focused record as Wybrany.
    /// </summary>
    public class DokumentDostawy_Wybor : XtraForm
    {
        private readonly Type klasa;
        private GridControl Lista;
        private GridView WidokListy;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;

        protected DokumentDostawy_Wybor(Type Klasa, string Tytul, params string[] Kolumny)
        {
            klasa = Klasa;
            Lista = new GridControl { Name = "Lista", Dock = DockStyle.Fill };
            WidokListy = new GridView();
            Lista.MainView = WidokListy;
            foreach (string kolumna in Kolumny)
                WidokListy.Columns.AddVisible(kolumna);
            Przycisk_OK = new SimpleButton { Name = "Przycisk_OK", Text = "OK", Dock = DockStyle.Bottom };
            Przycisk_Anuluj = new SimpleButton { Name = "Przycisk_Anuluj", Text = "Anuluj", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(Lista);
            Controls.Add(Przycisk_OK);
            Controls.Add(Przycisk_Anuluj);
            CancelButton = Przycisk_Anuluj;
            ClientSize = new System.Drawing.Size(520, 400);
            Text = Tytul;
            Load += (s, e) => Lista.DataSource = new XPCollection(Sesja, klasa);
            Przycisk_OK.Click += (s, e) => Wybierz();
            WidokListy.DoubleClick += (s, e) => Wybierz();
        }

        /// <summary>The session the records are listed from (the delivery item's).</summary>
        public Session Sesja { get; set; }

        public object Wybrany { get; private set; }

        private void Wybierz()
        {
            Wybrany = WidokListy.GetFocusedRow();
            if (Wybrany == null)
                return;
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>Picks the excise exemption of a delivery item.</summary>
    public class DokumentDostawy_Zwolnienie_Wybor : DokumentDostawy_Wybor
    {
        public DokumentDostawy_Zwolnienie_Wybor() : base(typeof(ZwolnienieOdAkcyzy), "Zwolnienia od akcyzy", "Nazwa") { }

        public ZwolnienieOdAkcyzy Zwolnienie => Wybrany as ZwolnienieOdAkcyzy;
    }

    /// <summary>Picks the product of a delivery item.</summary>
    public class DokumentDostawy_Towar_Wybor : DokumentDostawy_Wybor
    {
        public DokumentDostawy_Towar_Wybor() : base(typeof(Allemex.Odpady.Towar), "Towary", "NazwaTowaru", "KodCN", "Jednostka") { }

        public Allemex.Odpady.Towar Towar => Wybrany as Allemex.Odpady.Towar;
    }
}
