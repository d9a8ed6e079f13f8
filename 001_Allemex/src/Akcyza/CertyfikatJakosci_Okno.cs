/*
 * Edits one quality certificate in a modal form. The xModel setter copies the certificate's fields
 * into the editors, and OK writes the editors back into the same object and runs its Weryfikuj
 * check. The form stays open with a message when the check fails, and closes with DialogResult.OK
 * when it passes; nothing is saved here. Tag set to "New" turns on defaulting of the creation date
 * and building of the name from the chosen contractor and fuel type. xModel must be assigned
 * before the form loads, since Load reads the model's contractor.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;

using Allemex.Kontrahenci;
namespace Allemex.Akcyza
{
    public partial class CertyfikatJakosci_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Session exposed through Sesja; Load builds the contractor collection in it.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork sesja;
        /// <summary>
        /// Certificate being edited, held by reference, so values written in the OK handler are
        /// visible to the caller at once.
        /// </summary>
        private CertyfikatJakosci model;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit teNazwaCertyfikatu;
        private DevExpress.XtraLayout.LayoutControlGroup Nazwa;
        private DevExpress.XtraLayout.LayoutControlItem NazwaCertyfikatu;
        private DevExpress.XtraLayout.LayoutControlGroup Parametry;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem ZawartoscPopiolu;
        private DevExpress.XtraLayout.LayoutControlItem ZawartoscCzesciLotnych;
        private DevExpress.XtraLayout.LayoutControlItem WartoscOpalowa;
        private DevExpress.XtraLayout.LayoutControlItem ZdolnoscSpiekania;
        private DevExpress.XtraLayout.LayoutControlItem WymiarZiarna;
        private DevExpress.XtraLayout.LayoutControlItem ZawartoscPodziarna;
        private DevExpress.XtraLayout.LayoutControlItem ZawartoscNadziarna;
        private DevExpress.XtraLayout.LayoutControlItem ZawartoscWilgociCalkowitej;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.LayoutControlItem ZawartoscSiarkiCalkowitej;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SearchLookUpEdit srcKontrahent;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.DateEdit dtDataUtworzenia;
        private DevExpress.XtraLayout.LayoutControlGroup InformacjeDodatkowe;
        private DevExpress.XtraLayout.LayoutControlItem DataUtworzenia;
        private DevExpress.XtraLayout.LayoutControlItem Kontrahent;
        private DevExpress.Xpo.XPCollection Dane_Kontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerDomu;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerLokalu;
        private DevExpress.XtraGrid.Columns.GridColumn colKodPocztowy;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraGrid.Columns.GridColumn colNIP;
        private DevExpress.XtraEditors.TextEdit ceWymiarZiarna;
        private DevExpress.XtraEditors.TextEdit ceZawartoscPodziarna;
        private DevExpress.XtraEditors.TextEdit ceZawartoscNadziarna;
        private DevExpress.XtraLayout.LayoutControlItem TypPaliwaStalego;
        private DevExpress.XtraEditors.SearchLookUpEdit srcTypPaliwaStalego;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.Xpo.XPCollection Dane_TypPaliwaStalego;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa1;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
        private DevExpress.XtraEditors.TextEdit teNumer;
        private DevExpress.XtraLayout.LayoutControlItem Numer;
        private DevExpress.XtraEditors.TextEdit ceZawartoscPopiolu;
        private DevExpress.XtraEditors.TextEdit ceZawartoscCzesciLotnych;
        private DevExpress.XtraEditors.TextEdit ceWartoscOpalowa;
        private DevExpress.XtraEditors.TextEdit ceZdolnoscSpiekania;
        private DevExpress.XtraEditors.TextEdit ceZawartoscWilgociCalkowitej;
        private DevExpress.XtraEditors.TextEdit ceZawartoscSiarkiCalkowitej;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.TextEdit SystemCertyfikacji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;

        public CertyfikatJakosci_Okno()
        {
            InitializeComponent();
        }

        public DevExpress.Xpo.UnitOfWork Sesja
        {
            get
            {
                return sesja;
            }
            set
            {
                sesja = value;
            }
        }
        public CertyfikatJakosci xModel
        {
            // Assigns the model first and then fills the editors. Setting the two lookup editors
            // raises their EditValueChanged handlers; these already see the new model but act only
            // if Tag is "New" at that moment.
            set
            {
                model = value;

                teNazwaCertyfikatu.EditValue = model.Nazwa;
                teNumer.EditValue = model.Numer;
                dtDataUtworzenia.EditValue = model.DataUtworzenia;

                srcKontrahent.EditValue = model.Kontrahent;
                srcTypPaliwaStalego.EditValue = model.TypPaliwaStalego;

                ceZawartoscPopiolu.EditValue = model.ZawartoscPopiolu;
                ceZawartoscCzesciLotnych.EditValue = model.ZawartoscCzesciLotnych;
                ceWartoscOpalowa.EditValue = model.WartoscOpalowa;
                ceZdolnoscSpiekania.EditValue = model.ZdolnoscSpiekania;
                ceWymiarZiarna.EditValue = model.WymiarZiarna;
                ceZawartoscPodziarna.EditValue = model.ZawartoscPodziarna;
                ceZawartoscNadziarna.EditValue = model.ZawartoscNadziarna;
                ceZawartoscWilgociCalkowitej.EditValue = model.ZawartoscWilgociCalkowitej;
                ceZawartoscSiarkiCalkowitej.EditValue = model.ZawartoscSiarkiCalkowitej;
                SystemCertyfikacji.EditValue = model.SystemCertyfikacji;
            }
            get
            {
                return model;
            }
        }

        /// <summary>
        /// Every editor is copied into the model before verification. When Weryfikuj fails, the
        /// model already holds the edited values, and nothing here puts the old ones back if the
        /// user then cancels.
        /// </summary>
        private void Przycisk_OK_Click(object sender, System.EventArgs e)
        {
            string zKomunikat = "";

            model.Nazwa = teNazwaCertyfikatu.Text;
            model.Numer = teNumer.Text;
            // Unboxing cast: if the date editor is empty, its EditValue is null and this line
            // throws.
            model.DataUtworzenia = (DateTime)dtDataUtworzenia.EditValue;

            // Lookup values are the selected objects themselves; with nothing chosen, null is
            // stored.
            model.Kontrahent = (xKontrahent)srcKontrahent.EditValue;
            model.TypPaliwaStalego = (Allemex.Akcyza.TypPaliwaStalego)srcTypPaliwaStalego.EditValue;

            // Convert.ToDecimal turns null into 0 and parses text with the current culture, set to
            // pl-PL in Load, so "12,5" becomes 12.5.
            model.ZawartoscPopiolu = Convert.ToDecimal(ceZawartoscPopiolu.EditValue);
            model.ZawartoscCzesciLotnych = Convert.ToDecimal(ceZawartoscCzesciLotnych.EditValue);
            model.WartoscOpalowa = Convert.ToDecimal(ceWartoscOpalowa.EditValue);
            model.ZdolnoscSpiekania = Convert.ToDecimal(ceZdolnoscSpiekania.EditValue);
            // The three grain fields are stored as text; Convert.ToString turns a null editor
            // value into an empty string.
            model.WymiarZiarna = Convert.ToString(ceWymiarZiarna.EditValue);
            model.ZawartoscPodziarna = Convert.ToString(ceZawartoscPodziarna.EditValue);
            model.ZawartoscNadziarna = Convert.ToString(ceZawartoscNadziarna.EditValue);
            model.ZawartoscWilgociCalkowitej = Convert.ToDecimal(ceZawartoscWilgociCalkowitej.EditValue);
            model.ZawartoscSiarkiCalkowitej = Convert.ToDecimal(ceZawartoscSiarkiCalkowitej.EditValue);
            model.SystemCertyfikacji = SystemCertyfikacji.Text;

            // When Weryfikuj returns false, it fills zKomunikat with the text shown to the user.
            if (model.Weryfikuj(ref zKomunikat) == false)
            {
                DarModules.Modul_Application.XtraMessageBox(DarModules.Modul_Application.Okno, zKomunikat, "Weryfikacja danych", 16, DevExpress.Utils.DefaultBoolean.True);

                // None keeps the modal form open for corrections. The button itself sets no
                // DialogResult, so the OK branch is what closes the form.
                this.DialogResult = DialogResult.None;
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void CertyfikatJakosci_Okno_Load(object sender, System.EventArgs e)
        {
            // Polish culture on this thread drives the decimal parsing in the OK handler and the
            // formatting in the editors.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");

            // Builds a new collection in Sesja holding contractors whose Nie_Aktywny is 0 and
            // Dostawca is 1, and stores it in the field the designer created.
            Dane_Kontrahent = new XPCollection(sesja, typeof(xKontrahent), CriteriaOperator.Parse("Nie_Aktywny = 0 and Dostawca = 1"));
            // Sets the contractor editor again from the model. model must be non-null here, so
            // xModel has to be assigned before the form is shown.
            srcKontrahent.EditValue = model.Kontrahent;
            
            // Only new certificates get the current date and time; edited ones keep the date
            // copied in by xModel.
            if (this.Tag?.ToString() == "New")
                dtDataUtworzenia.EditValue = DateTime.Now;
        }

        /// <summary>
        /// For a new certificate whose model already holds a contractor, sets the name to
        /// "AKPSOSP-" plus the upper-cased name of the contractor selected in the editor. For
        /// example, a contractor named Abc gives "AKPSOSP-ABC". The text comes from the editor's
        /// selection, not from the model's contractor.
        /// </summary>
        private void srcKontrahent_EditValueChanged(object sender, System.EventArgs e)
        {
            if (model != null && this.Tag?.ToString() == "New")
            {
                if(model.Kontrahent != null)
                    teNazwaCertyfikatu.Text = "AKPSOSP-" + ((xKontrahent)srcKontrahent.EditValue).Nazwa.ToUpper();
            }               
        }

        /// <summary>
        /// Appends " -- " and the selected fuel type's name to whatever the name field holds. So
        /// "AKPSOSP-ABC" with a type named Koks becomes "AKPSOSP-ABC -- Koks". It acts only for new
        /// certificates with a type selected and a contractor already on the model.
        /// </summary>
        private void srcTypPaliwaStalego_EditValueChanged(object sender, EventArgs e)
        {
            if (model != null && srcTypPaliwaStalego.EditValue != null && model.Kontrahent != null && this.Tag?.ToString() == "New")
            {
                teNazwaCertyfikatu.Text =  teNazwaCertyfikatu.Text + " -- "+ ((TypPaliwaStalego)srcTypPaliwaStalego.EditValue).Nazwa;
            }
        }

        /// <summary>
        /// Creates the editors and binds both search lookups to their XPO collections, with Nazwa
        /// as the displayed text. It then places each editor in the layout with its caption and
        /// wires the handlers. Anuluj closes the form with Cancel through its DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.teNazwaCertyfikatu = new DevExpress.XtraEditors.TextEdit();
            this.teNumer = new DevExpress.XtraEditors.TextEdit();
            this.dtDataUtworzenia = new DevExpress.XtraEditors.DateEdit();
            this.srcKontrahent = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.srcTypPaliwaStalego = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.ceZawartoscPopiolu = new DevExpress.XtraEditors.TextEdit();
            this.ceZawartoscCzesciLotnych = new DevExpress.XtraEditors.TextEdit();
            this.ceWartoscOpalowa = new DevExpress.XtraEditors.TextEdit();
            this.ceZdolnoscSpiekania = new DevExpress.XtraEditors.TextEdit();
            this.ceWymiarZiarna = new DevExpress.XtraEditors.TextEdit();
            this.ceZawartoscPodziarna = new DevExpress.XtraEditors.TextEdit();
            this.ceZawartoscNadziarna = new DevExpress.XtraEditors.TextEdit();
            this.ceZawartoscWilgociCalkowitej = new DevExpress.XtraEditors.TextEdit();
            this.ceZawartoscSiarkiCalkowitej = new DevExpress.XtraEditors.TextEdit();
            this.SystemCertyfikacji = new DevExpress.XtraEditors.TextEdit();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane_Kontrahent = new DevExpress.Xpo.XPCollection(this.components);
            this.Dane_TypPaliwaStalego = new DevExpress.Xpo.XPCollection(this.components);
            this.SuspendLayout();
            this.Dane_Kontrahent.ObjectType = typeof(Allemex.Kontrahenci.xKontrahent);
            this.Dane_TypPaliwaStalego.ObjectType = typeof(Allemex.Akcyza.TypPaliwaStalego);
            this.srcKontrahent.Properties.View = this.searchLookUpEdit1View;
            this.srcKontrahent.Properties.DataSource = this.Dane_Kontrahent;
            this.srcKontrahent.Properties.DisplayMember = "Nazwa";
            this.srcTypPaliwaStalego.Properties.View = this.gridView1;
            this.srcTypPaliwaStalego.Properties.DataSource = this.Dane_TypPaliwaStalego;
            this.srcTypPaliwaStalego.Properties.DisplayMember = "Nazwa";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.NazwaCertyfikatu = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.teNazwaCertyfikatu);
            this.NazwaCertyfikatu.Text = "Nazwa";
            this.Numer = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.teNumer);
            this.Numer.Text = "Numer";
            this.DataUtworzenia = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.dtDataUtworzenia);
            this.DataUtworzenia.Text = "Data utworzenia";
            this.Kontrahent = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.srcKontrahent);
            this.Kontrahent.Text = "Kontrahent";
            this.TypPaliwaStalego = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.srcTypPaliwaStalego);
            this.TypPaliwaStalego.Text = "Typ paliwa stałego";
            this.ZawartoscPopiolu = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.ceZawartoscPopiolu);
            this.ZawartoscPopiolu.Text = "Zawartość popiołu";
            this.ZawartoscCzesciLotnych = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.ceZawartoscCzesciLotnych);
            this.ZawartoscCzesciLotnych.Text = "Zawartość części lotnych";
            this.WartoscOpalowa = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.ceWartoscOpalowa);
            this.WartoscOpalowa.Text = "Wartość opałowa";
            this.ZdolnoscSpiekania = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.ceZdolnoscSpiekania);
            this.ZdolnoscSpiekania.Text = "Zdolność spiekania";
            this.WymiarZiarna = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.ceWymiarZiarna);
            this.WymiarZiarna.Text = "Wymiar ziarna";
            this.ZawartoscPodziarna = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.ceZawartoscPodziarna);
            this.ZawartoscPodziarna.Text = "Zawartość podziarna";
            this.ZawartoscNadziarna = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.ceZawartoscNadziarna);
            this.ZawartoscNadziarna.Text = "Zawartość nadziarna";
            this.ZawartoscWilgociCalkowitej = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.ceZawartoscWilgociCalkowitej);
            this.ZawartoscWilgociCalkowitej.Text = "Zawartość wilgoci całkowitej";
            this.ZawartoscSiarkiCalkowitej = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.ceZawartoscSiarkiCalkowitej);
            this.ZawartoscSiarkiCalkowitej.Text = "Zawartość siarki całkowitej";
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.SystemCertyfikacji);
            this.layoutControlItem10.Text = "System certyfikacji";
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Przycisk_OK);
            this.Kontener_OK.TextVisible = false;
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Przycisk_Anuluj);
            this.Kontener_Anuluj.TextVisible = false;
            this.Controls.Add(this.layoutControl1);
            this.Load += this.CertyfikatJakosci_Okno_Load;
            this.Przycisk_OK.Click += this.Przycisk_OK_Click;
            this.srcKontrahent.EditValueChanged += this.srcKontrahent_EditValueChanged;
            this.srcTypPaliwaStalego.EditValueChanged += this.srcTypPaliwaStalego_EditValueChanged;
            this.Name = "CertyfikatJakosci_Okno";
            this.Text = "Certyfikat jakości";
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
