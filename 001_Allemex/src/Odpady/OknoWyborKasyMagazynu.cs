/*
 * Dialog where the user ticks whether to generate cash issues and picks a cash register and a
 * warehouse from two combo boxes. OK stores both selections as integers in WybranaKasa and
 * WybranyMagazyn for the caller to read.
 */
using System;
using System.Drawing;
using DevExpress.Data.Filtering;
using System.Windows.Forms;

namespace Allemex.Odpady
{
public class OknoWyborKasyMagazynu : DevExpress.XtraEditors.XtraForm
{
private System.ComponentModel.IContainer components;
private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
public DevExpress.XtraEditors.CheckEdit generuj_wydania_kasowe;
private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKase;
private DevExpress.XtraEditors.LabelControl DaneKasy;
private DevExpress.XtraEditors.ComboBoxEdit cmbMagazyn;
private DevExpress.XtraEditors.ComboBoxEdit cmbKasa;
private DevExpress.XtraEditors.LabelControl labelControl1;
private DevExpress.XtraEditors.LabelControl labelControl2;
private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzMagazyn;

public OknoWyborKasyMagazynu()
{
InitializeComponent();
}
public int WybranaKasa { get; set; }
public int WybranyMagazyn { get; set; }
private void generuj_wydania_kasowe_CheckedChanged(object sender, EventArgs e)
{
// Ticking the box only shows the two links that open the combo popups; the combos stay visible
// either way.
if(generuj_wydania_kasowe.Checked)
{
Link_WybierzKase.Visible=true;
Link_WybierzMagazyn.Visible=true;
}
else
{
Link_WybierzKase.Visible=false;
Link_WybierzMagazyn.Visible=false;
}
}

private void OknoWyborKasyMagazynu_Load(object sender, EventArgs e)
{
}

private void Link_WybierzKase_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
{
cmbKasa.ShowPopup();
}

private void cmbKasa_SelectedIndexChanged(object sender, EventArgs e)
{
if(cmbKasa.SelectedItem == null) return;
// A direct cast, so the items must be boxed ints; OK reads the same item again through Convert.
WybranaKasa= (int)cmbKasa.SelectedItem;
}

private void PrzyciskOK_Click(object sender, EventArgs e)
{
// Convert.ToInt32 turns an empty selection into 0, so the caller gets 0 for a register or
// warehouse that was not chosen.
WybranaKasa = Convert.ToInt32(cmbKasa.SelectedItem);
WybranyMagazyn= Convert.ToInt32(cmbMagazyn.SelectedItem);
}

private void Link_WybierzMagazyn_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
{
cmbMagazyn.ShowPopup();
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
this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
this.generuj_wydania_kasowe = new DevExpress.XtraEditors.CheckEdit();
this.Link_WybierzKase = new DevExpress.XtraEditors.HyperLinkEdit();
this.DaneKasy = new DevExpress.XtraEditors.LabelControl();
this.cmbMagazyn = new DevExpress.XtraEditors.ComboBoxEdit();
this.cmbKasa = new DevExpress.XtraEditors.ComboBoxEdit();
this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
this.Link_WybierzMagazyn = new DevExpress.XtraEditors.HyperLinkEdit();
this.SuspendLayout();
// 
// generuj_wydania_kasowe
// 
this.generuj_wydania_kasowe.Location = new System.Drawing.Point(12, 12);
this.generuj_wydania_kasowe.Name = "generuj_wydania_kasowe";
this.generuj_wydania_kasowe.Properties.Caption = "Generuj wydania kasowe";
this.generuj_wydania_kasowe.Size = new System.Drawing.Size(200, 19);
this.generuj_wydania_kasowe.CheckedChanged += new System.EventHandler(this.generuj_wydania_kasowe_CheckedChanged);
// 
// labelControl1
// 
this.labelControl1.Location = new System.Drawing.Point(12, 45);
this.labelControl1.Name = "labelControl1";
this.labelControl1.Text = "Kasa:";
// 
// cmbKasa
// 
this.cmbKasa.Location = new System.Drawing.Point(80, 42);
this.cmbKasa.Name = "cmbKasa";
this.cmbKasa.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
this.cmbKasa.Size = new System.Drawing.Size(180, 20);
this.cmbKasa.SelectedIndexChanged += new System.EventHandler(this.cmbKasa_SelectedIndexChanged);
// 
// Link_WybierzKase
// 
this.Link_WybierzKase.EditValue = "Wybierz kasę";
this.Link_WybierzKase.Location = new System.Drawing.Point(270, 42);
this.Link_WybierzKase.Name = "Link_WybierzKase";
this.Link_WybierzKase.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
this.Link_WybierzKase.Properties.Appearance.Options.UseBackColor = true;
this.Link_WybierzKase.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.Link_WybierzKase.Size = new System.Drawing.Size(100, 18);
this.Link_WybierzKase.Visible = false;
this.Link_WybierzKase.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKase_OpenLink);
// 
// DaneKasy
// 
this.DaneKasy.Location = new System.Drawing.Point(80, 68);
this.DaneKasy.Name = "DaneKasy";
this.DaneKasy.Text = "";
// 
// labelControl2
// 
this.labelControl2.Location = new System.Drawing.Point(12, 93);
this.labelControl2.Name = "labelControl2";
this.labelControl2.Text = "Magazyn:";
// 
// cmbMagazyn
// 
this.cmbMagazyn.Location = new System.Drawing.Point(80, 90);
this.cmbMagazyn.Name = "cmbMagazyn";
this.cmbMagazyn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
this.cmbMagazyn.Size = new System.Drawing.Size(180, 20);
// 
// Link_WybierzMagazyn
// 
this.Link_WybierzMagazyn.EditValue = "Wybierz magazyn";
this.Link_WybierzMagazyn.Location = new System.Drawing.Point(270, 90);
this.Link_WybierzMagazyn.Name = "Link_WybierzMagazyn";
this.Link_WybierzMagazyn.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
this.Link_WybierzMagazyn.Properties.Appearance.Options.UseBackColor = true;
this.Link_WybierzMagazyn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.Link_WybierzMagazyn.Size = new System.Drawing.Size(100, 18);
this.Link_WybierzMagazyn.Visible = false;
this.Link_WybierzMagazyn.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzMagazyn_OpenLink);
// 
// PrzyciskOK
// 
this.PrzyciskOK.DialogResult = System.Windows.Forms.DialogResult.OK;
this.PrzyciskOK.Location = new System.Drawing.Point(214, 125);
this.PrzyciskOK.Name = "PrzyciskOK";
this.PrzyciskOK.Size = new System.Drawing.Size(75, 23);
this.PrzyciskOK.Text = "OK";
this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
// 
// PrzyciskAnuluj
// 
this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
this.PrzyciskAnuluj.Location = new System.Drawing.Point(295, 125);
this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
this.PrzyciskAnuluj.Size = new System.Drawing.Size(75, 23);
this.PrzyciskAnuluj.Text = "Anuluj";
// 
// OknoWyborKasyMagazynu
// 
this.AcceptButton = this.PrzyciskOK;
this.CancelButton = this.PrzyciskAnuluj;
this.ClientSize = new System.Drawing.Size(382, 160);
this.Controls.Add(this.generuj_wydania_kasowe);
this.Controls.Add(this.labelControl1);
this.Controls.Add(this.cmbKasa);
this.Controls.Add(this.Link_WybierzKase);
this.Controls.Add(this.DaneKasy);
this.Controls.Add(this.labelControl2);
this.Controls.Add(this.cmbMagazyn);
this.Controls.Add(this.Link_WybierzMagazyn);
this.Controls.Add(this.PrzyciskOK);
this.Controls.Add(this.PrzyciskAnuluj);
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
this.MaximizeBox = false;
this.MinimizeBox = false;
this.Name = "OknoWyborKasyMagazynu";
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
this.Text = "Wybór kasy i magazynu";
this.Load += new System.EventHandler(this.OknoWyborKasyMagazynu_Load);
this.ResumeLayout(false);
this.PerformLayout();
}
}
}
