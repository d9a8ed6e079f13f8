/*
 * Edits one VAT invoice series in a modal dialog. The caller assigns Sesja and xModel before
 * ShowDialog and acts on the DialogResult afterwards, as PokazSerie in SeriaFVATOknoLista does. On
 * Load, each of the three account editors becomes a KontoBilansowe of Sesja, looked up by the
 * account number in front of the first " - " in its text. The two register editors then receive
 * the collections built by their GenerujListe methods. OK closes with DialogResult.OK only once a
 * document type is entered, while Anuluj and Esc close with Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace Allemex.Faktury
{
    public class SeriaFVATOkno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Series being edited; the form holds only the reference the caller assigns through
        /// xModel.
        /// </summary>
        private FakturaVATSeria fmodel;
        /// <summary>
        /// Unit of work used for the account lookups and for any KontoBilansowe created on Load; it
        /// must be assigned before the form is shown, because Load queries it.
        /// </summary>
        private UnitOfWork fsesja;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.ComboBoxEdit typ_dokumentu;
        private DevExpress.XtraEditors.TextEdit tytul_dokumentu;
        private DevExpress.XtraEditors.TextEdit opis;
        private DevExpress.XtraEditors.TextEdit seria;
        private DevExpress.XtraEditors.SpinEdit kolejny_numer;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit TypNumeracji;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.TextEdit KontoWN_Brutto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit KontoMA_VAT;
        private DevExpress.XtraEditors.TextEdit KontoMA_Netto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.TextEdit RejestrKsiegowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.TextEdit RejestrVAT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;

        public SeriaFVATOkno()
        {
            InitializeComponent();
        }

        public FakturaVATSeria xModel
        {
            get { return fmodel; }
            set { fmodel = value; }
        }

        public UnitOfWork Sesja
        {
            get { return fsesja; }
            set { fsesja = value; }
        }

        /// <summary>
        /// The three account editors go through the same steps in turn: cut the number from the
        /// text, look it up, then put the resulting object (or null) into EditValue.
        /// </summary>
        private void SeriaFVATOkno_Load(object sender, EventArgs e)
        {
            // Example: "201-01 - Rozrachunki" gives index 6 and number "201-01"; a text without "
            // - ", such as "201", is used whole.
            int del = this.KontoWN_Brutto.Text.IndexOf(" - ");
            string numer = del >= 0 ? this.KontoWN_Brutto.Text.Substring(0, del) : this.KontoWN_Brutto.Text;

            KontoBilansowe konto;

            // Wyszukaj dokumentu we wspolnej bazie danych
            XPCollection<KontoBilansowe> lista = new XPCollection<KontoBilansowe>(fsesja,
                new DevExpress.Data.Filtering.BinaryOperator("Numer", numer));
            // DeleteOnClear off keeps a later Clear of this lookup collection from deleting the
            // accounts it found.
            lista.DeleteOnClear = false;
            lista.AutoRefresh = false;
            // An unknown non-empty number yields a new KontoBilansowe in Sesja with only Numer set. It is
            // stored only if that session is committed. The same lookup repeats for both MA
            // accounts below.
            if (lista.Count > 0)
                konto = lista[0];
            else if (numer == "")
                konto = null;
            else
            {
                konto = new KontoBilansowe(fsesja);
                konto.Numer = numer;
            }
            // EditValue receives the account object itself, not its number.
            KontoWN_Brutto.EditValue = konto;

            del = this.KontoMA_Netto.Text.IndexOf(" - ");
            numer = del >= 0 ? this.KontoMA_Netto.Text.Substring(0, del) : this.KontoMA_Netto.Text;

            // Wyszukaj dokumentu we wspolnej bazie danych
            lista = new XPCollection<KontoBilansowe>(fsesja,
                new DevExpress.Data.Filtering.BinaryOperator("Numer", numer));
            lista.DeleteOnClear = false;
            lista.AutoRefresh = false;
            if (lista.Count > 0)
                konto = lista[0];
            else if (numer == "")
                konto = null;
            else
            {
                konto = new KontoBilansowe(fsesja);
                konto.Numer = numer;
            }
            KontoMA_Netto.EditValue = konto;

            del = this.KontoMA_VAT.Text.IndexOf(" - ");
            numer = del >= 0 ? this.KontoMA_VAT.Text.Substring(0, del) : this.KontoMA_VAT.Text;

            // Wyszukaj dokumentu we wspolnej bazie danych
            lista = new XPCollection<KontoBilansowe>(fsesja,
                new DevExpress.Data.Filtering.BinaryOperator("Numer", numer));
            lista.DeleteOnClear = false;
            lista.AutoRefresh = false;
            if (lista.Count > 0)
                konto = lista[0];
            else if (numer == "")
                konto = null;
            else
            {
                konto = new KontoBilansowe(fsesja);
                konto.Numer = numer;
            }
            KontoMA_VAT.EditValue = konto;

            // The type names are fully qualified because this form has editor fields with the same
            // names, RejestrKsiegowy and RejestrVAT.
            RejestrKsiegowy.EditValue = Allemex.Faktury.RejestrKsiegowy.GenerujListe(fsesja);
            RejestrVAT.EditValue = Allemex.VAT.RejestrVAT.GenerujListe(fsesja);
        }

        /// <summary>
        /// An empty document type keeps the dialog open and moves focus to that field; since this
        /// button is the AcceptButton, Enter goes through the same check.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            if (typ_dokumentu.Text == "")
                typ_dokumentu.Focus();
            else
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a "Dokument" group for type, title, description, series, next number and
        /// numbering type, and a "Dekretacja" group for the three accounts and two registers;
        /// wiring Load here lets it run at ShowDialog, after the caller has set Sesja.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.typ_dokumentu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tytul_dokumentu = new DevExpress.XtraEditors.TextEdit();
            this.opis = new DevExpress.XtraEditors.TextEdit();
            this.seria = new DevExpress.XtraEditors.TextEdit();
            this.kolejny_numer = new DevExpress.XtraEditors.SpinEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.TypNumeracji = new DevExpress.XtraEditors.ComboBoxEdit();
            this.KontoWN_Brutto = new DevExpress.XtraEditors.TextEdit();
            this.KontoMA_VAT = new DevExpress.XtraEditors.TextEdit();
            this.KontoMA_Netto = new DevExpress.XtraEditors.TextEdit();
            this.RejestrKsiegowy = new DevExpress.XtraEditors.TextEdit();
            this.RejestrVAT = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();

            // layoutControl1
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Controls.Add(this.typ_dokumentu);
            this.layoutControl1.Controls.Add(this.tytul_dokumentu);
            this.layoutControl1.Controls.Add(this.opis);
            this.layoutControl1.Controls.Add(this.seria);
            this.layoutControl1.Controls.Add(this.kolejny_numer);
            this.layoutControl1.Controls.Add(this.pictureEdit1);
            this.layoutControl1.Controls.Add(this.memoEdit1);
            this.layoutControl1.Controls.Add(this.TypNumeracji);
            this.layoutControl1.Controls.Add(this.KontoWN_Brutto);
            this.layoutControl1.Controls.Add(this.KontoMA_VAT);
            this.layoutControl1.Controls.Add(this.KontoMA_Netto);
            this.layoutControl1.Controls.Add(this.RejestrKsiegowy);
            this.layoutControl1.Controls.Add(this.RejestrVAT);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;

            // PrzyciskOK
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);

            // PrzyciskAnuluj
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";

            // pozostale kontrolki
            this.typ_dokumentu.Name = "typ_dokumentu";
            this.tytul_dokumentu.Name = "tytul_dokumentu";
            this.opis.Name = "opis";
            this.seria.Name = "seria";
            this.kolejny_numer.Name = "kolejny_numer";
            this.pictureEdit1.Name = "pictureEdit1";
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.TypNumeracji.Name = "TypNumeracji";
            this.KontoWN_Brutto.Name = "KontoWN_Brutto";
            this.KontoMA_VAT.Name = "KontoMA_VAT";
            this.KontoMA_Netto.Name = "KontoMA_Netto";
            this.RejestrKsiegowy.Name = "RejestrKsiegowy";
            this.RejestrVAT.Name = "RejestrVAT";

            // layoutControlGroup1
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem8,
                this.layoutControlItem9,
                this.layoutControlGroup2,
                this.layoutControlGroup3,
                this.emptySpaceItem1,
                this.layoutControlItem1,
                this.layoutControlItem2});

            // layoutControlGroup2
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Text = "Dokument";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem3,
                this.layoutControlItem4,
                this.layoutControlItem5,
                this.layoutControlItem6,
                this.layoutControlItem7,
                this.layoutControlItem10,
                this.emptySpaceItem2});

            // layoutControlGroup3
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Text = "Dekretacja";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem11,
                this.layoutControlItem12,
                this.layoutControlItem13,
                this.layoutControlItem14,
                this.layoutControlItem15,
                this.emptySpaceItem3});

            // elementy ukladu
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem3.Name = "emptySpaceItem3";

            this.layoutControlItem1.Control = this.PrzyciskOK;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;

            this.layoutControlItem2.Control = this.PrzyciskAnuluj;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;

            this.layoutControlItem3.Control = this.typ_dokumentu;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "Typ dokumentu";

            this.layoutControlItem4.Control = this.tytul_dokumentu;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "Tytuł dokumentu";

            this.layoutControlItem5.Control = this.opis;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Text = "Opis";

            this.layoutControlItem6.Control = this.seria;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Text = "Seria";

            this.layoutControlItem7.Control = this.kolejny_numer;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Text = "Kolejny numer";

            this.layoutControlItem8.Control = this.pictureEdit1;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.TextVisible = false;

            this.layoutControlItem9.Control = this.memoEdit1;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.TextVisible = false;

            this.layoutControlItem10.Control = this.TypNumeracji;
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Text = "Typ numeracji";

            this.layoutControlItem11.Control = this.KontoWN_Brutto;
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Text = "Konto WN (brutto)";

            this.layoutControlItem12.Control = this.KontoMA_Netto;
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Text = "Konto MA (netto)";

            this.layoutControlItem13.Control = this.KontoMA_VAT;
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Text = "Konto MA (VAT)";

            this.layoutControlItem14.Control = this.RejestrKsiegowy;
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Text = "Rejestr księgowy";

            this.layoutControlItem15.Control = this.RejestrVAT;
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Text = "Rejestr VAT";

            // SeriaFVATOkno
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(520, 480);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SeriaFVATOkno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Seria faktury VAT";
            this.Load += new System.EventHandler(this.SeriaFVATOkno_Load);

            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
