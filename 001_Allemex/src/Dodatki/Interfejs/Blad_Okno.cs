/*
 * Shows a window listing error entries in a grid whose two columns read the Kod and Komunikat
 * properties of Blad_Info_ViewModel by field name. Beside the grid are OK, copy-to-clipboard,
 * show-object and send buttons, and text boxes for an e-mail address and a phone number. Each
 * control is added to the Controls of one docked layout control and wrapped in a layout item
 * appended to that control's root group. A JSON string can be set on the form from outside, and
 * only the send button has a Click handler attached.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Windows.Forms;

namespace Allemex.Dodatki.Interfejs
{
    /// <summary>
    /// Row type for the error grid; its property names must stay Kod and Komunikat, because
    /// gridColumn1 and gridColumn2 find them by FieldName string and a renamed property leaves its
    /// column with no data.
    /// </summary>
    public class Blad_Info_ViewModel
    {
        public string Kod { get; set; }
        public string Komunikat { get; set; }

    }
    public class Blad_Okno : dsXtraForm
    {
        public Blad_Okno()
        {
    InitializeComponent();
}


        public string JSON { get; set; }


        #region Designer generated code

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The null check covers a Dispose that runs before InitializeComponent has created the
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Edytor_Opis = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Kopiuj_Schowek = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_PokazObiekt = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Przycisk_PokazObiekt = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdresEmail = new DevExpress.XtraEditors.TextEdit();
            this.NumerTelefonu = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Wyslij = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SuspendLayout();
            this.layoutControl1.Name = "layoutControl1";
            this.Lista.Name = "Lista";
            this.WidokListy.Name = "WidokListy";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.FieldName = "Kod";
            this.gridColumn1.Caption = "Kod";
            this.gridColumn1.Visible = true;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.FieldName = "Komunikat";
            this.gridColumn2.Caption = "Komunikat";
            this.gridColumn2.Visible = true;
            this.Edytor_Opis.Name = "Edytor_Opis";
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Kopiuj_Schowek.Name = "Przycisk_Kopiuj_Schowek";
            this.Przycisk_Kopiuj_Schowek.Text = "Kopiuj Schowek";
            this.Przycisk_PokazObiekt.Name = "Przycisk_PokazObiekt";
            this.Przycisk_PokazObiekt.Text = "Pokaż obiekt";
            this.AdresEmail.Name = "AdresEmail";
            this.NumerTelefonu.Name = "NumerTelefonu";
            this.Przycisk_Wyslij.Name = "Przycisk_Wyslij";
            this.Przycisk_Wyslij.Text = "Wyślij";
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.Columns.Add(this.gridColumn1);
            this.WidokListy.Columns.Add(this.gridColumn2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControlItem2.Control = this.Lista;
            this.layoutControlItem2.Text = "Lista";
            this.layoutControl1.Root.AddItem(this.layoutControlItem2);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControlItem1.Control = this.Przycisk_OK;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem1);
            this.layoutControl1.Controls.Add(this.Przycisk_Kopiuj_Schowek);
            this.layoutControlItem3.Control = this.Przycisk_Kopiuj_Schowek;
            this.layoutControlItem3.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem3);
            this.layoutControl1.Controls.Add(this.Przycisk_PokazObiekt);
            this.Kontener_Przycisk_PokazObiekt.Control = this.Przycisk_PokazObiekt;
            this.Kontener_Przycisk_PokazObiekt.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.Kontener_Przycisk_PokazObiekt);
            this.layoutControl1.Controls.Add(this.AdresEmail);
            this.layoutControlItem4.Control = this.AdresEmail;
            this.layoutControlItem4.Text = "Adres e-mail";
            this.layoutControl1.Root.AddItem(this.layoutControlItem4);
            this.layoutControl1.Controls.Add(this.NumerTelefonu);
            this.layoutControlItem5.Control = this.NumerTelefonu;
            this.layoutControlItem5.Text = "Numer telefonu";
            this.layoutControl1.Root.AddItem(this.layoutControlItem5);
            this.layoutControl1.Controls.Add(this.Przycisk_Wyslij);
            this.layoutControlItem6.Control = this.Przycisk_Wyslij;
            this.layoutControlItem6.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem6);
            this.Controls.Add(this.layoutControl1);
            this.Przycisk_Wyslij.Click += this.Przycisk_Wyslij_Click;
            this.Name = "Blad_Okno";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Edytor_Opis;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Kopiuj_Schowek;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PokazObiekt;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Przycisk_PokazObiekt;
        private DevExpress.XtraEditors.TextEdit AdresEmail;
        private DevExpress.XtraEditors.TextEdit NumerTelefonu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Wyslij;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        #endregion

        /// <summary>
        /// Attached to the Wyślij button at the end of InitializeComponent, after every control has
        /// been placed in the layout.
        /// </summary>
        private void Przycisk_Wyslij_Click(object sender, EventArgs e)
        {
        }

    }
}
