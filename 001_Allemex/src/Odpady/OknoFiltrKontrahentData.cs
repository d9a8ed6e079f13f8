/*
 * Dialog that asks for a contractor and a date range. DataOd and DataDo are public for the caller
 * to read, and the contractor picked from a search lookup over xKontrahent objects is exposed
 * through Kontrahent after OK. Choosing a contractor fills a read-only panel with its PESEL/NIP,
 * name and address.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
public class OknoFiltrKontrahentData : DevExpress.XtraEditors.XtraForm
{
private Allemex.Kontrahenci.xKontrahent _xKontrahent;
private System.ComponentModel.IContainer components;
private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
private DevExpress.XtraEditors.LabelControl labelControl1;
private DevExpress.XtraEditors.LabelControl labelControl2;
public DevExpress.XtraEditors.DateEdit DataOd;
public DevExpress.XtraEditors.DateEdit DataDo;
private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKontrahent;
private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
private DevExpress.XtraRichEdit.RichEditControl Kontrahent_Info;
private DevExpress.Xpo.XPCollection Dane;
private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
public OknoFiltrKontrahentData()
{
InitializeComponent();
}
public Allemex.Kontrahenci.xKontrahent Kontrahent{get {return _xKontrahent; }set{ _xKontrahent = value; } }

private void PrzyciskOK_Click(object sender, EventArgs e)
{
// EditValue holds the chosen Oid, and with nothing chosen Convert.ToInt32 gives 0. A null result
// sets DialogResult to Cancel, so the caller sees the dialog as cancelled.
_xKontrahent = xKontrahent.Get(Convert.ToInt32( cmbKontrahent.EditValue) );
if(_xKontrahent==null)
{
MessageBox.Show("Nie wybrano kontrahenta - nie można wykonać raportu","Komunikat",MessageBoxButtons.OK, MessageBoxIcon.Information);
DialogResult = DialogResult.Cancel;
return;
}
}

private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
{
try
{
// Any failure while reading the contractor, such as no object for the key, lands in the catch and
// empties the panel.
var kh = Dane.Session.GetObjectByKey<xKontrahent>(cmbKontrahent.EditValue);
Kontrahent_Info.Text = "PESEL/NIP:" + (kh.PESEL_NIP ?? "" ) + "\r\n" +
"Nazwa:" + (kh.Nazwa ?? "" ) + "\r\n" +
"Adres:" + (kh.Adres ?? "" ) + "\r\n" +
"Kod pocztowy:" + (kh.KodPocztowy ?? "" ) + "\r\n" +
"Miasto:" + (kh.Miasto ?? "" );
}
catch { Kontrahent_Info.Text = ""; }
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
this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
this.DataOd = new DevExpress.XtraEditors.DateEdit();
this.DataDo = new DevExpress.XtraEditors.DateEdit();
this.cmbKontrahent = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
this.dsSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
this.colKodKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
this.colPeselNip = new DevExpress.XtraGrid.Columns.GridColumn();
this.colMiasto = new DevExpress.XtraGrid.Columns.GridColumn();
this.Kontrahent_Info = new DevExpress.XtraRichEdit.RichEditControl();
this.Dane = new DevExpress.Xpo.XPCollection(this.components);
this.SuspendLayout();
// 
// Dane
// 
this.Dane.ObjectType = typeof(Allemex.Kontrahenci.xKontrahent);
// 
// labelControl1
// 
this.labelControl1.Location = new System.Drawing.Point(12, 15);
this.labelControl1.Name = "labelControl1";
this.labelControl1.Text = "Od dnia:";
// 
// DataOd
// 
this.DataOd.Location = new System.Drawing.Point(80, 12);
this.DataOd.Name = "DataOd";
this.DataOd.Size = new System.Drawing.Size(120, 20);
// 
// labelControl2
// 
this.labelControl2.Location = new System.Drawing.Point(220, 15);
this.labelControl2.Name = "labelControl2";
this.labelControl2.Text = "Do dnia:";
// 
// DataDo
// 
this.DataDo.Location = new System.Drawing.Point(290, 12);
this.DataDo.Name = "DataDo";
this.DataDo.Size = new System.Drawing.Size(120, 20);
// 
// cmbKontrahent
// 
this.cmbKontrahent.Location = new System.Drawing.Point(12, 45);
this.cmbKontrahent.Name = "cmbKontrahent";
this.cmbKontrahent.Properties.DataSource = this.Dane;
this.cmbKontrahent.Properties.DisplayMember = "Nazwa";
this.cmbKontrahent.Properties.ValueMember = "Oid";
this.cmbKontrahent.Properties.PopupView = this.dsSearchLookUpEdit1View;
this.cmbKontrahent.Size = new System.Drawing.Size(398, 20);
this.cmbKontrahent.EditValueChanged += new System.EventHandler(this.cmbKontrahent_EditValueChanged);
// 
// dsSearchLookUpEdit1View
// 
this.dsSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colKodKontrahenta, this.colNazwa, this.colPeselNip, this.colMiasto });
this.dsSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
this.dsSearchLookUpEdit1View.Name = "dsSearchLookUpEdit1View";
this.dsSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
this.dsSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
// 
// colKodKontrahenta
// 
this.colKodKontrahenta.Caption = "Kod";
this.colKodKontrahenta.FieldName = "KodKontrahenta";
this.colKodKontrahenta.Name = "colKodKontrahenta";
this.colKodKontrahenta.Visible = true;
this.colKodKontrahenta.VisibleIndex = 0;
// 
// colNazwa
// 
this.colNazwa.Caption = "Nazwa";
this.colNazwa.FieldName = "Nazwa";
this.colNazwa.Name = "colNazwa";
this.colNazwa.Visible = true;
this.colNazwa.VisibleIndex = 1;
// 
// colPeselNip
// 
this.colPeselNip.Caption = "PESEL/NIP";
this.colPeselNip.FieldName = "PESEL_NIP";
this.colPeselNip.Name = "colPeselNip";
this.colPeselNip.Visible = true;
this.colPeselNip.VisibleIndex = 2;
// 
// colMiasto
// 
this.colMiasto.Caption = "Miasto";
this.colMiasto.FieldName = "Miasto";
this.colMiasto.Name = "colMiasto";
this.colMiasto.Visible = true;
this.colMiasto.VisibleIndex = 3;
// 
// Kontrahent_Info
// 
this.Kontrahent_Info.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
this.Kontrahent_Info.Location = new System.Drawing.Point(12, 75);
this.Kontrahent_Info.Name = "Kontrahent_Info";
this.Kontrahent_Info.ReadOnly = true;
this.Kontrahent_Info.Size = new System.Drawing.Size(398, 110);
// 
// PrzyciskOK
// 
this.PrzyciskOK.DialogResult = System.Windows.Forms.DialogResult.OK;
this.PrzyciskOK.Location = new System.Drawing.Point(254, 195);
this.PrzyciskOK.Name = "PrzyciskOK";
this.PrzyciskOK.Size = new System.Drawing.Size(75, 23);
this.PrzyciskOK.Text = "OK";
this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
// 
// PrzyciskAnuluj
// 
this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
this.PrzyciskAnuluj.Location = new System.Drawing.Point(335, 195);
this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
this.PrzyciskAnuluj.Size = new System.Drawing.Size(75, 23);
this.PrzyciskAnuluj.Text = "Anuluj";
// 
// OknoFiltrKontrahentData
// 
this.AcceptButton = this.PrzyciskOK;
this.CancelButton = this.PrzyciskAnuluj;
this.ClientSize = new System.Drawing.Size(422, 230);
this.Controls.Add(this.labelControl1);
this.Controls.Add(this.DataOd);
this.Controls.Add(this.labelControl2);
this.Controls.Add(this.DataDo);
this.Controls.Add(this.cmbKontrahent);
this.Controls.Add(this.Kontrahent_Info);
this.Controls.Add(this.PrzyciskOK);
this.Controls.Add(this.PrzyciskAnuluj);
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
this.MaximizeBox = false;
this.MinimizeBox = false;
this.Name = "OknoFiltrKontrahentData";
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
this.Text = "Kontrahent i zakres dat";
this.ResumeLayout(false);
this.PerformLayout();
}
}
}
