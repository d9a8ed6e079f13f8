/*
 * Edits the four text fields of a ZrodloPowstaniaOdpadu in a fixed-size dialog. The caller sets
 * ZrodloPowstania before showing the form. Load copies the object's values into the boxes, OK
 * copies the boxes back and closes with DialogResult.OK, and Anuluj closes with Cancel, leaving
 * the object unchanged. The form calls no save; it only changes the object in memory.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace Allemex.Odpady;

public class ZrodloPowstaniaOdpaduOkno : XtraForm
{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private ZrodloPowstaniaOdpadu zrodloPowstania;

    private System.ComponentModel.IContainer components;

    private SimpleButton PrzyciskAnuluj;

    private SimpleButton PrzyciskOK;

    private LabelControl labelControl1;

    private TextEdit Nazwa;

    private LabelControl labelControl2;

    private TextEdit Opis;

    private LabelControl labelControl3;

    private TextEdit Kod;

    private TextEdit Grupa;

    private LabelControl labelControl4;

    /// <summary>
    /// Must be set before the form loads, since Load reads it only once.
    /// </summary>
    public ZrodloPowstaniaOdpadu ZrodloPowstania
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return zrodloPowstania;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            zrodloPowstania = value;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ZrodloPowstaniaOdpaduOkno()
    {
        InitializeComponent();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ZrodloPowstaniaOdpaduOkno_Load(object sender, EventArgs e)
    {
        // With no object, the boxes stay empty.
        if (zrodloPowstania == null)
        {
            return;
        }
        Nazwa.Text = zrodloPowstania.Nazwa;
        Opis.Text = zrodloPowstania.Opis;
        Kod.Text = zrodloPowstania.Kod;
        Grupa.Text = zrodloPowstania.Grupa;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PrzyciskOK_Click(object sender, EventArgs e)
    {
        // Without an object, OK still closes with DialogResult.OK but changes nothing.
        if (zrodloPowstania != null)
        {
            zrodloPowstania.Nazwa = Nazwa.Text;
            zrodloPowstania.Opis = Opis.Text;
            zrodloPowstania.Kod = Kod.Text;
            zrodloPowstania.Grupa = Grupa.Text;
        }
        DialogResult = DialogResult.OK;
        Close();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// AcceptButton and CancelButton tie Enter to OK and Escape to Anuluj. Anuluj's Cancel result
    /// closes the dialog without the copy-back.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
        PrzyciskAnuluj = new SimpleButton();
        PrzyciskOK = new SimpleButton();
        labelControl1 = new LabelControl();
        Nazwa = new TextEdit();
        labelControl2 = new LabelControl();
        Opis = new TextEdit();
        labelControl3 = new LabelControl();
        Kod = new TextEdit();
        Grupa = new TextEdit();
        labelControl4 = new LabelControl();
        ((System.ComponentModel.ISupportInitialize)Nazwa.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Opis.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Kod.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Grupa.Properties).BeginInit();
        SuspendLayout();

        labelControl1.Location = new Point(12, 15);
        labelControl1.Name = "labelControl1";
        labelControl1.Text = "Nazwa:";

        Nazwa.Location = new Point(80, 12);
        Nazwa.Name = "Nazwa";
        Nazwa.Size = new Size(320, 20);
        Nazwa.TabIndex = 0;

        labelControl2.Location = new Point(12, 41);
        labelControl2.Name = "labelControl2";
        labelControl2.Text = "Opis:";

        Opis.Location = new Point(80, 38);
        Opis.Name = "Opis";
        Opis.Size = new Size(320, 20);
        Opis.TabIndex = 1;

        labelControl3.Location = new Point(12, 67);
        labelControl3.Name = "labelControl3";
        labelControl3.Text = "Kod:";

        Kod.Location = new Point(80, 64);
        Kod.Name = "Kod";
        Kod.Size = new Size(320, 20);
        Kod.TabIndex = 2;

        labelControl4.Location = new Point(12, 93);
        labelControl4.Name = "labelControl4";
        labelControl4.Text = "Grupa:";

        Grupa.Location = new Point(80, 90);
        Grupa.Name = "Grupa";
        Grupa.Size = new Size(320, 20);
        Grupa.TabIndex = 3;

        PrzyciskOK.Location = new Point(244, 124);
        PrzyciskOK.Name = "PrzyciskOK";
        PrzyciskOK.Size = new Size(75, 23);
        PrzyciskOK.TabIndex = 4;
        PrzyciskOK.Text = "OK";
        PrzyciskOK.Click += PrzyciskOK_Click;

        PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
        PrzyciskAnuluj.Location = new Point(325, 124);
        PrzyciskAnuluj.Name = "PrzyciskAnuluj";
        PrzyciskAnuluj.Size = new Size(75, 23);
        PrzyciskAnuluj.TabIndex = 5;
        PrzyciskAnuluj.Text = "Anuluj";

        AcceptButton = PrzyciskOK;
        CancelButton = PrzyciskAnuluj;
        ClientSize = new Size(412, 159);
        Controls.Add(labelControl1);
        Controls.Add(Nazwa);
        Controls.Add(labelControl2);
        Controls.Add(Opis);
        Controls.Add(labelControl3);
        Controls.Add(Kod);
        Controls.Add(labelControl4);
        Controls.Add(Grupa);
        Controls.Add(PrzyciskOK);
        Controls.Add(PrzyciskAnuluj);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "ZrodloPowstaniaOdpaduOkno";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Źródło powstania odpadu";
        Load += ZrodloPowstaniaOdpaduOkno_Load;
        ((System.ComponentModel.ISupportInitialize)Nazwa.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)Opis.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)Kod.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)Grupa.Properties).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
