/*
 * Shows waste-origin sources (ZrodloPowstaniaOdpadu) from an XPO collection in a grid and lets the
 * user add, edit, delete, refresh or import them. Add and edit go through a small modal editor
 * that saves the object. After that the collection is reloaded and the session's transaction is
 * committed, while delete runs inside its own transaction. When the form is shown, the
 * collection's session is swapped for DaneSesja, so the same form serves as a picker over another
 * database during import. A double click edits the focused row and enables OK, and the OK and
 * Cancel buttons close the form with that result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using DevExpress.Xpo;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Odpady
{
public partial class ListaZrodelPowstaniaOdpadu_Okno : DevExpress.XtraEditors.XtraForm
{
private System.ComponentModel.IContainer components;
private DevExpress.XtraGrid.GridControl Lista;
/// <summary>
/// Public so the import handler can read the rows a user selected in a second instance of this
/// form.
/// </summary>
public DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
private DevExpress.XtraBars.BarManager PaskiNarzedzi;
private DevExpress.XtraBars.Bar bar1;
private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
private DevExpress.XtraBars.BarDockControl barDockControlTop;
private DevExpress.XtraBars.BarDockControl barDockControlBottom;
private DevExpress.XtraBars.BarDockControl barDockControlLeft;
private DevExpress.XtraBars.BarDockControl barDockControlRight;
private DevExpress.XtraLayout.LayoutControl layoutControl1;
private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
private DevExpress.XtraLayout.EmptySpaceItem Kontener_PustyPrzyciski;
private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
private DevExpress.XtraLayout.LayoutControlItem Kontener_PrzyciskOK;
private DevExpress.XtraLayout.LayoutControlItem Kontener_PrzyciskAnuluj;
/// <summary>
/// Source of the grid's rows. It is typed to ZrodloPowstaniaOdpadu in InitializeComponent and
/// pointed at DaneSesja once the form is shown.
/// </summary>
private DevExpress.Xpo.XPCollection Dane;
private DevExpress.XtraGrid.Columns.GridColumn colKod;
private DevExpress.XtraGrid.Columns.GridColumn colGrupa;
private DevExpress.XtraBars.BarSubItem MenuImportuj;
private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;

public ListaZrodelPowstaniaOdpadu_Okno()
{
InitializeComponent();
}

/// <summary>
/// Focused grid row as a source, or null when no row is focused or the row is of another type.
/// Edytuj ignores null, so editing with nothing focused only reloads and commits.
/// </summary>
public ZrodloPowstaniaOdpadu xModel { get {return WidokListy.GetRow(WidokListy.FocusedRowHandle) as ZrodloPowstaniaOdpadu; } }

/// <summary>
/// The session the list reads: the program's own unless a caller gives another before showing it.
/// </summary>
public DevExpress.Xpo.Session DaneSesja { get; set; } = Program.Session;

/// <summary>
/// Edits the code, name and notes of a source in a small dialog; on OK they are written to the
/// object and it is saved in its session. A null source does nothing.
/// </summary>
static void Edytuj(IWin32Window Wlasciciel, ZrodloPowstaniaOdpadu Zrodlo)
{
if (Zrodlo == null) return;
using (var okno = new DevExpress.XtraEditors.XtraForm { Text = "Źródło powstania odpadu", ClientSize = new Size(420, 150), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent })
{
var kod = new DevExpress.XtraEditors.TextEdit { Text = Zrodlo.Kod, Location = new Point(110, 12), Width = 300 };
var nazwa = new DevExpress.XtraEditors.TextEdit { Text = Zrodlo.Nazwa, Location = new Point(110, 40), Width = 300 };
var notatki = new DevExpress.XtraEditors.TextEdit { Text = Zrodlo.Opis, Location = new Point(110, 68), Width = 300 };
var ok = new DevExpress.XtraEditors.SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(254, 110) };
var anuluj = new DevExpress.XtraEditors.SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel, Location = new Point(335, 110) };
okno.Controls.AddRange(new Control[] { new Label { Text = "Kod:", Location = new Point(12, 15) }, kod, new Label { Text = "Nazwa:", Location = new Point(12, 43) }, nazwa, new Label { Text = "Notatki:", Location = new Point(12, 71) }, notatki, ok, anuluj });
okno.AcceptButton = ok;
okno.CancelButton = anuluj;
// Cancelling or closing the editor returns before any field is copied, so nothing is changed or
// saved.
if (okno.ShowDialog(Wlasciciel) != DialogResult.OK) return;
Zrodlo.Kod = kod.Text;
Zrodlo.Nazwa = nazwa.Text;
Zrodlo.Opis = notatki.Text;
// Save runs in the object's own session, inside whatever transaction the caller opened.
Zrodlo.Save();
}
}



public void Modyfikuj()
{
// Commits the transaction the caller opened beforehand, as PrzyciskModyfikuj_ItemClick does; the
// reload refreshes the grid from the session.
Edytuj(this,  xModel); Dane.Reload(); Dane.Session.CommitTransaction();


}

public void Dodaj()
{
// The new object is created in the grid's session so the commit that follows covers it; if the
// editor is cancelled it is never saved.
Edytuj(this,  new ZrodloPowstaniaOdpadu( Dane.Session ) ); Dane.Reload(); Dane.Session.CommitTransaction();


}

public void Usun()
{
Dane.Session.BeginTransaction();
// Only a multi-row selection asks for confirmation, so a single selected row is deleted at once.
// Declining rolls back the transaction opened just above.
if(WidokListy.GetSelectedRows().Length>1 && 
MessageBox.Show("Czy na pewno usunąć zaznaczone elementy listy obiektu '<b>" + "oboekt" + "</ b>' ?", "Komunikat", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)!=System.Windows.Forms.DialogResult.Yes)
{
Dane.Session.RollbackTransaction();
return;
}
// Every selected row is deleted. All deletes are committed together and the grid is reloaded
// afterwards.
foreach(int nr in WidokListy.GetSelectedRows())    (WidokListy.GetRow(nr) as ZrodloPowstaniaOdpadu).Delete();
Dane.Session.CommitTransaction();
Dane.Reload();

}

private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
{
Dane.Reload();
}

private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
{
// Opens the transaction that Dodaj commits.
Dane.Session.BeginTransaction();
Dodaj();
}

private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
{
Dane.Session.BeginTransaction();
Modyfikuj();
}

private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
{
Usun();
}

private void WidokListy_DoubleClick(object sender, EventArgs e)
{
// Same begin, edit and commit sequence as Modyfikuj, with the reload after the commit. It also
// enables OK so a picker can be confirmed after an edit.
DevExpress.Xpo.Session ses = Dane.Session;
ses.BeginTransaction();
Edytuj(this, xModel);
PrzyciskOK.Enabled=true;
Dane.Session.CommitTransaction(); Dane.Reload();
}

private void ListaZrodelPowstaniaOdpadu_Okno_Shown(object sender, EventArgs e)
{
// The session is assigned on Shown, after construction, so a DaneSesja set between creating and
// showing the form decides which database the list reads.
Dane.Session = DaneSesja;
}

private void MenuImportuj_WybranaBaza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
{
// A second copy of this form is the picker. It reads from a new session connected to the import
// database's connection string, after WeryfikujStringKoneksyjny adjusts that string.
var okno = new Allemex.Odpady.ListaZrodelPowstaniaOdpadu_Okno();
okno.DaneSesja = new DevExpress.Xpo.Session();
okno.DaneSesja.ConnectionString = WeryfikujStringKoneksyjny.WeryfikujIDodajOpcjeKonwersji( Allemex.Oblicz.Importuj._BazaKoneksja );
okno.DaneSesja.Connect();
if (okno.ShowDialog() != DialogResult.OK) return;
// Rows come from the picker's multi-selection read after the dialog closes with OK;
// non-ZrodloPowstaniaOdpadu rows are dropped.
var lista_z_okna = okno.WidokListy.GetSelectedRows().Select(x => okno.WidokListy.GetRow(x)).Where(x => x is ZrodloPowstaniaOdpadu).Select(x => x as ZrodloPowstaniaOdpadu).ToList();
Dane.Session.BeginTransaction();
foreach(var importowany in lista_z_okna)
{
// Sprawdź czy obiekt o takim kodzie już jest w bazie
if (Dane.Cast<ZrodloPowstaniaOdpadu>().Any(p => p.Kod == importowany.Kod)) 
continue;
// Only code, name and notes are copied into a new object in this form's session. For example, if
// codes A and B are selected and B is already listed, one new source, A, is created.
new ZrodloPowstaniaOdpadu(Dane.Session)
{
Kod = importowany.Kod,
Nazwa = importowany.Nazwa,
Opis = importowany.Opis
};
}

Dane.Session.CommitTransaction();
Dane.Reload();
// Setting DialogResult closes this form with OK when it was itself shown as a dialog.
this.DialogResult= DialogResult.OK;


}

protected override void Dispose(bool disposing)
{
if (disposing && (components != null))
{
components.Dispose();
}
base.Dispose(disposing);
}

/// <summary>
/// Binds the grid to Dane with read-only, multi-select rows showing code, name, group and notes
/// (Opis). It also wires the toolbar items and the import submenu and lays out the grid above the
/// OK and Cancel buttons.
/// </summary>
private void InitializeComponent()
{
this.components = new System.ComponentModel.Container();
this.Lista = new DevExpress.XtraGrid.GridControl();
this.Dane = new DevExpress.Xpo.XPCollection(this.components);
this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
this.colKod = new DevExpress.XtraGrid.Columns.GridColumn();
this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
this.colGrupa = new DevExpress.XtraGrid.Columns.GridColumn();
this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
this.bar1 = new DevExpress.XtraBars.Bar();
this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
this.MenuImportuj = new DevExpress.XtraBars.BarSubItem();
this.MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
this.Kontener_PustyPrzyciski = new DevExpress.XtraLayout.EmptySpaceItem();
this.Kontener_PrzyciskOK = new DevExpress.XtraLayout.LayoutControlItem();
this.Kontener_PrzyciskAnuluj = new DevExpress.XtraLayout.LayoutControlItem();
this.layoutControl1.SuspendLayout();
this.SuspendLayout();
// 
// Dane
// 
this.Dane.ObjectType = typeof(ZrodloPowstaniaOdpadu);
// 
// Lista
// 
this.Lista.DataSource = this.Dane;
this.Lista.MainView = this.WidokListy;
this.Lista.MenuManager = this.PaskiNarzedzi;
this.Lista.Name = "Lista";
this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
// 
// WidokListy
// 
this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colKod, this.gridColumn1, this.colGrupa, this.gridColumn2 });
this.WidokListy.GridControl = this.Lista;
this.WidokListy.Name = "WidokListy";
this.WidokListy.OptionsBehavior.Editable = false;
this.WidokListy.OptionsSelection.MultiSelect = true;
this.WidokListy.OptionsView.ShowGroupPanel = false;
this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
// 
// colKod
// 
this.colKod.Caption = "Kod";
this.colKod.FieldName = "Kod";
this.colKod.Name = "colKod";
this.colKod.Visible = true;
this.colKod.VisibleIndex = 0;
// 
// gridColumn1
// 
this.gridColumn1.Caption = "Nazwa";
this.gridColumn1.FieldName = "Nazwa";
this.gridColumn1.Name = "gridColumn1";
this.gridColumn1.Visible = true;
this.gridColumn1.VisibleIndex = 1;
// 
// colGrupa
// 
this.colGrupa.Caption = "Grupa";
this.colGrupa.FieldName = "Grupa";
this.colGrupa.Name = "colGrupa";
this.colGrupa.Visible = true;
this.colGrupa.VisibleIndex = 2;
// 
// gridColumn2
// 
this.gridColumn2.Caption = "Notatki";
this.gridColumn2.FieldName = "Opis";
this.gridColumn2.Name = "gridColumn2";
this.gridColumn2.Visible = true;
this.gridColumn2.VisibleIndex = 3;
// 
// PaskiNarzedzi
// 
this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
this.PaskiNarzedzi.Form = this;
this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.PrzyciskOdswiez, this.PrzyciskDodaj, this.PrzyciskModyfikuj, this.PrzyciskUsun, this.MenuImportuj, this.MenuImportuj_WybranaBaza });
this.PaskiNarzedzi.MaxItemId = 6;
// 
// bar1
// 
this.bar1.BarName = "Narzędzia";
this.bar1.DockCol = 0;
this.bar1.DockRow = 0;
this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj),
new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj),
new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun),
new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj)});
this.bar1.Text = "Narzędzia";
// 
// PrzyciskOdswiez
// 
this.PrzyciskOdswiez.Caption = "Odśwież";
this.PrzyciskOdswiez.Id = 0;
this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
// 
// PrzyciskDodaj
// 
this.PrzyciskDodaj.Caption = "Dodaj";
this.PrzyciskDodaj.Id = 1;
this.PrzyciskDodaj.Name = "PrzyciskDodaj";
this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
// 
// PrzyciskModyfikuj
// 
this.PrzyciskModyfikuj.Caption = "Modyfikuj";
this.PrzyciskModyfikuj.Id = 2;
this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
// 
// PrzyciskUsun
// 
this.PrzyciskUsun.Caption = "Usuń";
this.PrzyciskUsun.Id = 3;
this.PrzyciskUsun.Name = "PrzyciskUsun";
this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
// 
// MenuImportuj
// 
this.MenuImportuj.Caption = "Importuj";
this.MenuImportuj.Id = 4;
this.MenuImportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_WybranaBaza)});
this.MenuImportuj.Name = "MenuImportuj";
// 
// MenuImportuj_WybranaBaza
// 
this.MenuImportuj_WybranaBaza.Caption = "Z wybranej bazy";
this.MenuImportuj_WybranaBaza.Id = 5;
this.MenuImportuj_WybranaBaza.Name = "MenuImportuj_WybranaBaza";
this.MenuImportuj_WybranaBaza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_WybranaBaza_ItemClick);
// 
// barDockControlTop
// 
this.barDockControlTop.CausesValidation = false;
this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
this.barDockControlTop.Manager = this.PaskiNarzedzi;
// 
// barDockControlBottom
// 
this.barDockControlBottom.CausesValidation = false;
this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
this.barDockControlBottom.Manager = this.PaskiNarzedzi;
// 
// barDockControlLeft
// 
this.barDockControlLeft.CausesValidation = false;
this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
this.barDockControlLeft.Manager = this.PaskiNarzedzi;
// 
// barDockControlRight
// 
this.barDockControlRight.CausesValidation = false;
this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
this.barDockControlRight.Manager = this.PaskiNarzedzi;
// 
// PrzyciskOK
// 
this.PrzyciskOK.DialogResult = System.Windows.Forms.DialogResult.OK;
this.PrzyciskOK.Name = "PrzyciskOK";
this.PrzyciskOK.Text = "OK";
// 
// PrzyciskAnuluj
// 
this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
this.PrzyciskAnuluj.Text = "Anuluj";
// 
// layoutControl1
// 
this.layoutControl1.Controls.Add(this.Lista);
this.layoutControl1.Controls.Add(this.PrzyciskOK);
this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
this.layoutControl1.Name = "layoutControl1";
this.layoutControl1.Root = this.layoutControlGroup1;
// 
// layoutControlGroup1
// 
this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
this.layoutControlGroup1.GroupBordersVisible = false;
this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem1, this.Kontener_PustyPrzyciski, this.Kontener_PrzyciskOK, this.Kontener_PrzyciskAnuluj });
this.layoutControlGroup1.Name = "layoutControlGroup1";
this.layoutControlGroup1.TextVisible = false;
// 
// layoutControlItem1
// 
this.layoutControlItem1.Control = this.Lista;
this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
this.layoutControlItem1.Name = "layoutControlItem1";
this.layoutControlItem1.Size = new System.Drawing.Size(600, 370);
this.layoutControlItem1.TextVisible = false;
// 
// Kontener_PustyPrzyciski
// 
this.Kontener_PustyPrzyciski.Location = new System.Drawing.Point(0, 370);
this.Kontener_PustyPrzyciski.Name = "Kontener_PustyPrzyciski";
this.Kontener_PustyPrzyciski.Size = new System.Drawing.Size(400, 26);
// 
// Kontener_PrzyciskOK
// 
this.Kontener_PrzyciskOK.Control = this.PrzyciskOK;
this.Kontener_PrzyciskOK.Location = new System.Drawing.Point(400, 370);
this.Kontener_PrzyciskOK.Name = "Kontener_PrzyciskOK";
this.Kontener_PrzyciskOK.Size = new System.Drawing.Size(100, 26);
this.Kontener_PrzyciskOK.TextVisible = false;
// 
// Kontener_PrzyciskAnuluj
// 
this.Kontener_PrzyciskAnuluj.Control = this.PrzyciskAnuluj;
this.Kontener_PrzyciskAnuluj.Location = new System.Drawing.Point(500, 370);
this.Kontener_PrzyciskAnuluj.Name = "Kontener_PrzyciskAnuluj";
this.Kontener_PrzyciskAnuluj.Size = new System.Drawing.Size(100, 26);
this.Kontener_PrzyciskAnuluj.TextVisible = false;
// 
// ListaZrodelPowstaniaOdpadu_Okno
// 
this.AcceptButton = this.PrzyciskOK;
this.CancelButton = this.PrzyciskAnuluj;
this.ClientSize = new System.Drawing.Size(620, 450);
this.Controls.Add(this.layoutControl1);
this.Controls.Add(this.barDockControlLeft);
this.Controls.Add(this.barDockControlRight);
this.Controls.Add(this.barDockControlBottom);
this.Controls.Add(this.barDockControlTop);
this.Name = "ListaZrodelPowstaniaOdpadu_Okno";
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
this.Text = "Źródła powstania odpadu";
this.Shown += new System.EventHandler(this.ListaZrodelPowstaniaOdpadu_Okno_Shown);
this.layoutControl1.ResumeLayout(false);
this.ResumeLayout(false);
this.PerformLayout();
}
}
}
