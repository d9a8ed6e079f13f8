/*
 * A dialog for editing a weighing meter's connection settings: a name, a terminal type, a unit and
 * a command, plus either serial-port parameters or an IP address and port. On Load it calls
 * PokazMiernik and then applies the group visibility for the current state of the MiernikSieciowy
 * checkbox. The checkbox switches between the serial group and the IP group, and exactly one of
 * them is visible at a time. OK sets DialogResult to OK and then calls ZapiszMiernik. The model
 * and the unit of work are plain settable properties that hold null until assigned.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Allemex.Dodatki.Waga
{
    /// <summary>
    /// Ekran definicji miernika wagowego
    /// </summary>
    public partial class MiernikWagowy_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Inicjalizuje new instance of the <see cref="MiernikWagowy_Okno" /> class.
        /// </summary>
        public MiernikWagowy_Okno()
        {
            // Creates the editors and layout groups and wires the Load, CheckedChanged and OK
            // handlers.
            InitializeComponent();
        }

        #region Model

        /// <summary>
        /// Backing field for xModel; it stays null until a caller assigns it.
        /// </summary>
        private MiernikWagowy model = null;
        /// <summary>
        /// Gets or sets the x model.
        /// </summary>
        /// <value>The x model.</value>
        public MiernikWagowy xModel { get { return model; } set { model = value; } }

        /// <summary>
        /// Backing field for Sesja; like the model, it is null until assigned.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork sesja = null;
        /// <summary>
        /// Gets or sets the sesja.
        /// </summary>
        /// <value>The sesja.</value>
        public DevExpress.Xpo.UnitOfWork Sesja { get { return sesja; } set { sesja = value; } }

        #endregion

        /// <summary>
        /// Handles the Click event of the Przycisk_OK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void Przycisk_OK_Click(object sender, System.EventArgs e)
        {
            //aby zamknąc okno i przekazac dane miernika musi ustawiac dialogresult na ok
            this.DialogResult = DialogResult.OK;
            // Setting DialogResult only closes a modal form after this handler returns, so
            // ZapiszMiernik still runs before ShowDialog returns OK.
            ZapiszMiernik();
        }

        /// <summary>
        /// Handles the Load event of the MiernikWagowy_Okno control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void MiernikWagowy_Okno_Load(object sender, EventArgs e)
        {
            // Must run before the visibility call below, which reads whatever checkbox state this
            // leaves.
            PokazMiernik();
            // CheckedChanged fires only on a change, so it is called directly here to apply the
            // initial visibility. The handler ignores sender and e, so passing nulls is harmless.
            MiernikSieciowy_CheckedChanged(null, null);
        }

        /// <summary>
        /// Handles the CheckedChanged event of the MiernikSieciowy control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void MiernikSieciowy_CheckedChanged(object sender, EventArgs e)
        {
            // Checked hides the serial group; for example, a TCP/IP meter shows only the address
            // and port.
            Grupa_PortSzeregowy.Visibility = MiernikSieciowy.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // The mirror of the line above, so the two groups are never visible together.
            Grupa_KomunikacjaIP.Visibility = MiernikSieciowy.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        #region Projektant

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ComboBoxEdit Porty;
        private DevExpress.XtraEditors.ComboBoxEdit TypTerminala;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        /// <summary>
        /// Its items match member names of System.IO.Ports.Parity.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit Parzystosc;
        /// <summary>
        /// Integer-only, limited to 5 through 8.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit BityDanych;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        /// <summary>
        /// Its items match member names of System.IO.Ports.StopBits, except None.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit BityStopu;
        private DevExpress.XtraEditors.ComboBoxEdit PredkoscTransmisji;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit Nazwa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup Grupa_PortSzeregowy;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CheckEdit MiernikSieciowy;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup Grupa_KomunikacjaIP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.TextEdit AdresIP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        /// <summary>
        /// Integer-only, limited to 0 through 65535, the range of a TCP port number.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit Port;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit Polecenie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        /// <summary>
        /// Its list offers only kg, g and t.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbJednostka;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both the serial group and the IP group are added to the layout;
        /// MiernikSieciowy_CheckedChanged hides one of them at run time. AcceptButton is
        /// Przycisk_OK, so Enter also runs the save path.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Porty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TypTerminala = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Parzystosc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BityDanych = new DevExpress.XtraEditors.SpinEdit();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.BityStopu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PredkoscTransmisji = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Nazwa = new DevExpress.XtraEditors.TextEdit();
            this.MiernikSieciowy = new DevExpress.XtraEditors.CheckEdit();
            this.AdresIP = new DevExpress.XtraEditors.TextEdit();
            this.Port = new DevExpress.XtraEditors.SpinEdit();
            this.Polecenie = new DevExpress.XtraEditors.TextEdit();
            this.cmbJednostka = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Grupa_PortSzeregowy = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Grupa_KomunikacjaIP = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Nazwa);
            this.layoutControl1.Controls.Add(this.TypTerminala);
            this.layoutControl1.Controls.Add(this.cmbJednostka);
            this.layoutControl1.Controls.Add(this.MiernikSieciowy);
            this.layoutControl1.Controls.Add(this.Polecenie);
            this.layoutControl1.Controls.Add(this.Porty);
            this.layoutControl1.Controls.Add(this.PredkoscTransmisji);
            this.layoutControl1.Controls.Add(this.BityDanych);
            this.layoutControl1.Controls.Add(this.Parzystosc);
            this.layoutControl1.Controls.Add(this.BityStopu);
            this.layoutControl1.Controls.Add(this.AdresIP);
            this.layoutControl1.Controls.Add(this.Port);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(384, 441);
            this.layoutControl1.TabIndex = 0;
            // 
            // Nazwa
            // 
            this.Nazwa.Name = "Nazwa";
            // 
            // TypTerminala
            // 
            this.TypTerminala.Name = "TypTerminala";
            // 
            // cmbJednostka
            // 
            this.cmbJednostka.Name = "cmbJednostka";
            this.cmbJednostka.Properties.Items.AddRange(new object[] { "kg", "g", "t" });
            // 
            // MiernikSieciowy
            // 
            this.MiernikSieciowy.Name = "MiernikSieciowy";
            this.MiernikSieciowy.Properties.Caption = "Miernik sieciowy (TCP/IP)";
            this.MiernikSieciowy.CheckedChanged += new System.EventHandler(this.MiernikSieciowy_CheckedChanged);
            // 
            // Polecenie
            // 
            this.Polecenie.Name = "Polecenie";
            // 
            // Porty
            // 
            this.Porty.Name = "Porty";
            // 
            // PredkoscTransmisji
            // 
            this.PredkoscTransmisji.Name = "PredkoscTransmisji";
            this.PredkoscTransmisji.Properties.Items.AddRange(new object[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
            // 
            // BityDanych
            // 
            this.BityDanych.Name = "BityDanych";
            this.BityDanych.Properties.IsFloatValue = false;
            this.BityDanych.Properties.MinValue = 5M;
            this.BityDanych.Properties.MaxValue = 8M;
            // 
            // Parzystosc
            // 
            this.Parzystosc.Name = "Parzystosc";
            this.Parzystosc.Properties.Items.AddRange(new object[] { "None", "Odd", "Even", "Mark", "Space" });
            // 
            // BityStopu
            // 
            this.BityStopu.Name = "BityStopu";
            this.BityStopu.Properties.Items.AddRange(new object[] { "One", "OnePointFive", "Two" });
            // 
            // AdresIP
            // 
            this.AdresIP.Name = "AdresIP";
            // 
            // Port
            // 
            this.Port.Name = "Port";
            this.Port.Properties.IsFloatValue = false;
            this.Port.Properties.MinValue = 0M;
            this.Port.Properties.MaxValue = 65535M;
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // 
            // Przycisk_Anuluj
            // 
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.Nazwa;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Text = "Nazwa";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.TypTerminala;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "Typ terminala";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.cmbJednostka;
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Text = "Jednostka";
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.MiernikSieciowy;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.Polecenie;
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Text = "Polecenie";
            // 
            // Grupa_PortSzeregowy
            // 
            this.Grupa_PortSzeregowy.Name = "Grupa_PortSzeregowy";
            this.Grupa_PortSzeregowy.Text = "Port szeregowy";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Porty;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "Port";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.PredkoscTransmisji;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Text = "Prędkość transmisji";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.BityDanych;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "Bity danych";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Parzystosc;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "Parzystość";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.BityStopu;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Text = "Bity stopu";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            // 
            // Grupa_KomunikacjaIP
            // 
            this.Grupa_KomunikacjaIP.Name = "Grupa_KomunikacjaIP";
            this.Grupa_KomunikacjaIP.Text = "Komunikacja IP";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.AdresIP;
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Text = "Adres IP";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.Port;
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Text = "Port";
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            // 
            // layoutControlItem
            // 
            this.layoutControlItem.Control = this.Przycisk_OK;
            this.layoutControlItem.MaxSize = new System.Drawing.Size(90, 26);
            this.layoutControlItem.MinSize = new System.Drawing.Size(90, 26);
            this.layoutControlItem.Name = "layoutControlItem";
            this.layoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.Przycisk_Anuluj;
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(90, 26);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(90, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextVisible = false;
            // 
            // uklad
            // 
            this.layoutControlGroup1.AddItem(this.layoutControlItem5);
            this.layoutControlGroup1.AddItem(this.layoutControlItem2);
            this.layoutControlGroup1.AddItem(this.layoutControlItem13);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem6, this.layoutControlItem13, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.layoutControlItem9);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem4, this.layoutControlItem9, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.layoutControlItem12);
            this.layoutControlGroup1.AddItem(this.Grupa_PortSzeregowy);
            this.Grupa_PortSzeregowy.AddItem(this.layoutControlItem1);
            this.Grupa_PortSzeregowy.AddItem(this.layoutControlItem7);
            this.Grupa_PortSzeregowy.AddItem(this.layoutControlItem4);
            this.Grupa_PortSzeregowy.AddItem(this.layoutControlItem3);
            this.Grupa_PortSzeregowy.AddItem(this.layoutControlItem6);
            this.Grupa_PortSzeregowy.AddItem(this.emptySpaceItem1);
            this.layoutControlGroup1.AddItem(this.Grupa_KomunikacjaIP);
            this.Grupa_KomunikacjaIP.AddItem(this.layoutControlItem10);
            this.Grupa_KomunikacjaIP.AddItem(this.layoutControlItem11);
            this.Grupa_KomunikacjaIP.AddItem(this.emptySpaceItem5);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem2);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem3);
            this.layoutControlGroup1.AddItem(this.layoutControlItem, this.emptySpaceItem3, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.layoutControlItem8, this.layoutControlItem, DevExpress.XtraLayout.Utils.InsertType.Right);
            // 
            // MiernikWagowy_Okno
            // 
            this.AcceptButton = this.Przycisk_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(384, 441);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MiernikWagowy_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Miernik wagowy";
            this.Load += new System.EventHandler(this.MiernikWagowy_Okno_Load);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
