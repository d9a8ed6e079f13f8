using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
    /// <summary>
    /// The equipment warehouse's operations of one document: setting IDDokumentu makes that
    /// document the one whose operations the operations window (MagazynSprzetu_Okno) shows.
    /// </summary>
    public class MagazynSprzetu
    {
        /// <summary>The document last chosen, whose operations the window shows.</summary>
        internal static MagazynSprzetu Wybrany;

        private readonly Session Sesja;
        private int idDokumentu;

        public MagazynSprzetu(Session Sesja)
        {
            this.Sesja = Sesja;
        }

        public int IDDokumentu
        {
            get { return idDokumentu; }
            set { idDokumentu = value; Wybrany = this; }
        }

        /// <summary>The equipment the document received into the warehouse.</summary>
        public XPCollection<MagazynSprzet_Przyjecie> Operacje => new XPCollection<MagazynSprzet_Przyjecie>(Sesja, CriteriaOperator.Parse("DokumentId = ?", idDokumentu));
    }

    /// <summary>
    /// Lists the warehouse operations of the document chosen last (MagazynSprzetu.IDDokumentu)
    /// each time it is shown (on a tab beside its list's); closing only hides it, so its owner can show it again.
    /// </summary>
    public class MagazynSprzetu_Okno : DevExpress.XtraEditors.XtraForm
    {
        private readonly GridControl Lista = new GridControl();
        public readonly GridView WidokListy = new GridView();

        public MagazynSprzetu_Okno()
        {
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.OptionsBehavior.Editable = false;
            foreach (var (pole, tytul) in new[] { ("DataPrzyjecia", "Data przyjęcia"), ("Opis", "Opis"), ("KodOdpadu", "Kod odpadu"), ("Masa", "Masa"), ("CenaNetto", "Cena netto") })
                this.WidokListy.Columns.AddVisible(pole, tytul);
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.Lista);
            this.VisibleChanged += (s, e) => { if (this.Visible) this.Lista.DataSource = MagazynSprzetu.Wybrany?.Operacje; };
            this.FormClosing += (s, e) => { if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing) { e.Cancel = true; this.Hide(); } };
        }
    }
}
