/*
 * Edits one report definition held in a unit of work supplied by the caller: Sesja and xModel must
 * be set before the form is shown, because Load binds the name, description and query editors to
 * xModel and fills the users grid from it. Edits go straight into xModel through the bindings. OK
 * rejects a query containing any forbidden SQL word; otherwise it saves the model, commits Sesja
 * and closes with DialogResult.OK. Removing a user only marks it deleted in Sesja, so that change
 * is written together with the rest on OK.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors.Controls;

namespace Allemex.Dodatki.Raporty
{
    /// <summary>Tworzy formę edytowania i podglądu definicji raportu.</summary>
    public class DefinicjaRaportu_Okno : XtraForm
    {
        /// <summary>
        /// Words found by the last check; cleared before each check because SprawdzNiedozwolone
        /// only appends to the list it is given.
        /// </summary>
        private List<string> Niedozwolone = new List<string>();
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;
        private EmptySpaceItem Kontener_Pusty;
        private LayoutControlItem Kontener_OK;
        private LayoutControlItem Kontener_Anuluj;
        private MemoEdit Zapytanie;
        private TextEdit Nazwa;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private SimpleButton Przycisk_UtworzRaport;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlGroup layoutControlGroup4;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleButton Przycisk_Eksportuj_MSExcel;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlGroup layoutControlGroup5;
        private EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraGrid.GridControl Lista_Uzytkownicy;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Uzytkownicy;
        private LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private SimpleButton Uzytkownicy_Usun;
        private LayoutControlItem layoutControlItem7;
        private MemoEdit Opis;
        private LayoutControlItem layoutControlItem8;

        /// <summary>Tworzy formę</summary>
        public DefinicjaRaportu_Okno()
        {
    InitializeComponent();
}

        /// <summary>Sesja, z której pobrano model i do której jest przypisany.</summary>
        public DevExpress.Xpo.UnitOfWork Sesja { get; set; }

        /// <summary>Definicja raportu.</summary>
        public DefinicjaRaportu xModel { get; set; }

        /// <summary>Sprawdza czy dane zapytanie nie zawiera niedozwolonych elementów SQL.</summary>
        /// <param name="AnalizowaneZapytanie">Zapytanie do sprawdzenia.</param>
        /// <param name="Elementy">Lista niedozwolonych elementów SQL. Zostaną wpisane te znalezione w analizowanym zapytaniu.</param>
        /// <returns>Informacja czy analizowane zapytanie jest prawidłowe.</returns>
        public bool SprawdzNiedozwolone(string AnalizowaneZapytanie, List<string> Elementy)
        {
            // A report only reads: statements that change the data, the database's structure or
            // its rights are not allowed, as whole words in any letter case.
            int Znalezione = 0;
            // \b on both sides needs a non-word character or the text's edge around the match, so
            // "created_at" or "DELETED" pass while "delete from" is caught; a null query is
            // checked as an empty string and passes.
            foreach (string Element in new[] { "INSERT", "UPDATE", "DELETE", "MERGE", "DROP", "ALTER", "CREATE", "TRUNCATE", "EXEC", "EXECUTE", "GRANT", "REVOKE" })
                if (System.Text.RegularExpressions.Regex.IsMatch(AnalizowaneZapytanie ?? "", @"\b" + Element + @"\b", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                {
                    Znalezione++;
                    // Each word is added at most once, even if it occurs several times, since
                    // IsMatch only says whether any match exists.
                    Elementy.Add(Element);
                }
            return Znalezione == 0;
        }

        private void DefinicjaRaportu_Okno_Load(object sender, EventArgs e)
        {
            // Without a model nothing is bound and the users grid stays empty.
            if (xModel == null) return;
            // OnPropertyChanged writes every edit into xModel at once, which is why the OK handler
            // can read xModel.Zapytanie instead of the editor.
            foreach (var p in new (Control, string)[] { (Nazwa, "Nazwa"), (Opis, "Opis"), (Zapytanie, "Zapytanie") })
                p.Item1.DataBindings.Add("EditValue", xModel, p.Item2, true, DataSourceUpdateMode.OnPropertyChanged);
            Lista_Uzytkownicy.DataSource = xModel.Uzytkownicy;
        }

        /// <summary>Sprawdza poprawność formularza edycji i zapisuje go do modelu lub tworzy nowy model.</summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            Niedozwolone.Clear();
            if (!SprawdzNiedozwolone(xModel.Zapytanie, Niedozwolone))
            {
                XtraMessageBox.Show("Zapytanie zawiera niedozwolone elementy SQL: " + string.Join(", ", Niedozwolone) + ".", "Wymagana kontrola", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only the commit writes this unit of work to the database; setting DialogResult
            // closes the modal window and tells the caller to reload.
            xModel.Save();
            Sesja.CommitChanges();
            DialogResult = DialogResult.OK;
        }

        private void Przycisk_UtworzRaport_Click(object sender, EventArgs e)
        {
        }

        private void Przycisk_Eksportuj_MSExcel_Click(object sender, System.EventArgs e)
        {
            Narzedzia.Eksportuj_XLSX(Lista);
        }

        /// <summary>
        /// Does nothing when no row is focused; the deletion stays pending in Sesja and is written
        /// only when OK commits it.
        /// </summary>
        private void Uzytkownicy_Usun_Click(object sender, EventArgs e)
        {
            (WidokListy_Uzytkownicy.GetFocusedRow() as DefinicjaRaportu_Uzytkownik)?.Delete();
        }

        /// <summary>Zwalnia zasoby używane podczas tworzenia pola formy.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places every editor and button in one layout control; the users grid shows only
        /// NazwaUzytkownika.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new LayoutControl();
            this.Przycisk_OK = new SimpleButton();
            this.Przycisk_Anuluj = new SimpleButton();
            this.Kontener_OK = new LayoutControlItem();
            this.Kontener_Anuluj = new LayoutControlItem();
            this.Zapytanie = new MemoEdit();
            this.Nazwa = new TextEdit();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Przycisk_UtworzRaport = new SimpleButton();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.Przycisk_Eksportuj_MSExcel = new SimpleButton();
            this.layoutControlItem5 = new LayoutControlItem();
            this.Lista_Uzytkownicy = new DevExpress.XtraGrid.GridControl();
            this.WidokListy_Uzytkownicy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem6 = new LayoutControlItem();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Uzytkownicy_Usun = new SimpleButton();
            this.layoutControlItem7 = new LayoutControlItem();
            this.Opis = new MemoEdit();
            this.layoutControlItem8 = new LayoutControlItem();
            this.SuspendLayout();
            this.layoutControl1.Name = "layoutControl1";
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Zapytanie.Name = "Zapytanie";
            this.Nazwa.Name = "Nazwa";
            this.Lista.Name = "Lista";
            this.WidokListy.Name = "WidokListy";
            this.Przycisk_UtworzRaport.Name = "Przycisk_UtworzRaport";
            this.Przycisk_UtworzRaport.Text = "Utwórz raport";
            this.Przycisk_Eksportuj_MSExcel.Name = "Przycisk_Eksportuj_MSExcel";
            this.Przycisk_Eksportuj_MSExcel.Text = "Eksportuj do MS Excel";
            this.Lista_Uzytkownicy.Name = "Lista_Uzytkownicy";
            this.WidokListy_Uzytkownicy.Name = "WidokListy_Uzytkownicy";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.FieldName = "NazwaUzytkownika";
            this.gridColumn1.Caption = "Nazwa użytkownika";
            this.gridColumn1.Visible = true;
            this.Uzytkownicy_Usun.Name = "Uzytkownicy_Usun";
            this.Uzytkownicy_Usun.Text = "Usuń użytkownika";
            this.Opis.Name = "Opis";
            this.Lista.MainView = this.WidokListy;
            this.Lista_Uzytkownicy.MainView = this.WidokListy_Uzytkownicy;
            this.WidokListy_Uzytkownicy.Columns.Add(this.gridColumn1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.Kontener_OK.Control = this.Przycisk_OK;
            this.Kontener_OK.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.Kontener_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.Kontener_Anuluj.Control = this.Przycisk_Anuluj;
            this.Kontener_Anuluj.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.Kontener_Anuluj);
            this.layoutControl1.Controls.Add(this.Zapytanie);
            this.layoutControlItem3.Control = this.Zapytanie;
            this.layoutControlItem3.Text = "Zapytanie";
            this.layoutControl1.Root.AddItem(this.layoutControlItem3);
            this.layoutControl1.Controls.Add(this.Nazwa);
            this.layoutControlItem4.Control = this.Nazwa;
            this.layoutControlItem4.Text = "Nazwa";
            this.layoutControl1.Root.AddItem(this.layoutControlItem4);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Text = "Lista";
            this.layoutControl1.Root.AddItem(this.layoutControlItem1);
            this.layoutControl1.Controls.Add(this.Przycisk_UtworzRaport);
            this.layoutControlItem2.Control = this.Przycisk_UtworzRaport;
            this.layoutControlItem2.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem2);
            this.layoutControl1.Controls.Add(this.Przycisk_Eksportuj_MSExcel);
            this.layoutControlItem5.Control = this.Przycisk_Eksportuj_MSExcel;
            this.layoutControlItem5.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem5);
            this.layoutControl1.Controls.Add(this.Lista_Uzytkownicy);
            this.layoutControlItem6.Control = this.Lista_Uzytkownicy;
            this.layoutControlItem6.Text = "Użytkownicy";
            this.layoutControl1.Root.AddItem(this.layoutControlItem6);
            this.layoutControl1.Controls.Add(this.Uzytkownicy_Usun);
            this.layoutControlItem7.Control = this.Uzytkownicy_Usun;
            this.layoutControlItem7.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem7);
            this.layoutControl1.Controls.Add(this.Opis);
            this.layoutControlItem8.Control = this.Opis;
            this.layoutControlItem8.Text = "Opis";
            this.layoutControl1.Root.AddItem(this.layoutControlItem8);
            this.Controls.Add(this.layoutControl1);
            this.Load += new System.EventHandler(this.DefinicjaRaportu_Okno_Load);
            this.Przycisk_OK.Click += this.Przycisk_OK_Click;
            this.Przycisk_UtworzRaport.Click += this.Przycisk_UtworzRaport_Click;
            this.Przycisk_Eksportuj_MSExcel.Click += this.Przycisk_Eksportuj_MSExcel_Click;
            this.Uzytkownicy_Usun.Click += this.Uzytkownicy_Usun_Click;
            this.Name = "DefinicjaRaportu_Okno";
            this.ResumeLayout(false);
        }
    }
}
