/*
 * Keeps the part-name catalogue in its own unit of work. The grid shows a list loaded by
 * NazwaCzesci.GenerujListe. Each add or delete is committed at once and followed by a reload, so
 * the grid shows the stored state after every change.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// The catalogue of part names offered when a part sale is written: a name typed below is
    /// added (once), the focused one can be deleted.
    /// </summary>
    public class CzesciSprzedazyNazwy_Lista : XtraForm
    {
        /// <summary>
        /// One unit of work serves the window for its whole life, and every change is committed
        /// through it straight away.
        /// </summary>
        private readonly UnitOfWork Sesja = Slowniki_DataContext.Instancja.UnitOfWork();
        private XPCollection<NazwaCzesci> Katalog;

        private GridControl Lista;
        private GridView WidokListy;
        private GridColumn colNazwa;
        private TextEdit Nazwa;
        private SimpleButton PrzyciskDodaj;
        private SimpleButton PrzyciskUsun;

        public CzesciSprzedazyNazwy_Lista()
        {
            InitializeComponent();
            Odswiez();
        }

        private void Odswiez()
        {
            Katalog = NazwaCzesci.GenerujListe(Sesja);
            Lista.DataSource = Katalog;
        }

        private void PrzyciskDodaj_Click(object sender, EventArgs e)
        {
            // The loaded catalogue goes in together with the typed text, and the commit stores
            // whatever DodajCzesc put into the session.
            NazwaCzesci.DodajCzesc(Sesja, Katalog, Nazwa.Text);
            Sesja.CommitChanges();
            Nazwa.Text = "";
            Odswiez();
        }

        private void PrzyciskUsun_Click(object sender, EventArgs e)
        {
            NazwaCzesci wybrana = WidokListy.GetFocusedRow() as NazwaCzesci;
            // With no focused row, nothing is asked or deleted.
            if (wybrana == null) return;
            // The row is deleted only after the user confirms in the dialog.
            if (new SzablonObjasnienie(Dialogi.Komunikat_UsunDane(), Dialogi.Komunikat_UsunDane_Opis()).ShowDialog(this) != DialogResult.OK) return;
            wybrana.Delete();
            Sesja.CommitChanges();
            Odswiez();
        }

        private void InitializeComponent()
        {
            this.Lista = new GridControl();
            this.WidokListy = new GridView();
            this.colNazwa = new GridColumn();
            this.Nazwa = new TextEdit();
            this.PrzyciskDodaj = new SimpleButton();
            this.PrzyciskUsun = new SimpleButton();
            this.SuspendLayout();
            this.Lista.Location = new System.Drawing.Point(12, 12);
            this.Lista.Size = new System.Drawing.Size(360, 300);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.Columns.AddRange(new GridColumn[] { this.colNazwa });
            this.colNazwa.Caption = "Nazwa części";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            this.Nazwa.Location = new System.Drawing.Point(12, 322);
            this.Nazwa.Name = "Nazwa";
            this.Nazwa.Size = new System.Drawing.Size(184, 20);
            this.PrzyciskDodaj.Location = new System.Drawing.Point(204, 320);
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.Text = "Dodaj";
            this.PrzyciskDodaj.Click += new EventHandler(this.PrzyciskDodaj_Click);
            this.PrzyciskUsun.Location = new System.Drawing.Point(292, 320);
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.Text = "Usuń";
            this.PrzyciskUsun.Click += new EventHandler(this.PrzyciskUsun_Click);
            this.ClientSize = new System.Drawing.Size(384, 356);
            this.Controls.AddRange(new Control[] { this.Lista, this.Nazwa, this.PrzyciskDodaj, this.PrzyciskUsun });
            this.Name = "CzesciSprzedazyNazwy_Lista";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Nazwy części";
            this.ResumeLayout(false);
        }
    }
}
