/*
 * Modal edit dialog for one Scieki_Odbiornik. The caller sets Odbiornik before showing it; Load
 * copies the object's five text fields into the editors, and OK writes the editors' text back and
 * closes with DialogResult.OK. Anuluj, which Esc also triggers, closes with Cancel and leaves the
 * object untouched. Saving and committing are left to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Oplaty
{
    public class Scieki_Odbiornik_Okno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit Nazwa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit Adres_KodPocztowy;
        private DevExpress.XtraEditors.TextEdit Adres_Miasto;
        private DevExpress.XtraEditors.TextEdit Adres_Ulica;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.ComboBoxEdit Rodzaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

        /// <summary>
        /// Must be set before the form loads; Load and OK read it without a null check.
        /// </summary>
        public Scieki_Odbiornik Odbiornik { get; set; }
        public Scieki_Odbiornik_Okno()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Copies each editor's Text into the object, so a field cleared in the dialog is stored as
        /// empty text rather than left unchanged.
        /// </summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            {
                this.Odbiornik.Nazwa = this.Nazwa.Text;
                this.Odbiornik.Rodzaj = this.Rodzaj.Text;
                this.Odbiornik.Adres_Ulica = this.Adres_Ulica.Text;
                this.Odbiornik.Adres_KodPocztowy = this.Adres_KodPocztowy.Text;
                this.Odbiornik.Adres_Miasto = this.Adres_Miasto.Text;

                DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// Runs once, when the form first loads, after the caller has set Odbiornik.
        /// </summary>
        private void Scieki_Odbiornik_Okno_Load(object sender, EventArgs e)
        {
            this.Nazwa.Text = this.Odbiornik.Nazwa;
            this.Rodzaj.Text = this.Odbiornik.Rodzaj;
            this.Adres_Ulica.Text = this.Odbiornik.Adres_Ulica;
            this.Adres_KodPocztowy.Text = this.Odbiornik.Adres_KodPocztowy;
            this.Adres_Miasto.Text = this.Odbiornik.Adres_Miasto;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: five labelled editors stacked 24 units apart, with OK and Anuluj below.
        /// Rodzaj gets a drop-down button but no items here, so its value is whatever text is
        /// typed. The form has a fixed dialog border and no minimize or maximize box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Nazwa = new DevExpress.XtraEditors.TextEdit();
            this.Rodzaj = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Adres_Ulica = new DevExpress.XtraEditors.TextEdit();
            this.Adres_KodPocztowy = new DevExpress.XtraEditors.TextEdit();
            this.Adres_Miasto = new DevExpress.XtraEditors.TextEdit();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();

            // layoutControl1
            this.layoutControl1.Controls.Add(this.Nazwa);
            this.layoutControl1.Controls.Add(this.Rodzaj);
            this.layoutControl1.Controls.Add(this.Adres_Ulica);
            this.layoutControl1.Controls.Add(this.Adres_KodPocztowy);
            this.layoutControl1.Controls.Add(this.Adres_Miasto);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;

            // Nazwa
            this.Nazwa.Name = "Nazwa";
            this.Nazwa.StyleController = this.layoutControl1;

            // Rodzaj
            this.Rodzaj.Name = "Rodzaj";
            this.Rodzaj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.Rodzaj.StyleController = this.layoutControl1;

            // Adres_Ulica
            this.Adres_Ulica.Name = "Adres_Ulica";
            this.Adres_Ulica.StyleController = this.layoutControl1;

            // Adres_KodPocztowy
            this.Adres_KodPocztowy.Name = "Adres_KodPocztowy";
            this.Adres_KodPocztowy.StyleController = this.layoutControl1;

            // Adres_Miasto
            this.Adres_Miasto.Name = "Adres_Miasto";
            this.Adres_Miasto.StyleController = this.layoutControl1;

            // Przycisk_OK
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.StyleController = this.layoutControl1;
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);

            // Przycisk_Anuluj
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.StyleController = this.layoutControl1;
            this.Przycisk_Anuluj.Text = "Anuluj";

            // layoutControlGroup1
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem3,
                this.layoutControlItem7,
                this.layoutControlItem6,
                this.layoutControlItem4,
                this.layoutControlItem5,
                this.emptySpaceItem1,
                this.emptySpaceItem2,
                this.layoutControlItem1,
                this.layoutControlItem2 });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 176);
            this.layoutControlGroup1.TextVisible = false;

            // layoutControlItem3
            this.layoutControlItem3.Control = this.Nazwa;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(380, 24);
            this.layoutControlItem3.Text = "Nazwa:";

            // layoutControlItem7
            this.layoutControlItem7.Control = this.Rodzaj;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(380, 24);
            this.layoutControlItem7.Text = "Rodzaj:";

            // layoutControlItem6
            this.layoutControlItem6.Control = this.Adres_Ulica;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(380, 24);
            this.layoutControlItem6.Text = "Ulica:";

            // layoutControlItem4
            this.layoutControlItem4.Control = this.Adres_KodPocztowy;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(380, 24);
            this.layoutControlItem4.Text = "Kod pocztowy:";

            // layoutControlItem5
            this.layoutControlItem5.Control = this.Adres_Miasto;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(380, 24);
            this.layoutControlItem5.Text = "Miasto:";

            // emptySpaceItem1
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(380, 10);

            // emptySpaceItem2
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 130);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(180, 26);

            // layoutControlItem1
            this.layoutControlItem1.Control = this.Przycisk_OK;
            this.layoutControlItem1.Location = new System.Drawing.Point(180, 130);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem1.TextVisible = false;

            // layoutControlItem2
            this.layoutControlItem2.Control = this.Przycisk_Anuluj;
            this.layoutControlItem2.Location = new System.Drawing.Point(280, 130);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem2.TextVisible = false;

            // Scieki_Odbiornik_Okno
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(400, 176);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Scieki_Odbiornik_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Odbiornik ścieków";
            this.Load += new System.EventHandler(this.Scieki_Odbiornik_Okno_Load);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
