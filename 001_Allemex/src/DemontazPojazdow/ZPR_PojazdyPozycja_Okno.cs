/*
 * Dialog for editing one ZPR_PojazdyPozycja: its mass, waste code and recovery method. A caller
 * assigns Pozycja before ShowDialog, and the setter pushes the item's values into the controls.
 * After OK, reading Pozycja copies the control values back into the same object. OK closes the
 * dialog only when the mass parses as an invariant-culture decimal. Opening the waste-code link
 * builds a fixed list of six codes, and the search box shows the descriptions for an exact code
 * match. The method combo is filled in the constructor, and Shown picks a default if nothing was
 * selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using Allemex;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using System.Globalization;
using DevExpress.XtraRichEdit.API.Native;

namespace Allemex.DemontazPojazdow
{
    public class ZPR_PojazdyPozycja_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Null until the setter runs; the getter then catches the resulting NullReferenceException
        /// and returns null.
        /// </summary>
        private ZPR_PojazdyPozycja pozycja = null;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl Etykieta_MasaMg;
        private DevExpress.XtraEditors.CalcEdit masa;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit MetodaOdzysku;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKodOdpadu;
        private DevExpress.XtraEditors.TextEdit KodOdpadu_Szukaj;
        private DevExpress.XtraRichEdit.RichEditControl KodOdpadu_Info;

        /// <summary>
        /// TworzMetody runs after InitializeComponent has created the combo and before any caller
        /// assigns Pozycja, whose setter selects from the combo's items.
        /// </summary>
        public ZPR_PojazdyPozycja_Okno()
        {
            InitializeComponent();
            TworzMetody();

            LayoutUtil.Ustaw(this);
        }

        /// <summary>
        /// Ustawia i odczytuje pozycję edytowaną w formularzu
        /// </summary>
        public ZPR_PojazdyPozycja Pozycja
        {
            // A null value throws at the first field read. If the item's method matches no combo
            // entry, the selection is left as it was.
            set 
            { 
                pozycja = value; 
                masa.EditValue = pozycja.Masa;
                Link_WybierzKodOdpadu.Text = pozycja.KodUnieszkodliwiania;
                WybierzMetodeOdzysku(pozycja.Metoda);
            }
            get 
            {
                // Masa is converted first, so if the mass text does not parse, the exception is
                // swallowed and none of the three fields change.
                try
                {
                    pozycja.Masa = Convert.ToDecimal(masa.EditValue, CultureInfo.InvariantCulture);
                    pozycja.KodUnieszkodliwiania = Link_WybierzKodOdpadu.Text;
                    pozycja.Metoda = MetodaOdzysku.Text;
                }
                catch (Exception)
                {
                }
                return pozycja;
            }
        }

        /// <summary>
        /// Selects the entry whose identyfikator equals nazwa; for example, "04 02" selects index
        /// 1. With no match the selection stays. The cast holds because TworzMetody adds only
        /// StrUstIdx items.
        /// </summary>
        public void WybierzMetodeOdzysku(string nazwa)
        {
            for(int i = 0; i < MetodaOdzysku.Properties.Items.Count; i++)
            {
                ListaSlownikowa.StrUstIdx o = (ListaSlownikowa.StrUstIdx)MetodaOdzysku.Properties.Items[i];
                if (o.identyfikator == nazwa)
                {
                    MetodaOdzysku.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Clears and refills the two methods, keyed "03 05" and "04 02"; the Shown handler falls
        /// back to the first key.
        /// </summary>
        private void TworzMetody()
        {
            MetodaOdzysku.Properties.Items.Clear();
            MetodaOdzysku.Properties.Items.Add(new ListaSlownikowa.StrUstIdx("03 05", "Redukcja wagowa odpadu (R4)"));
            MetodaOdzysku.Properties.Items.Add(new ListaSlownikowa.StrUstIdx("04 02", "Redukcja wagowa odpadu (R12)"));
        }

        /// <summary>
        /// This uses the same conversion as the getter, so OK succeeds only when the getter can
        /// store the mass. Otherwise focus returns to the mass editor and the dialog stays open.
        /// </summary>
        private void PrzyciskOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                Convert.ToDecimal(masa.EditValue, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                masa.Focus();
                return;
            }
            // Reading Pozycja writes the control values into the item, which the caller reads
            // after ShowDialog.
            this.pozycja = this.Pozycja;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Tworzy listę metod odzysku i wybiera metodę domyślną.
        /// </summary>
        private void ZPR_PojazdyPozycja_Okno_Shown(object sender, EventArgs e)
        {
            // Runs on Shown, after the Pozycja setter; it selects "03 05" only when the item did
            // not select a method.
            if (MetodaOdzysku.SelectedIndex < 0)
                WybierzMetodeOdzysku("03 05");
        }

        private void masa_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Commas become dots while typing, so "1,5" becomes "1.5"; the getter parses it with the
            // invariant culture.
            string s = Convert.ToString(e.NewValue);
            // Convert.ToString turns a null value into an empty string, and an empty mass then
            // fails the check in PrzyciskOK_Click.
            s = s.Replace(",", ".");
            e.NewValue = s;
        }

        /// <summary>
        /// Built only when the waste-code link is opened; until then the search box shows nothing.
        /// </summary>
        private List<PozycjaD> lista_slownik;

        /// <summary>
        /// Each click rebuilds the six-entry list and clears the link, the search box and the
        /// description.
        /// </summary>
        private void Link_WybierzKodOdpadu_OpenLink(object sender, OpenLinkEventArgs e)
        {
            lista_slownik = new List<PozycjaD>();

            lista_slownik.Add(new PozycjaD(	"16 01 17",	"Metale żelazne",	"Złom żelazny"));
            lista_slownik.Add(new PozycjaD(	"16 01 18",	"Metale nieżelazne",	"Złom kolorowy"));
            lista_slownik.Add(new PozycjaD(	"16 01 19",	"Tworzywa sztuczne",	"Tworzywa sztuczne"));
            lista_slownik.Add(new PozycjaD(	"16 01 20",	"Szkło",	"Szkło"));
            lista_slownik.Add(new PozycjaD(	"16 01 21",	"Niebezpieczne składniki inne niż wymienione w 16 01 07 do 16 01 11, 16 01 13 i 16 01 14",	"Elementy niebezpieczne poddane recyklingowi"));
            lista_slownik.Add(new PozycjaD(	"16 01 22",	"Elementy nie wymienione w innych podgrupach",	"Złom inny"));

            Link_WybierzKodOdpadu.Text = "";
            KodOdpadu_Szukaj.Text = "";

            // The link text becomes all codes joined with ", ", for example "16 01 17, 16 01 18,
            // …", replacing any code set earlier.
            for (int i = 0; i < lista_slownik.Count; i++)
            {
                PozycjaD P;
                P = lista_slownik[i];
                
                if (Link_WybierzKodOdpadu.Text == "")
                    Link_WybierzKodOdpadu.Text = P.Nazwa;
                else
                    Link_WybierzKodOdpadu.Text = Link_WybierzKodOdpadu.Text + ", " + P.Nazwa;
            }

            KodOdpadu_Info.Text = "";
        }

        private void KodOdpadu_Szukaj_TextChanged(object sender, EventArgs e)
        {
            // The description is cleared on every change before the lookup, so a search with no
            // match leaves it empty.
            DocumentRange rg = KodOdpadu_Info.Document.Range;
            KodOdpadu_Info.Document.Delete(rg);

            if (lista_slownik == null) return;

            PozycjaD P = null;
            // Only an exact match of the whole text counts, and P is reset after each miss so it
            // is null when nothing matched. Typing "16 01 20" shows that code, then its full
            // description, on separate lines.
            for (int i = 0; i < lista_slownik.Count; i++)
            {
                P = lista_slownik[i];
                if (KodOdpadu_Szukaj.Text == P.Nazwa)
                    break;

                P = null;
            }

            if (P == null) return;

            KodOdpadu_Info.Document.InsertText(KodOdpadu_Info.Document.CaretPosition, P.Nazwa + "\n");
            KodOdpadu_Info.Document.InsertText(KodOdpadu_Info.Document.CaretPosition, P.PelnyOpis + "\n");
        }

        #region Designer

        /// <summary>
        /// InitializeComponent never creates the container, so components stays null and only the
        /// base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Etykieta_MasaMg = new DevExpress.XtraEditors.LabelControl();
            this.masa = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.MetodaOdzysku = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Link_WybierzKodOdpadu = new DevExpress.XtraEditors.HyperLinkEdit();
            this.KodOdpadu_Szukaj = new DevExpress.XtraEditors.TextEdit();
            this.KodOdpadu_Info = new DevExpress.XtraRichEdit.RichEditControl();
            ((System.ComponentModel.ISupportInitialize)(this.masa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MetodaOdzysku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Link_WybierzKodOdpadu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KodOdpadu_Szukaj.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.Link_WybierzKodOdpadu);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.KodOdpadu_Szukaj);
            this.groupControl1.Controls.Add(this.KodOdpadu_Info);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(436, 200);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Kod odpadu";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Kod odpadu:";
            // 
            // Link_WybierzKodOdpadu
            // 
            this.Link_WybierzKodOdpadu.Location = new System.Drawing.Point(80, 29);
            this.Link_WybierzKodOdpadu.Name = "Link_WybierzKodOdpadu";
            this.Link_WybierzKodOdpadu.Size = new System.Drawing.Size(346, 20);
            this.Link_WybierzKodOdpadu.TabIndex = 1;
            this.Link_WybierzKodOdpadu.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKodOdpadu_OpenLink);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 58);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Szukaj:";
            // 
            // KodOdpadu_Szukaj
            // 
            this.KodOdpadu_Szukaj.Location = new System.Drawing.Point(80, 55);
            this.KodOdpadu_Szukaj.Name = "KodOdpadu_Szukaj";
            this.KodOdpadu_Szukaj.Size = new System.Drawing.Size(346, 20);
            this.KodOdpadu_Szukaj.TabIndex = 3;
            this.KodOdpadu_Szukaj.TextChanged += new System.EventHandler(this.KodOdpadu_Szukaj_TextChanged);
            // 
            // KodOdpadu_Info
            // 
            this.KodOdpadu_Info.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.KodOdpadu_Info.Location = new System.Drawing.Point(10, 81);
            this.KodOdpadu_Info.Name = "KodOdpadu_Info";
            this.KodOdpadu_Info.ReadOnly = true;
            this.KodOdpadu_Info.Size = new System.Drawing.Size(416, 109);
            this.KodOdpadu_Info.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 225);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(29, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Masa:";
            // 
            // masa
            // 
            this.masa.Location = new System.Drawing.Point(120, 222);
            this.masa.Name = "masa";
            this.masa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.masa.Size = new System.Drawing.Size(120, 20);
            this.masa.TabIndex = 2;
            this.masa.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.masa_EditValueChanging);
            // 
            // Etykieta_MasaMg
            // 
            this.Etykieta_MasaMg.Location = new System.Drawing.Point(246, 225);
            this.Etykieta_MasaMg.Name = "Etykieta_MasaMg";
            this.Etykieta_MasaMg.Size = new System.Drawing.Size(14, 13);
            this.Etykieta_MasaMg.TabIndex = 3;
            this.Etykieta_MasaMg.Text = "Mg";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 251);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Metoda odzysku:";
            // 
            // MetodaOdzysku
            // 
            this.MetodaOdzysku.Location = new System.Drawing.Point(120, 248);
            this.MetodaOdzysku.Name = "MetodaOdzysku";
            this.MetodaOdzysku.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MetodaOdzysku.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.MetodaOdzysku.Size = new System.Drawing.Size(328, 20);
            this.MetodaOdzysku.TabIndex = 5;
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.Location = new System.Drawing.Point(292, 290);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskOK.TabIndex = 6;
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(373, 290);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskAnuluj.TabIndex = 7;
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // ZPR_PojazdyPozycja_Okno
            // 
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(460, 325);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.masa);
            this.Controls.Add(this.Etykieta_MasaMg);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.MetodaOdzysku);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZPR_PojazdyPozycja_Okno";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pozycja";
            this.Shown += new System.EventHandler(this.ZPR_PojazdyPozycja_Okno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.masa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MetodaOdzysku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Link_WybierzKodOdpadu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KodOdpadu_Szukaj.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// A waste-code entry: the code, the full description shown by the search box, and a short
        /// description.
        /// </summary>
        private class PozycjaD
        {
            private string nazwa;
            private string pelny_opis;
            private string skrocony_opis;

            public PozycjaD(string _nazwa, string _pelny_opis, string _skrocony_opis)
            {
                nazwa = _nazwa;
                pelny_opis = _pelny_opis;
                skrocony_opis = _skrocony_opis;
            }

            public string Nazwa { get => nazwa; set => nazwa = value; }
            public string PelnyOpis { get => pelny_opis; set => pelny_opis = value; }
            public string SkroconyOpis { get => skrocony_opis; set => skrocony_opis = value; }
            /// <summary>
            /// Gives the code and the short description, for example "16 01 20, Szkło".
            /// </summary>
            public override string ToString()
            {
                return Nazwa + ", " + SkroconyOpis;
            }
        }
    }
}
