using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Kontrahenci.Forms
{
    /// <summary>
    /// Contractor picker: lists the contractors of the given session; "Wybierz" closes it with OK and
    /// UUID holds the key of the chosen one.
    /// </summary>
    public class Kontrahent : XtraForm
    {
        readonly Session Sesja;
        readonly GridControl Lista = new GridControl();
        readonly GridView WidokListy = new GridView();

        public object Modul { get; private set; }
        public bool End_Wybierz { get; set; }
        public int UUID { get; private set; }

        public Kontrahent(object Modul, Session Sesja, bool TylkoOdczyt)
        {
            this.Modul = Modul;
            this.Sesja = Sesja;
            Text = "Kontrahenci";
            Lista.MainView = WidokListy;
            // Sized for the contractors' name, tax number and address, as the KPO card's picker shows them.
            ClientSize = new System.Drawing.Size(640, 420);
            WidokListy.OptionsBehavior.Editable = false;
            foreach (var Pole in new[] { "Nazwa", "NIP", "Miasto", "Ulica" })
                WidokListy.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = Pole, Caption = Pole, Visible = true, VisibleIndex = WidokListy.Columns.Count });
            Lista.Dock = DockStyle.Fill;
            SimpleButton Wybierz = new SimpleButton { Text = "Wybierz", Dock = DockStyle.Bottom };
            Wybierz.Click += (s, e) => Wybierz_Click();
            Controls.Add(Lista);
            Controls.Add(Wybierz);
            Load += (s, e) => Lista.DataSource = new XPCollection<xKontrahent>(this.Sesja);
        }

        void Wybierz_Click()
        {
            xKontrahent k = WidokListy.GetFocusedRow() as xKontrahent;
            if (k == null) return;
            UUID = k.Id;
            if (End_Wybierz) DialogResult = DialogResult.OK;
        }

        public DialogResult ShowDialogX()
        {
            return ShowDialog();
        }
    }
}
