/*
 * Shows every RW waste operation from the default XPO session as a flat, read-only list sorted by
 * product name, with footer sums of receipt and issue values. The list is built on Load and
 * rebuilt by Refresh, and the same list feeds the printed report or its preview. KeyPreview lets
 * Escape close the form from any control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
public class OknoOperacjeRWOdpady : DevExpress.XtraEditors.XtraForm
{
private System.ComponentModel.IContainer components;
private DevExpress.XtraLayout.LayoutControl layoutControl1;
private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
private DevExpress.XtraGrid.GridControl Lista;
private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
private DevExpress.XtraEditors.SimpleButton PrzyciskDrukuj;
private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
private DevExpress.XtraEditors.SimpleButton PrzyciskPodgladWydruku;
private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
private DevExpress.XtraEditors.CheckEdit PokazWszystkie;
private DevExpress.XtraEditors.SimpleButton Przycisk_Odswiez;
private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
private DevExpress.XtraGrid.Columns.GridColumn colID;

public OknoOperacjeRWOdpady()
{
InitializeComponent();
}

int _IdDokumentu;
int _TypDokumentu;
string _NumerDokumentu;


public int IdDokumentu { get { return _IdDokumentu; } set { _IdDokumentu = value; } }
public int TypDokumentu { get { return _TypDokumentu; } set { _TypDokumentu = value; } }
public string NumerDokumentu { get { return _NumerDokumentu; } set { _NumerDokumentu = value; } }

/// <summary>
/// Rows built by the last load, shared by the grid and Drukuj, so a print shows what the grid
/// shows.
/// </summary>
List<PozycjaListy> Raport;
private void OknoOperacjeRW_Load(object sender, EventArgs e)
{
// Values are taken by position from the class's persistent-property list, not by name. The indices
// in the projection below therefore depend on the order of that list in the OperacjaRWOdpady
// metadata.
var info = Session.DefaultSession.GetClassInfo(typeof(OperacjaRWOdpady));
// Convert turns a null value into 0, so a missing ID, price or quantity shows as zero instead of
// throwing.
Raport = (from o in new XPCollection<OperacjaRWOdpady>(Session.DefaultSession)
let p = info.PersistentProperties.Cast<XPMemberInfo>().Select(m => m.GetValue(o)).ToArray()
select new PozycjaListy
{
// Indices 0, 3, 4, 5, 7 and 8 map to ID, issued quantity, waste code, the Towar reference, issue
// price and receipt price; a row without a Towar gets an empty name.
ID = Convert.ToInt32(p[0]),
NazwaTowaru = (p[5] as Towar)?.NazwaTowaru??"",
KodOdpadu = Convert.ToString(p[4]),
CenaPrzyjecia = Convert.ToDecimal(p[8]),
CenaWydania= Convert.ToDecimal(p[7]),
IloscWydana = Convert.ToDecimal(p[3]),
}
).OrderBy(x=>x.NazwaTowaru).ToList() ;
// Replacing DataSource with the new list is what makes Refresh show fresh rows.
Lista.DataSource = Raport;
}

private void Drukuj(bool podglad)
{
// This local report hides the list field of the same name, so this.Raport below is the list of
// rows.
XtraReport Raport = new Allemex.Wydruki.WydrukOperacjeRWOdpady();
// Passed by ref, so the standard-settings helper may replace the report instance before data is
// attached.
Allemex.Raporty.RaportyUstawieniaStandardowe_Formatka.UstawDziendokumentuRaport(ref Raport);
Raport.DataSource = this.Raport;
if (podglad) Raport.ShowPreview();
else Raport.Print();
}

private void PrzyciskDrukuj_Click(object sender, EventArgs e)
{
Drukuj(false);
}

private void PrzyciskPodgladWydruku_Click(object sender, EventArgs e)
{
Drukuj(true);
}

private void Przycisk_Odswiez_Click(object sender, EventArgs e)
{
// Refresh reruns the load, which queries all operations again.
OknoOperacjeRW_Load(sender, e);
}

private void OknoOperacjeRWOdpady_KeyDown(object sender, KeyEventArgs e)
{
if(e.KeyCode ==Keys.Escape)
{
Close();
}
}

protected override void Dispose(bool disposing)
{
if (disposing && (components != null))
{
components.Dispose();
}
base.Dispose(disposing);
}

private void InitializeComponent()
{
this.components = new System.ComponentModel.Container();
this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
this.Lista = new DevExpress.XtraGrid.GridControl();
this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
this.PrzyciskDrukuj = new DevExpress.XtraEditors.SimpleButton();
this.PrzyciskPodgladWydruku = new DevExpress.XtraEditors.SimpleButton();
this.PokazWszystkie = new DevExpress.XtraEditors.CheckEdit();
this.Przycisk_Odswiez = new DevExpress.XtraEditors.SimpleButton();
this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
this.layoutControl1.SuspendLayout();
this.SuspendLayout();
// 
// Lista
// 
this.Lista.MainView = this.WidokListy;
this.Lista.Name = "Lista";
this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
// 
// WidokListy
// 
this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colID, this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn7 });
this.WidokListy.GridControl = this.Lista;
this.WidokListy.Name = "WidokListy";
this.WidokListy.OptionsBehavior.Editable = false;
this.WidokListy.OptionsView.ShowFooter = true;
this.WidokListy.OptionsView.ShowGroupPanel = false;
// 
// colID
// 
this.colID.Caption = "ID";
this.colID.FieldName = "ID";
this.colID.Name = "colID";
// 
// gridColumn1
// 
this.gridColumn1.Caption = "Towar";
this.gridColumn1.FieldName = "NazwaTowaru";
this.gridColumn1.Name = "gridColumn1";
this.gridColumn1.Visible = true;
this.gridColumn1.VisibleIndex = 0;
// 
// gridColumn2
// 
this.gridColumn2.Caption = "Kod odpadu";
this.gridColumn2.FieldName = "KodOdpadu";
this.gridColumn2.Name = "gridColumn2";
this.gridColumn2.Visible = true;
this.gridColumn2.VisibleIndex = 1;
// 
// gridColumn3
// 
this.gridColumn3.Caption = "Ilość wydana";
this.gridColumn3.FieldName = "IloscWydana";
this.gridColumn3.Name = "gridColumn3";
this.gridColumn3.Visible = true;
this.gridColumn3.VisibleIndex = 2;
// 
// gridColumn4
// 
this.gridColumn4.Caption = "Cena przyjęcia";
this.gridColumn4.FieldName = "CenaPrzyjecia";
this.gridColumn4.Name = "gridColumn4";
this.gridColumn4.Visible = true;
this.gridColumn4.VisibleIndex = 3;
// 
// gridColumn5
// 
this.gridColumn5.Caption = "Wartość przyjęcia";
this.gridColumn5.FieldName = "WartoscPrzyjecia";
this.gridColumn5.Name = "gridColumn5";
this.gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscPrzyjecia", "{0:n2}") });
this.gridColumn5.Visible = true;
this.gridColumn5.VisibleIndex = 4;
// 
// gridColumn6
// 
this.gridColumn6.Caption = "Cena wydania";
this.gridColumn6.FieldName = "CenaWydania";
this.gridColumn6.Name = "gridColumn6";
this.gridColumn6.Visible = true;
this.gridColumn6.VisibleIndex = 5;
// 
// gridColumn7
// 
this.gridColumn7.Caption = "Wartość wydania";
this.gridColumn7.FieldName = "WartoscWydania";
this.gridColumn7.Name = "gridColumn7";
this.gridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscWydania", "{0:n2}") });
this.gridColumn7.Visible = true;
this.gridColumn7.VisibleIndex = 6;
// 
// PokazWszystkie
// 
this.PokazWszystkie.Name = "PokazWszystkie";
this.PokazWszystkie.Properties.Caption = "Pokaż wszystkie";
// 
// Przycisk_Odswiez
// 
this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
this.Przycisk_Odswiez.Text = "Odśwież";
this.Przycisk_Odswiez.Click += new System.EventHandler(this.Przycisk_Odswiez_Click);
// 
// PrzyciskOK
// 
this.PrzyciskOK.DialogResult = System.Windows.Forms.DialogResult.OK;
this.PrzyciskOK.Name = "PrzyciskOK";
this.PrzyciskOK.Text = "OK";
// 
// PrzyciskDrukuj
// 
this.PrzyciskDrukuj.Name = "PrzyciskDrukuj";
this.PrzyciskDrukuj.Text = "Drukuj";
this.PrzyciskDrukuj.Click += new System.EventHandler(this.PrzyciskDrukuj_Click);
// 
// PrzyciskPodgladWydruku
// 
this.PrzyciskPodgladWydruku.Name = "PrzyciskPodgladWydruku";
this.PrzyciskPodgladWydruku.Text = "Podgląd wydruku";
this.PrzyciskPodgladWydruku.Click += new System.EventHandler(this.PrzyciskPodgladWydruku_Click);
// 
// layoutControl1
// 
this.layoutControl1.Controls.Add(this.PokazWszystkie);
this.layoutControl1.Controls.Add(this.Przycisk_Odswiez);
this.layoutControl1.Controls.Add(this.Lista);
this.layoutControl1.Controls.Add(this.PrzyciskDrukuj);
this.layoutControl1.Controls.Add(this.PrzyciskPodgladWydruku);
this.layoutControl1.Controls.Add(this.PrzyciskOK);
this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
this.layoutControl1.Name = "layoutControl1";
this.layoutControl1.Root = this.layoutControlGroup1;
// 
// layoutControlGroup1
// 
this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
this.layoutControlGroup1.GroupBordersVisible = false;
this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem5, this.emptySpaceItem1, this.layoutControlItem6, this.layoutControlItem1, this.layoutControlItem3, this.layoutControlItem4, this.emptySpaceItem2, this.layoutControlItem2, this.emptySpaceItem3 });
this.layoutControlGroup1.Name = "layoutControlGroup1";
this.layoutControlGroup1.TextVisible = false;
// 
// layoutControlItem5
// 
this.layoutControlItem5.Control = this.PokazWszystkie;
this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
this.layoutControlItem5.Name = "layoutControlItem5";
this.layoutControlItem5.Size = new System.Drawing.Size(200, 26);
this.layoutControlItem5.TextVisible = false;
// 
// emptySpaceItem1
// 
this.emptySpaceItem1.Location = new System.Drawing.Point(200, 0);
this.emptySpaceItem1.Name = "emptySpaceItem1";
this.emptySpaceItem1.Size = new System.Drawing.Size(480, 26);
// 
// layoutControlItem6
// 
this.layoutControlItem6.Control = this.Przycisk_Odswiez;
this.layoutControlItem6.Location = new System.Drawing.Point(680, 0);
this.layoutControlItem6.Name = "layoutControlItem6";
this.layoutControlItem6.Size = new System.Drawing.Size(100, 26);
this.layoutControlItem6.TextVisible = false;
// 
// layoutControlItem1
// 
this.layoutControlItem1.Control = this.Lista;
this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
this.layoutControlItem1.Name = "layoutControlItem1";
this.layoutControlItem1.Size = new System.Drawing.Size(780, 380);
this.layoutControlItem1.TextVisible = false;
// 
// layoutControlItem3
// 
this.layoutControlItem3.Control = this.PrzyciskDrukuj;
this.layoutControlItem3.Location = new System.Drawing.Point(0, 406);
this.layoutControlItem3.Name = "layoutControlItem3";
this.layoutControlItem3.Size = new System.Drawing.Size(120, 26);
this.layoutControlItem3.TextVisible = false;
// 
// layoutControlItem4
// 
this.layoutControlItem4.Control = this.PrzyciskPodgladWydruku;
this.layoutControlItem4.Location = new System.Drawing.Point(120, 406);
this.layoutControlItem4.Name = "layoutControlItem4";
this.layoutControlItem4.Size = new System.Drawing.Size(120, 26);
this.layoutControlItem4.TextVisible = false;
// 
// emptySpaceItem2
// 
this.emptySpaceItem2.Location = new System.Drawing.Point(240, 406);
this.emptySpaceItem2.Name = "emptySpaceItem2";
this.emptySpaceItem2.Size = new System.Drawing.Size(440, 26);
// 
// layoutControlItem2
// 
this.layoutControlItem2.Control = this.PrzyciskOK;
this.layoutControlItem2.Location = new System.Drawing.Point(680, 406);
this.layoutControlItem2.Name = "layoutControlItem2";
this.layoutControlItem2.Size = new System.Drawing.Size(100, 26);
this.layoutControlItem2.TextVisible = false;
// 
// emptySpaceItem3
// 
this.emptySpaceItem3.Location = new System.Drawing.Point(0, 432);
this.emptySpaceItem3.Name = "emptySpaceItem3";
this.emptySpaceItem3.Size = new System.Drawing.Size(780, 10);
// 
// OknoOperacjeRWOdpady
// 
this.AcceptButton = this.PrzyciskOK;
this.ClientSize = new System.Drawing.Size(800, 462);
this.Controls.Add(this.layoutControl1);
this.KeyPreview = true;
this.Name = "OknoOperacjeRWOdpady";
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
this.Text = "Operacje RW - odpady";
this.Load += new System.EventHandler(this.OknoOperacjeRW_Load);
this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OknoOperacjeRWOdpady_KeyDown);
this.layoutControl1.ResumeLayout(false);
this.ResumeLayout(false);
}

private class PozycjaListy
{
public int ID { get; set; }
public string NazwaTowaru { get; set; }
public string KodOdpadu { get; set; }
public decimal CenaPrzyjecia { get; set; }
public decimal CenaWydania { get; set; }
public decimal IloscWydana { get; set; }
/// <summary>
/// Computed on every read. A receipt price of 2.50 times a quantity of 4 gives 10.00, and the
/// footer sums these values per column to two decimals.
/// </summary>
public decimal WartoscPrzyjecia { get { return CenaPrzyjecia * IloscWydana; } }
public decimal WartoscWydania { get { return CenaWydania * IloscWydana; } }
}
}
}
