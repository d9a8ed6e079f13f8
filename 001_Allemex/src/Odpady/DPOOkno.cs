/*
 * Edits one DPO record through a DevExpress form whose editors are copied to and from an XPO
 * object held in a UnitOfWork. The caller assigns Sesja and xModel before the form loads. Load
 * then either fills the editors from an existing record or proposes a series, the next number and
 * the current year for a new one. PrzyciskDodaj_Click and PrzyciskModyfikuj_Click recompute the
 * totals with ObliczSumy and copy every editor into the record, PrzyciskUsun_Click marks it
 * deleted, and PrzyciskOK_Click checks the number, saves, commits and closes. Choosing a
 * contractor, by dialog or by typed code, fills an info panel and a six-by-eight grid of monthly
 * values, while changing the decision loads monthly data from a generator and may add a
 * contractor-year row to a SQLite table.
 */
using System;

using System.Collections.Generic;

using System.ComponentModel;


using System.Data;

using System.Windows.Forms;

using System.Linq;


using DevExpress.XtraEditors;

using DevExpress.XtraLayout.Customization;

using DevExpress.XtraLayout;

using DevExpress.XtraGrid.Columns;

using DevExpress.XtraTreeList.Columns;

using DevExpress.XtraTreeList;


using DevExpress.Xpo;

using DevExpress.Data.Filtering;

using DevExpress.XtraGrid.Views.Grid;

using DevExpress.Utils;




namespace Allemex.Odpady

{
    public partial class DPOOkno : DevExpress.XtraEditors.XtraForm

    {

       

        /// <summary>
        /// The record the form edits. Load reads its Oid before anything else, so it must be
        /// non-null when the form loads. PrzyciskDodaj_Click replaces it with a fresh DPO created
        /// in _Sesja, and PrzyciskOK_Click saves whatever it points to at that moment.
        /// </summary>
        private DPO _xModel;

        

        /// <summary>
        /// Only builds the designer controls. Neither Sesja nor xModel is set here, so whoever
        /// creates the form must assign both before it is shown: Load reads _xModel.Oid first, and
        /// the new-record branch queries _Sesja.
        /// </summary>
        public DPOOkno()

        {

            InitializeComponent();

        }
        /// <summary>Prints (or, from Podgląd, previews) the document's copy the item names, as the DPO list prints its target copy.</summary>
        private void Wydruk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)

        {
            // Preview is chosen only when the clicked item's Tag is a boxed bool equal to true. A
            // null Tag, a false value or a Tag of any other type leads to the print path. The
            // record's Id is passed as text together with its Numer and the item's caption.
            xModel.Drukuj(e.Item.Tag is bool Podglad && Podglad, xModel.Id.ToString(), xModel.Numer, e.Item.Caption);
        }




        /// <summary>
        /// Plain accessor over _xModel with no side effects. The editors are filled from the record
        /// only in Load, so assigning a different record after the form has loaded leaves the
        /// editors showing the old values.
        /// </summary>
        public DPO xModel 

        { 

            get 

            {

                return _xModel;
            } 

            set 

            { 

                _xModel = value;

            }
        
        }

        /// <summary>
        /// The unit of work behind every query, FindObject, Save, Delete and commit in this form.
        /// New DPO objects are created in it, and within this form CommitChanges is called only in
        /// PrzyciskOK_Click.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork _Sesja;

        /// <summary>
        /// Plain accessor over _Sesja; setting it reloads nothing. It must be in place before Load
        /// runs, because the new-record branch queries it at once.
        /// </summary>
        public DevExpress.Xpo.UnitOfWork Sesja 

        { 

            get 

            {

                return _Sesja;
            } 
        
            set

            {

                _Sesja=value;
            }
        
        }

        

        /// <summary>
        /// Saves the edited record after a uniqueness check on year, number and series. The
        /// record's fields must already hold the editor values, which PrzyciskDodaj_Click or
        /// PrzyciskModyfikuj_Click copy in; this handler itself copies nothing from the editors
        /// into the model.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)

        {

            // Year and number are parsed to int and back to text, so the comparison uses the same
            // normalized form the save handlers store: " 007" becomes "7". Empty or non-numeric
            // text in either editor makes int.Parse throw before the query runs. The series is
            // compared through cmbSeria.Text rather than its EditValue.
            var nums = (from key in this._Sesja.Query<DPO>()

                        where ((key.Rok == int.Parse(this.rok.EditValue.ToString()).ToString()) && (key.Numer == int.Parse(this.numer.EditValue.ToString()).ToString()) && (this.cmbSeria.Text == key.KodSeria))

                        select key);

            // Only more than one match blocks the save; with zero or one matching stored record
            // the save goes ahead. For example, two stored records with year "2024", number "5"
            // and the same series show the message and leave the form open, while a single such
            // record does not.
            if (nums.Count() > 1)

            {

                MessageBox.Show("Numer już istnieje!");

            }

            else

            {

                

                // Recomputes the two total editors from their parts so the form shows consistent
                // sums. The record's own total fields were already set by the save handlers, which
                // call ObliczSumy before copying.
                ObliczSumy();
            

                _xModel.Save();

                // Save registers the object with the unit of work. CommitChanges then writes all
                // its pending changes, including a deletion marked by PrzyciskUsun_Click.
                // PurgeDeletedObjects comes after the commit so that records already marked
                // deleted are removed.
                _Sesja.CommitChanges();

                _Sesja.PurgeDeletedObjects();
            

                this.Close();

            }

        }

        /// <summary>
        /// Fills the form from _xModel when it is an existing record, otherwise prepares a new one. _xModel
        /// and Sesja must be set before the form loads, and the enterer editor must already hold a
        /// value, because its EditValue is read with ToString.
        /// </summary>
        private void DPOOkno_Load(object sender, EventArgs e)

        {

            // Makes Login the first sort column of the lookup's dropdown grid, in ascending order.
            // The view must contain a column with that field name.
            this.cmbWprowadzajacy.Properties.View.Columns["Login"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            this.cmbWprowadzajacy.Properties.View.Columns["Login"].SortIndex = 0;

            // The enterer value is captured now, before the existing-record branch may replace it,
            // and is used only by the new-record branch.
            String log = this.cmbWprowadzajacy.EditValue.ToString();

            // Button defaults for an existing record: modify and delete enabled, add disabled. The
            // new-record branch inverts all three, so exactly one of add or modify is available.
            this.PrzyciskModyfikuj.Enabled = true;

            this.PrzyciskDodaj.Enabled = false;

            this.PrzyciskUsun.Enabled = true;

            this.Kontener_Kontrahent_Szukaj.Enabled = true;
            

            // A record whose Oid equals Guid.Empty takes the new-record branch; any other Oid is
            // treated as a stored record, and its fields are copied into the editors.
            if (!_xModel.Oid.Equals(Guid.Empty))

            {

                this.Kontrahent_Szukaj.Text = _xModel.KOntrahentKod;

                // A linked contractor with a non-empty info template locks the contractor choice.
                // The search container, the search field and the pick link are all disabled, so
                // the contractor cannot be changed for this record.
                if ((_xModel.Kontrahent != null) && (!string.IsNullOrEmpty(_xModel.Kontrahent.InfoFormatka)))
                
                {

                    /// wylaczenie control kontrahenta, bo uzupelniony szablon
                    

                    this.Kontener_Kontrahent_Szukaj.Enabled = false;

                    // The template is first tried as RTF; if assigning RtfText throws, the catch
                    // shows the same string as plain text instead. Blanking the content before
                    // each assignment makes the control start empty in either path.
                    try
                    {

                        this.Kontrahenta_Info.RtfText = "";
                        this.Kontrahenta_Info.RtfText = _xModel.Kontrahent.InfoFormatka;

                    }

                    catch( Exception xe)
                    {
                        this.Kontrahenta_Info.Text = "";
                        this.Kontrahenta_Info.Text = _xModel.Kontrahent.InfoFormatka;
                    }

                    Kontrahent_Szukaj.Enabled = false;
                    Link_WybierzKontrahenta.Enabled = false;

                }




                // Amounts, including both total fields, are loaded as stored. ObliczSumy is not
                // called here, so a total shown may differ from the sum of its parts until an edit
                // or a save recomputes it.
                this.data_wystawienia.EditValue = _xModel.DataWystawienia;

                this.cmbSeria.EditValue = _xModel.KodSeria;

                this.numer.Text = string.Format("{0}", _xModel.Numer);

                this.rok.Text = string.Format("{0}", _xModel.Rok);

                this.Wielomaterialowe_Nazwa.Text = _xModel.Wielomaterialowe_Nazwa ;

                this.Wielomaterialowe_Przyjete.EditValue = _xModel.Wielomaterialowe_Przyjete ;

                this.Wielomaterialowe_RecyklingMaterialu.EditValue = _xModel.Wielomaterialowe_RecyklingMaterialu ;

                this.Wielomaterialowe_InneFormyRecyklingu.EditValue = _xModel.Wielomaterialowe_InneFormyRecyklingu ;

                this.Wielomaterialowe_LacznyRecykling.EditValue = _xModel.Wielomaterialowe_LacznyRecykling ;



                this.Wielomaterialowe_Spalarnie.EditValue = _xModel.Wielomaterialowe_Spalarnie ;

                this.Wielomaterialowe_InnyOdzysk.EditValue = _xModel.Wielomaterialowe_InnyOdzysk ;

                this.Wielomaterialowe_Wspolspalarnie.EditValue = _xModel.Wielomaterialowe_Wspolspalarnie;

                this.Wielomaterialowe_LacznyOdzysk.EditValue = _xModel.Wielomaterialowe_LacznyOdzysk;



                this.Pozostale_Przyjete.EditValue = _xModel.Pozostale_Przyjete ;

                this.Pozostale_RecyklingMaterialu.EditValue = _xModel.Pozostale_RecyklingMaterialu ;

                this.Pozostale_InneFormyRecyklingu.EditValue = _xModel.Pozostale_InneFormyRecyklingu ;

                this.Pozostale_LacznyRecykling.EditValue = _xModel.Pozostale_LacznyRecykling ;

                

                this.Pozostale_Wspolspalarnie.EditValue = _xModel.Pozostale_Wspolspalarnie ;

                this.Pozostale_Spalarnie.EditValue = _xModel.Pozostale_Spalarnie ;

                this.Pozostale_InnyOdzysk.EditValue = _xModel.Pozostale_InnyOdzysk ;

                this.Pozostale_LacznyOdzysk.EditValue = _xModel.Pozostale_LacznyOdzysk ;
                


                // A null decision leaves the editor with its designer value.
                if (_xModel.Decyzja != null)

                    this.decyzja.Text = _xModel.Decyzja;

                // The stored login replaces the enterer only when it is non-empty; otherwise the
                // editor keeps the value that was read into log.
                if ((_xModel.WprowadzajacyLogin != null)&&(_xModel.WprowadzajacyLogin.Length>0))

                    this.cmbWprowadzajacy.EditValue = _xModel.WprowadzajacyLogin;
                
                this.Wprowadzajacy_Info.EditValue = _xModel.WprowadzajacyInfo;



                this.cmbSeria.EditValue = _xModel.KodSeria;



                // Runs under the same condition as the block above but later, so the content the
                // info panel keeps is what is assigned here through Text.
                if ((_xModel.Kontrahent != null) && (!string.IsNullOrEmpty(_xModel.Kontrahent.InfoFormatka)))
                {

                    Kontrahenta_Info.RtfText = "";
                    Kontrahenta_Info.Text = _xModel.Kontrahent.InfoFormatka;

                }

                this.TylkoGospodarstwoDomowe.Checked = _xModel.TylkoGospodarstwoDomowe;

                 

            }

            else

            {

                // The default series is the KodSeria of whichever DPO the query returns first. No
                // ordering is given, so the database decides which one. With no DPO at all the
                // result is null and the series editor stays empty.
                var seria = (from key in this._Sesja.Query<DPO>()

                             select key.KodSeria).FirstOrDefault();

                this.cmbSeria.EditValue = seria;

                // Placeholders; both are overwritten below by the next number and the current
                // year.
                this.numer.Text = "0";

                this.rok.Text = "0";

                this.PrzyciskModyfikuj.Enabled = false;

                this.PrzyciskDodaj.Enabled = true;

                this.PrzyciskUsun.Enabled = false;

                this.Kontener_Kontrahent_Szukaj.Enabled = true;

                /// numer, pobranie najwiekszej wartosci
                /// 



                var numer_decyzji = (from doc in this._Sesja.Query<DPO>()

                                     orderby Convert.ToInt32(doc.Numer) descending

                                     where doc.KodSeria == (String)this.cmbSeria.EditValue

                                     select Convert.ToInt32(doc.Numer)).FirstOrDefault();
                // The next number is one more than the highest Numer in the selected series,
                // compared as integers. Stored "9", "10" and "2" give 10, so the editor shows 11,
                // where text ordering would have picked 9. With no record in the series
                // FirstOrDefault yields 0 and the proposal is 1. The series filter reads
                // cmbSeria.EditValue, so the series has to be assigned first, as it is above.
                this.numer.Text = string.Format("{0}", numer_decyzji + 1);

                /// rok biezacy

                var rok_biezacy = DateTime.Now.Year;



                // The year comes from the local clock at the moment the form loads.
                this.rok.Text = string.Format("{0}", rok_biezacy);

                // A two-character value is written back into the editor before the info field is
                // filled; any other length goes straight to filling the info. In both paths the
                // helper receives the editor's current value.
                if (log.Length == 2)

                {

                    this.cmbWprowadzajacy.EditValue = log;

                    wsh_DPO.__wspolneAllemexowe n = new wsh_DPO.__wspolneAllemexowe(log);

                    n.uzupelnij_area_inicjaly_pracownika(this.cmbWprowadzajacy.EditValue.ToString(), this.Wprowadzajacy_Info);

                }

                else

                {

                    wsh_DPO.__wspolneAllemexowe n = new wsh_DPO.__wspolneAllemexowe(log);

                    n.uzupelnij_area_inicjaly_pracownika(this.cmbWprowadzajacy.EditValue.ToString(), this.Wprowadzajacy_Info);
                }

                // Runs for every new record, so the enterer ends up as the session's user name
                // whichever branch ran above.
                this.cmbWprowadzajacy.EditValue = this._Sesja.ObjectLayer.Session.UserName;


                

            }



        }


        /// <summary>
        /// Creates a new DPO in _Sesja, points _xModel at it and copies every editor into it,
        /// without saving or committing; the record is persisted only when PrzyciskOK_Click runs.
        /// When the form is shown with ShowDialog, setting DialogResult closes it after the handler
        /// returns, and the filled but unsaved record stays reachable through xModel.
        /// </summary>
        private void PrzyciskDodaj_Click(object sender, EventArgs e)

        {

            // Totals are recomputed first, so the two Laczny values copied below equal the sums of
            // their parts.
            ObliczSumy();

            // DialogResult is set before any parsing and again at the end. A Parse or cast that
            // throws in between leaves it already set to OK.
            this.DialogResult = DialogResult.OK;

            _xModel = new DPO(_Sesja);

            // The year goes through int.Parse and back, so "02024" is stored as "2024". Text that
            // is not an integer throws FormatException, and nothing after this line runs.
            _xModel.Rok = int.Parse(this.rok.Text).ToString();
          

            // Unboxing requires the date editor to hold a DateTime; an empty editor makes the cast
            // throw.
            _xModel.DataWystawienia = (System.DateTime)this.data_wystawienia.EditValue;
            

            _xModel.Decyzja = this.decyzja.Text;


            int nums;

            // A number that does not parse is stored as "0", because TryParse sets nums to 0 on
            // failure; "12a" therefore becomes "0".
            bool isNum = int.TryParse(this.numer.Text, out nums);

            _xModel.Numer = nums.ToString();

            _xModel.Wielomaterialowe_Nazwa = this.Wielomaterialowe_Nazwa.Text;

            // Each amount is turned into text and parsed back with decimal.Parse under the current
            // culture. ToString and Parse use the same culture, so a decimal value round-trips,
            // while an empty editor throws at ToString.
            _xModel.Wielomaterialowe_Przyjete = decimal.Parse( this.Wielomaterialowe_Przyjete.EditValue.ToString());

            _xModel.Wielomaterialowe_RecyklingMaterialu = decimal.Parse( this.Wielomaterialowe_RecyklingMaterialu.EditValue.ToString());

            _xModel.Wielomaterialowe_InneFormyRecyklingu = decimal.Parse( this.Wielomaterialowe_InneFormyRecyklingu.EditValue.ToString());

            // The totals read here are the ones ObliczSumy just wrote: RecyklingMaterialu 1.5 plus
            // InneFormyRecyklingu 2.0 stores 3.5.
            _xModel.Wielomaterialowe_LacznyRecykling = decimal.Parse( this.Wielomaterialowe_LacznyRecykling.EditValue.ToString());



            _xModel.Wielomaterialowe_Spalarnie = decimal.Parse( this.Wielomaterialowe_Spalarnie.EditValue.ToString());

            _xModel.Wielomaterialowe_InnyOdzysk = decimal.Parse( this.Wielomaterialowe_InnyOdzysk.EditValue.ToString());

            _xModel.Wielomaterialowe_Wspolspalarnie = decimal.Parse( this.Wielomaterialowe_Wspolspalarnie.EditValue.ToString());

            _xModel.Wielomaterialowe_LacznyOdzysk = decimal.Parse( this.Wielomaterialowe_LacznyOdzysk.EditValue.ToString());



            _xModel.Pozostale_Przyjete = decimal.Parse( this.Pozostale_Przyjete.EditValue.ToString());

            _xModel.Pozostale_RecyklingMaterialu = decimal.Parse( this.Pozostale_RecyklingMaterialu.EditValue.ToString());

            _xModel.Pozostale_InneFormyRecyklingu = decimal.Parse( this.Pozostale_InneFormyRecyklingu.EditValue.ToString());

            _xModel.Pozostale_LacznyRecykling = decimal.Parse( this.Pozostale_LacznyRecykling.EditValue.ToString());



            _xModel.Pozostale_Spalarnie = decimal.Parse( this.Pozostale_Spalarnie.EditValue.ToString());

            _xModel.Pozostale_InnyOdzysk = decimal.Parse( this.Pozostale_InnyOdzysk.EditValue.ToString());

            _xModel.Pozostale_Wspolspalarnie = decimal.Parse( this.Pozostale_Wspolspalarnie.EditValue.ToString());

            _xModel.Pozostale_LacznyOdzysk = decimal.Parse( this.Pozostale_LacznyOdzysk.EditValue.ToString());

            // The typed code is stored as entered, and the contractor object is looked up by
            // equality on its KodE property. When no contractor has that code FindObject returns
            // null, so Kontrahent ends up null while KOntrahentKod keeps the typed text.
            if (this.Kontrahent_Szukaj.Text != null)
            {

                _xModel.KOntrahentKod = this.Kontrahent_Szukaj.Text;

                var kontra = _xModel.Session.FindObject<Kontrahenci.xKontrahent>(new BinaryOperator("KodE", _xModel.KOntrahentKod));

                _xModel.Kontrahent = kontra;
            }

            // Series, enterer login and enterer info are copied only when their editors hold a
            // value; otherwise the new record keeps its own defaults.
            if(this.cmbSeria.EditValue != null)

                _xModel.KodSeria = this.cmbSeria.EditValue.ToString();

            if (this.cmbWprowadzajacy.EditValue != null)

                _xModel.WprowadzajacyLogin = this.cmbWprowadzajacy.EditValue.ToString();

            // The cast requires the info editor's value to be a string.
            if (this.Wprowadzajacy_Info.EditValue != null)

                _xModel.WprowadzajacyInfo = (String)this.Wprowadzajacy_Info.EditValue;

            if (this.TylkoGospodarstwoDomowe.Checked == true)

            { 
                _xModel.TylkoGospodarstwoDomowe = true;

            }
            else
            {
                _xModel.TylkoGospodarstwoDomowe = false;
            }


            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Nothing is saved here; the changes stay pending in the unit of work until
        /// PrzyciskOK_Click commits them. When the form is shown with ShowDialog, the OK result
        /// closes it after the handler returns.
        /// </summary>
        private void PrzyciskModyfikuj_Click(object sender, EventArgs e)

        {

            // Same sequence as PrzyciskDodaj_Click, but written into the record already held in
            // _xModel.
            ObliczSumy();

            this.DialogResult = DialogResult.OK;

            // Parsing rules match the add handler. A non-integer year throws before any field of
            // the record has been changed.
            _xModel.Rok = int.Parse(this.rok.Text).ToString();

            _xModel.DataWystawienia = (System.DateTime)this.data_wystawienia.EditValue;


            _xModel.Decyzja = this.decyzja.Text;



            int nums;

            bool isNum = int.TryParse(this.numer.Text, out nums);

            // A number that does not parse overwrites the stored number with "0".
            _xModel.Numer = nums.ToString();


            _xModel.Wielomaterialowe_Nazwa = this.Wielomaterialowe_Nazwa.Text;

            _xModel.Wielomaterialowe_Przyjete = decimal.Parse(this.Wielomaterialowe_Przyjete.EditValue.ToString());

            _xModel.Wielomaterialowe_RecyklingMaterialu = decimal.Parse(this.Wielomaterialowe_RecyklingMaterialu.EditValue.ToString());

            _xModel.Wielomaterialowe_InneFormyRecyklingu = decimal.Parse(this.Wielomaterialowe_InneFormyRecyklingu.EditValue.ToString());

            _xModel.Wielomaterialowe_LacznyRecykling = decimal.Parse(this.Wielomaterialowe_LacznyRecykling.EditValue.ToString());



            _xModel.Wielomaterialowe_Spalarnie = decimal.Parse(this.Wielomaterialowe_Spalarnie.EditValue.ToString());

            _xModel.Wielomaterialowe_InnyOdzysk = decimal.Parse(this.Wielomaterialowe_InnyOdzysk.EditValue.ToString());

            _xModel.Wielomaterialowe_Wspolspalarnie = decimal.Parse(this.Wielomaterialowe_Wspolspalarnie.EditValue.ToString());

            _xModel.Wielomaterialowe_LacznyOdzysk = decimal.Parse(this.Wielomaterialowe_LacznyOdzysk.EditValue.ToString());



            _xModel.Pozostale_Przyjete = decimal.Parse(this.Pozostale_Przyjete.EditValue.ToString());

            _xModel.Pozostale_RecyklingMaterialu = decimal.Parse(this.Pozostale_RecyklingMaterialu.EditValue.ToString());

            _xModel.Pozostale_InneFormyRecyklingu = decimal.Parse(this.Pozostale_InneFormyRecyklingu.EditValue.ToString());

            _xModel.Pozostale_LacznyRecykling = decimal.Parse(this.Pozostale_LacznyRecykling.EditValue.ToString());



            _xModel.Pozostale_Spalarnie = decimal.Parse(this.Pozostale_Spalarnie.EditValue.ToString());

            _xModel.Pozostale_InnyOdzysk = decimal.Parse(this.Pozostale_InnyOdzysk.EditValue.ToString());

            _xModel.Pozostale_Wspolspalarnie = decimal.Parse(this.Pozostale_Wspolspalarnie.EditValue.ToString());

            _xModel.Pozostale_LacznyOdzysk = decimal.Parse(this.Pozostale_LacznyOdzysk.EditValue.ToString());

            // With a non-null Text the link is looked up again by KodE, so a code that matches no
            // contractor clears Kontrahent while keeping the typed code.
            if (this.Kontrahent_Szukaj.Text != null)
            {

                _xModel.KOntrahentKod = this.Kontrahent_Szukaj.Text;

                var kontra = _xModel.Session.FindObject<Kontrahenci.xKontrahent>(new BinaryOperator("KodE", _xModel.KOntrahentKod));

                _xModel.Kontrahent = kontra;
            }
            else
            {
                // Reached only when Text is null; both the link and the code are reset.
                _xModel.Kontrahent = null;
                _xModel.KOntrahentKod = "";

            }

            if (this.cmbSeria.EditValue != null)

                _xModel.KodSeria = this.cmbSeria.EditValue.ToString();

            if (this.cmbWprowadzajacy.EditValue != null)

                _xModel.WprowadzajacyLogin = this.cmbWprowadzajacy.EditValue.ToString();

            if (this.Wprowadzajacy_Info.EditValue != null)

                _xModel.WprowadzajacyInfo = (String)this.Wprowadzajacy_Info.EditValue;

         

            if (this.TylkoGospodarstwoDomowe.Checked == true)
            {
                _xModel.TylkoGospodarstwoDomowe = true;

            }
            else
            {
                _xModel.TylkoGospodarstwoDomowe = false;
            }


            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Marks the record deleted in the unit of work; the deletion is written only when
        /// PrzyciskOK_Click commits and purges. The condition reads back the value assigned just
        /// before it, so Delete runs on every click, and with ShowDialog the form closes
        /// afterwards.
        /// </summary>
        private void PrzyciskUsun_Click(object sender, EventArgs e)

        {

            this.DialogResult = DialogResult.OK;

            if (this.DialogResult == DialogResult.OK)

            {

                _xModel.Delete();

            }
        }

        /// <summary>
        /// Recomputes the two totals of each group from the editors. LacznyRecykling is
        /// RecyklingMaterialu plus InneFormyRecyklingu, and LacznyOdzysk is Wspolspalarnie plus
        /// Spalarnie plus InnyOdzysk; Przyjete takes part in neither. Convert.ToDecimal turns a
        /// null EditValue into 0, so an empty part counts as zero, while text that is not a number
        /// throws. Example: Wspolspalarnie 1, Spalarnie 2.5 and InnyOdzysk 0 give LacznyOdzysk 3.5.
        /// </summary>
        public void ObliczSumy()

        {
            {
                // The locals carry the same names as the editor fields, so inside these blocks the
                // editors are reached only through the this prefix; dropping it would refer to the
                // local decimal instead.
                decimal Wielomaterialowe_RecyklingMaterialu = Convert.ToDecimal(this.Wielomaterialowe_RecyklingMaterialu.EditValue);
                decimal Wielomaterialowe_InneFormyRecyklingu = Convert.ToDecimal(this.Wielomaterialowe_InneFormyRecyklingu.EditValue);
                this.Wielomaterialowe_LacznyRecykling.EditValue = Wielomaterialowe_RecyklingMaterialu + Wielomaterialowe_InneFormyRecyklingu;
                decimal Wielomaterialowe_Wspolspalarnie = Convert.ToDecimal(this.Wielomaterialowe_Wspolspalarnie.EditValue);
                decimal Wielomaterialowe_Spalarnie = Convert.ToDecimal(this.Wielomaterialowe_Spalarnie.EditValue);
                decimal Wielomaterialowe_InnyOdzysk = Convert.ToDecimal(this.Wielomaterialowe_InnyOdzysk.EditValue);
                this.Wielomaterialowe_LacznyOdzysk.EditValue = Wielomaterialowe_Wspolspalarnie + Wielomaterialowe_Spalarnie + Wielomaterialowe_InnyOdzysk;
            }
            {
                // Same computation for the Pozostale group, independent of the first.
                // Pozostale_RecyklingMaterialu 4 and Pozostale_InneFormyRecyklingu 0.25 give
                // Pozostale_LacznyRecykling 4.25.
                decimal Pozostale_RecyklingMaterialu = Convert.ToDecimal(this.Pozostale_RecyklingMaterialu.EditValue);
                decimal Pozostale_InneFormyRecyklingu = Convert.ToDecimal(this.Pozostale_InneFormyRecyklingu.EditValue);
                this.Pozostale_LacznyRecykling.EditValue = Pozostale_RecyklingMaterialu + Pozostale_InneFormyRecyklingu;
                decimal Pozostale_Wspolspalarnie = Convert.ToDecimal(this.Pozostale_Wspolspalarnie.EditValue);
                decimal Pozostale_Spalarnie = Convert.ToDecimal(this.Pozostale_Spalarnie.EditValue);
                decimal Pozostale_InnyOdzysk = Convert.ToDecimal(this.Pozostale_InnyOdzysk.EditValue);
                this.Pozostale_LacznyOdzysk.EditValue = Pozostale_Wspolspalarnie + Pozostale_Spalarnie + Pozostale_InnyOdzysk;
            }
        }

        /// <summary>
        /// Recomputes both groups' totals. ObliczSumy reads none of the monthly grid cells, so the
        /// value of the editor that changed does not enter the result.
        /// </summary>
        private void w1_m1_EditValueChanged(object sender, EventArgs e)

        {

            ObliczSumy();

        }

        /// <summary>
        /// Clears the search field, then opens the contractor picker with no preselected contractor
        /// and this form's session. The caption gains the suffix "_POG " when the session user name
        /// contains "POG" in that exact case: "POG_gosc" does and "pog_gosc" does not.
        /// </summary>
        private void Link_WybierzKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)

        {
            this.Kontrahent_Szukaj.Text = null;
            this.Kontrahent_Szukaj.EditValue = null;
            Kontrahenci.xKontrahent kontra_form = null;
            string dialog_caption = "Wybierz kontrahenta";
            if (this._Sesja.ObjectLayer.Session.UserName.ToString().IndexOf("POG") >= 0)
                dialog_caption = dialog_caption + "_POG ";

            Kontrahent_Wybieranie kontra = new Kontrahent_Wybieranie(kontra_form, _Sesja);

            kontra.Text = dialog_caption;

            // On OK the picker's Wynik text goes into the search field, and Kontra, when set,
            // supplies the info template and the monthly grid. A picker closed any other way only
            // shows a hint.
            if (kontra.ShowDialog(this) == DialogResult.OK)
            {

                this.Kontrahent_Szukaj.Text = kontra.Wynik.ToString();

                if (kontra.Kontra != null)
                {
                    this.Kontrahent_Szukaj.Text = kontra.Wynik.ToString();

                    this.Kontrahenta_Info.Text = null;

                    this.Kontrahenta_Info.Text = kontra.Kontra.InfoFormatka;

                    // A template of one character or less counts as missing. A hint is shown at
                    // the cursor, and the Allemex.Contrahent.Klient form then opens modally for
                    // that contractor.
                    if ((kontra.Kontra != null) && (kontra.Kontra.InfoFormatka != null) && (kontra.Kontra.InfoFormatka.Length > 1))
                    {

                        Kontrahenta_Info.RtfText = kontra.Kontra.InfoFormatka;

                        /// PT lista inne zroodla obliczenia

                        if ((kontra.Kontra.InneZrodlaMiesiace != null) && (kontra.Kontra.InneZrodlaMiesiace.Length > 1))
                        {

                            // InneZrodlaMiesiace holds a JSON list of per-month entries.
                            // NullValueHandling.Ignore skips JSON nulls, so those properties keep
                            // their defaults. A JSON literal null yields a null list, which the
                            // check below skips.
                            List<Allemex.DPO_Generowanie.DaneDecyzjaDPO2.InneZrodlo_Miesiace> szablon = new List<Allemex.DPO_Generowanie.DaneDecyzjaDPO2.InneZrodlo_Miesiace>();

                            szablon = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Allemex.DPO_Generowanie.DaneDecyzjaDPO2.InneZrodlo_Miesiace>>(kontra.Kontra.InneZrodlaMiesiace
                                , new Newtonsoft.Json.JsonSerializerSettings { NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore });

                            if (szablon != null)
                            {

                                // Cell w{n}_m{k} receives WarstwaN of the entry whose nr_miesiaca
                                // is k, so w4_m3 takes Warstwa4 of month 3. Months 1 to 8 must
                                // each be present: Find returns null for a missing month, and
                                // reading its Warstwa property then throws NullReferenceException.
                                // With duplicate months the first entry in list order wins.
                                w1_m1.Text = szablon.Find(s => s.nr_miesiaca == 1).Warstwa1;
                                w1_m2.Text = szablon.Find(s => s.nr_miesiaca == 2).Warstwa1;
                                w1_m3.Text = szablon.Find(s => s.nr_miesiaca == 3).Warstwa1;
                                w1_m4.Text = szablon.Find(s => s.nr_miesiaca == 4).Warstwa1;
                                w1_m5.Text = szablon.Find(s => s.nr_miesiaca == 5).Warstwa1;
                                w1_m6.Text = szablon.Find(s => s.nr_miesiaca == 6).Warstwa1;
                                w1_m7.Text = szablon.Find(s => s.nr_miesiaca == 7).Warstwa1;
                                w1_m8.Text = szablon.Find(s => s.nr_miesiaca == 8).Warstwa1;

                                w2_m1.Text = szablon.Find(s => s.nr_miesiaca == 1).Warstwa2;
                                w2_m2.Text = szablon.Find(s => s.nr_miesiaca == 2).Warstwa2;
                                w2_m3.Text = szablon.Find(s => s.nr_miesiaca == 3).Warstwa2;
                                w2_m4.Text = szablon.Find(s => s.nr_miesiaca == 4).Warstwa2;
                                w2_m5.Text = szablon.Find(s => s.nr_miesiaca == 5).Warstwa2;
                                w2_m6.Text = szablon.Find(s => s.nr_miesiaca == 6).Warstwa2;
                                w2_m7.Text = szablon.Find(s => s.nr_miesiaca == 7).Warstwa2;
                                w2_m8.Text = szablon.Find(s => s.nr_miesiaca == 8).Warstwa2;

                                w3_m1.Text = szablon.Find(s => s.nr_miesiaca == 1).Warstwa3;
                                w3_m2.Text = szablon.Find(s => s.nr_miesiaca == 2).Warstwa3;
                                w3_m3.Text = szablon.Find(s => s.nr_miesiaca == 3).Warstwa3;
                                w3_m4.Text = szablon.Find(s => s.nr_miesiaca == 4).Warstwa3;
                                w3_m5.Text = szablon.Find(s => s.nr_miesiaca == 5).Warstwa3;
                                w3_m6.Text = szablon.Find(s => s.nr_miesiaca == 6).Warstwa3;
                                w3_m7.Text = szablon.Find(s => s.nr_miesiaca == 7).Warstwa3;
                                w3_m8.Text = szablon.Find(s => s.nr_miesiaca == 8).Warstwa3;

                                w4_m1.Text = szablon.Find(s => s.nr_miesiaca == 1).Warstwa4;
                                w4_m2.Text = szablon.Find(s => s.nr_miesiaca == 2).Warstwa4;
                                w4_m3.Text = szablon.Find(s => s.nr_miesiaca == 3).Warstwa4;
                                w4_m4.Text = szablon.Find(s => s.nr_miesiaca == 4).Warstwa4;
                                w4_m5.Text = szablon.Find(s => s.nr_miesiaca == 5).Warstwa4;
                                w4_m6.Text = szablon.Find(s => s.nr_miesiaca == 6).Warstwa4;
                                w4_m7.Text = szablon.Find(s => s.nr_miesiaca == 7).Warstwa4;
                                w4_m8.Text = szablon.Find(s => s.nr_miesiaca == 8).Warstwa4;

                                w5_m1.Text = szablon.Find(s => s.nr_miesiaca == 1).Warstwa5;
                                w5_m2.Text = szablon.Find(s => s.nr_miesiaca == 2).Warstwa5;
                                w5_m3.Text = szablon.Find(s => s.nr_miesiaca == 3).Warstwa5;
                                w5_m4.Text = szablon.Find(s => s.nr_miesiaca == 4).Warstwa5;
                                w5_m5.Text = szablon.Find(s => s.nr_miesiaca == 5).Warstwa5;
                                w5_m6.Text = szablon.Find(s => s.nr_miesiaca == 6).Warstwa5;
                                w5_m7.Text = szablon.Find(s => s.nr_miesiaca == 7).Warstwa5;
                                w5_m8.Text = szablon.Find(s => s.nr_miesiaca == 8).Warstwa5;

                                w6_m1.Text = szablon.Find(s => s.nr_miesiaca == 1).Warstwa6;
                                w6_m2.Text = szablon.Find(s => s.nr_miesiaca == 2).Warstwa6;
                                w6_m3.Text = szablon.Find(s => s.nr_miesiaca == 3).Warstwa6;
                                w6_m4.Text = szablon.Find(s => s.nr_miesiaca == 4).Warstwa6;
                                w6_m5.Text = szablon.Find(s => s.nr_miesiaca == 5).Warstwa6;
                                w6_m6.Text = szablon.Find(s => s.nr_miesiaca == 6).Warstwa6;
                                w6_m7.Text = szablon.Find(s => s.nr_miesiaca == 7).Warstwa6;
                                w6_m8.Text = szablon.Find(s => s.nr_miesiaca == 8).Warstwa6;
                            }
                        }


                    }
                    else
                    {
                        // A new ToolTipController is created for each hint and shown at the cursor
                        // position with a custom time provider; the title repeats the link's text.
                        DevExpress.Utils.ToolTipController ttc;
                        ttc = new DevExpress.Utils.ToolTipController();

                        // Create a ToolTipControllerShowEventArgs object to use in the ShowHint method.
                        DevExpress.Utils.ToolTipControllerShowEventArgs args = ttc.CreateShowArgs();
                        // Set the tip text.
                        args.ToolTip = "Brak instrukcji generowania dokumentu dla konytrahenta: " + kontra.Kontra.Nazwa;
                        args.ToolTipType = ToolTipType.SuperTip;
                        // Specify where the tooltip is shown in relation to mouse cursor.
                        args.ShowBeakForm = DevExpress.Utils.ShowBeakFormOnTop.Above;
                        // Set a custom tooltip duration to hide the tooltips sooner.
                        args.ToolTipPosition = Cursor.Position;
                        args.TimeProvider = new CustomFastTimeProvider();
                        args.Title = Link_WybierzKontrahenta.Text;
                        args.ToolTipIconType = ToolTipIconType.Information;
                        // Open the preconfigured tip.
                        ttc.ShowHint(args);

                        new Allemex.Contrahent.Klient(kontra.Kontra, _Sesja).ShowDialog(this);
                    }



                }
                else
                {

                    // The picker returned OK without a contractor object. The search field keeps
                    // the Wynik text, and only the hint is shown.
                    DevExpress.Utils.ToolTipController ttc;
                    ttc = new DevExpress.Utils.ToolTipController();

                    // Create a ToolTipControllerShowEventArgs object to use in the ShowHint method.
                    DevExpress.Utils.ToolTipControllerShowEventArgs args = ttc.CreateShowArgs();
                    // Set the tip text.
                    args.ToolTip = "Brak instrukcji generowania dokumentu";
                    args.ToolTipType = ToolTipType.SuperTip;
                    // Specify where the tooltip is shown in relation to mouse cursor.
                    args.ShowBeakForm = DevExpress.Utils.ShowBeakFormOnTop.Above;
                    // Set a custom tooltip duration to hide the tooltips sooner.
                    args.ToolTipPosition = Cursor.Position;
                    args.TimeProvider = new CustomFastTimeProvider();
                    args.Title = Link_WybierzKontrahenta.Text;
                    args.ToolTipIconType = ToolTipIconType.Information;
                    // Open the preconfigured tip.
                    ttc.ShowHint(args);
                }
            }
            else
            {

                // Any result other than OK leaves the search field empty, since it was cleared at
                // the start of the handler.
                DevExpress.Utils.ToolTipController ttc;
                ttc = new DevExpress.Utils.ToolTipController();

                // Create a ToolTipControllerShowEventArgs object to use in the ShowHint method.
                DevExpress.Utils.ToolTipControllerShowEventArgs args = ttc.CreateShowArgs();
                // Set the tip text.
                args.ToolTip = "Nienoldano kontrahenta z listy";
                args.ToolTipType = ToolTipType.SuperTip;
                // Specify where the tooltip is shown in relation to mouse cursor.
                args.ShowBeakForm = DevExpress.Utils.ShowBeakFormOnTop.Above;
                // Set a custom tooltip duration to hide the tooltips sooner.
                args.ToolTipPosition = Cursor.Position;
                args.TimeProvider = new CustomFastTimeProvider();
                args.Title = "Wybór kontrahenta z bazy danych kontrahentów";
                args.ToolTipIconType = ToolTipIconType.Information;
                // Open the preconfigured tip.
                ttc.ShowHint(args);

            }
        }

        /// <summary>
        /// Resolves a typed contractor code or name against the in-memory Dane_Kontrahenci
        /// collection. Values of three characters or fewer after trimming only raise an alert.
        /// Longer ones pick the first contractor whose SymbolENova equals the raw value, or whose
        /// name matches the text after charsetChange, with spaces removed and both sides
        /// upper-cased. A match rewrites the field to the contractor's symbol and fills the info
        /// text and the monthly grid.
        /// </summary>
        private void Kontrahent_Szukaj_EditValueChanged(object sender, EventArgs e)

        {
            int flag = 0;
            if (Kontrahent_Szukaj.EditValue != null)
            {
                // Guest logins "Gosc" and "POG_gosc", compared through ToUpper, lock the search
                // field and the pick link once a value is present. The cast throws if the session
                // user is not a Allemex.Login.User.
                if (((Allemex.Login.User)this._Sesja.ObjectLayer.Session.User).Login.ToUpper() == "Gosc".ToUpper()) flag = 2;
                if (((Allemex.Login.User)this._Sesja.ObjectLayer.Session.User).Login.ToUpper() == "POG_gosc".ToUpper()) flag = 2;

                if (flag == 2)
                {
                    Kontrahent_Szukaj.Enabled = false;
                    Link_WybierzKontrahenta.Enabled = false;

                }

                string kod_kontrahenta = Kontrahent_Szukaj.EditValue.ToString().Trim();
                DevExpress.XtraBars.Alerter.AlertControl ssw = new DevExpress.XtraBars.Alerter.AlertControl();
                // "AB1" or " AB " stops here with an alert and no lookup, while "ABCD" goes on. A
                // new AlertControl is created on each call, and the alert has an empty text.
                if (kod_kontrahenta.Length <= 3)
                {
                    ssw.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.TopRight;
                    ssw.ShowCloseButton = true;
                    ssw.Show(this, "Wybranie kontrahenta", "");

                }
                else
                {

                    // Cast enumerates the XPCollection's objects, so this is LINQ to Objects, and
                    // charsetChange runs once per contractor in memory. The length check above
                    // used the trimmed value, while both comparisons here use the untrimmed one.
                    // The name test strips spaces and upper-cases both sides, so a name "Firma
                    // Abc" matches when charsetChange of the typed text yields "firma abc".
                    var kontra = (from k in this.Dane_Kontrahenci.Cast<Kontrahenci.xKontrahent>()
                                  where (k.SymbolENova == Kontrahent_Szukaj.EditValue.ToString()) || (k.Nazwa.ToString().Replace(" ", "").ToUpper() == wsh_kontrahent.charsetChange(Kontrahent_Szukaj.Text.ToString()).Replace(" ", "").ToUpper())
                                  select k).FirstOrDefault();

                    if (kontra != null)
                    {

                        // SymbolENova is preferred; KodE is used when the contractor has no
                        // symbol.
                        if (kontra.SymbolENova != null)

                            Kontrahent_Szukaj.Text = kontra.SymbolENova;
                        else
                            Kontrahent_Szukaj.Text = kontra.KodE;

                        // Here the template goes into Text only, unlike the pick link, which also
                        // assigns RtfText.
                        Kontrahenta_Info.Text = null;

                        Kontrahenta_Info.Text = kontra.InfoFormatka;


                        // The same one-character threshold as in the pick link decides whether the
                        // template counts as present. Without it only a hint is shown, and no
                        // contractor form is opened.
                        if ((kontra != null) && (kontra.InfoFormatka != null) && (kontra.InfoFormatka.Length > 1))
                        {

                            /// PT lista inne zroodla obliczenia

                            if ((kontra.InneZrodlaMiesiace != null) && (kontra.InneZrodlaMiesiace.Length > 1))
                            {

                                // Same JSON decoding and month-to-cell mapping as in
                                // Link_WybierzKontrahenta_OpenLink, with the same requirement that
                                // months 1 to 8 are all present.
                                List<Allemex.DPO_Generowanie.DaneDecyzjaDPO2.InneZrodlo_Miesiace> szablon = new List<Allemex.DPO_Generowanie.DaneDecyzjaDPO2.InneZrodlo_Miesiace>();

                                szablon = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Allemex.DPO_Generowanie.DaneDecyzjaDPO2.InneZrodlo_Miesiace>>(kontra.InneZrodlaMiesiace
                                    , new Newtonsoft.Json.JsonSerializerSettings { NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore });

                                if (szablon != null)
                                {

                                    w1_m1.Text = szablon.Find(s => s.nr_miesiaca == 1).Warstwa1;
                                    w1_m2.Text = szablon.Find(s => s.nr_miesiaca == 2).Warstwa1;
                                    w1_m3.Text = szablon.Find(s => s.nr_miesiaca == 3).Warstwa1;
                                    w1_m4.Text = szablon.Find(s => s.nr_miesiaca == 4).Warstwa1;
                                    w1_m5.Text = szablon.Find(s => s.nr_miesiaca == 5).Warstwa1;
                                    w1_m6.Text = szablon.Find(s => s.nr_miesiaca == 6).Warstwa1;
                                    w1_m7.Text = szablon.Find(s => s.nr_miesiaca == 7).Warstwa1;
                                    w1_m8.Text = szablon.Find(s => s.nr_miesiaca == 8).Warstwa1;

                                    w2_m1.Text = szablon.Find(s => s.nr_miesiaca == 1).Warstwa2;
                                    w2_m2.Text = szablon.Find(s => s.nr_miesiaca == 2).Warstwa2;
                                    w2_m3.Text = szablon.Find(s => s.nr_miesiaca == 3).Warstwa2;
                                    w2_m4.Text = szablon.Find(s => s.nr_miesiaca == 4).Warstwa2;
                                    w2_m5.Text = szablon.Find(s => s.nr_miesiaca == 5).Warstwa2;
                                    w2_m6.Text = szablon.Find(s => s.nr_miesiaca == 6).Warstwa2;
                                    w2_m7.Text = szablon.Find(s => s.nr_miesiaca == 7).Warstwa2;
                                    w2_m8.Text = szablon.Find(s => s.nr_miesiaca == 8).Warstwa2;

                                    w3_m1.Text = szablon.Find(s => s.nr_miesiaca == 1).Warstwa3;
                                    w3_m2.Text = szablon.Find(s => s.nr_miesiaca == 2).Warstwa3;
                                    w3_m3.Text = szablon.Find(s => s.nr_miesiaca == 3).Warstwa3;
                                    w3_m4.Text = szablon.Find(s => s.nr_miesiaca == 4).Warstwa3;
                                    w3_m5.Text = szablon.Find(s => s.nr_miesiaca == 5).Warstwa3;
                                    w3_m6.Text = szablon.Find(s => s.nr_miesiaca == 6).Warstwa3;
                                    w3_m7.Text = szablon.Find(s => s.nr_miesiaca == 7).Warstwa3;
                                    w3_m8.Text = szablon.Find(s => s.nr_miesiaca == 8).Warstwa3;

                                    w4_m1.Text = szablon.Find(s => s.nr_miesiaca == 1).Warstwa4;
                                    w4_m2.Text = szablon.Find(s => s.nr_miesiaca == 2).Warstwa4;
                                    w4_m3.Text = szablon.Find(s => s.nr_miesiaca == 3).Warstwa4;
                                    w4_m4.Text = szablon.Find(s => s.nr_miesiaca == 4).Warstwa4;
                                    w4_m5.Text = szablon.Find(s => s.nr_miesiaca == 5).Warstwa4;
                                    w4_m6.Text = szablon.Find(s => s.nr_miesiaca == 6).Warstwa4;
                                    w4_m7.Text = szablon.Find(s => s.nr_miesiaca == 7).Warstwa4;
                                    w4_m8.Text = szablon.Find(s => s.nr_miesiaca == 8).Warstwa4;

                                    w5_m1.Text = szablon.Find(s => s.nr_miesiaca == 1).Warstwa5;
                                    w5_m2.Text = szablon.Find(s => s.nr_miesiaca == 2).Warstwa5;
                                    w5_m3.Text = szablon.Find(s => s.nr_miesiaca == 3).Warstwa5;
                                    w5_m4.Text = szablon.Find(s => s.nr_miesiaca == 4).Warstwa5;
                                    w5_m5.Text = szablon.Find(s => s.nr_miesiaca == 5).Warstwa5;
                                    w5_m6.Text = szablon.Find(s => s.nr_miesiaca == 6).Warstwa5;
                                    w5_m7.Text = szablon.Find(s => s.nr_miesiaca == 7).Warstwa5;
                                    w5_m8.Text = szablon.Find(s => s.nr_miesiaca == 8).Warstwa5;

                                    w6_m1.Text = szablon.Find(s => s.nr_miesiaca == 1).Warstwa6;
                                    w6_m2.Text = szablon.Find(s => s.nr_miesiaca == 2).Warstwa6;
                                    w6_m3.Text = szablon.Find(s => s.nr_miesiaca == 3).Warstwa6;
                                    w6_m4.Text = szablon.Find(s => s.nr_miesiaca == 4).Warstwa6;
                                    w6_m5.Text = szablon.Find(s => s.nr_miesiaca == 5).Warstwa6;
                                    w6_m6.Text = szablon.Find(s => s.nr_miesiaca == 6).Warstwa6;
                                    w6_m7.Text = szablon.Find(s => s.nr_miesiaca == 7).Warstwa6;
                                    w6_m8.Text = szablon.Find(s => s.nr_miesiaca == 8).Warstwa6;
                                }
                            }


                        }
                        else
                        {
                            DevExpress.Utils.ToolTipController ttc;
                            ttc = new DevExpress.Utils.ToolTipController();

                            // Create a ToolTipControllerShowEventArgs object to use in the ShowHint method.
                            DevExpress.Utils.ToolTipControllerShowEventArgs args = ttc.CreateShowArgs();
                            // Set the tip text.
                            args.ToolTip = "Brak instrukcji generowania dokumentu dla konytrahenta: " + kontra.Nazwa;
                            args.ToolTipType = ToolTipType.SuperTip;
                            // Specify where the tooltip is shown in relation to mouse cursor.
                            args.ShowBeakForm = DevExpress.Utils.ShowBeakFormOnTop.Above;
                            // Set a custom tooltip duration to hide the tooltips sooner.
                            args.ToolTipPosition = Cursor.Position;
                            args.TimeProvider = new CustomFastTimeProvider();
                            args.Title = Kontrahent_Szukaj.Text;
                            args.ToolTipIconType = ToolTipIconType.Information;
                            // Open the preconfigured tip.
                            ttc.ShowHint(args);
                        }



                    }
                    else
                    {

                        // No contractor matched. The field keeps the typed value, and the hint
                        // asks for the form's data to be entered by hand.
                        DevExpress.Utils.ToolTipController ttc;
                        ttc = new DevExpress.Utils.ToolTipController();

                        // Create a ToolTipControllerShowEventArgs object to use in the ShowHint method.
                        DevExpress.Utils.ToolTipControllerShowEventArgs args = ttc.CreateShowArgs();
                        // Set the tip text.
                        args.ToolTip = "Nie ma kontrahenta o podanej nazwie - <b>w tym momencie</b><br> proszę wprowadzić w sposób tradycyjny dane do formatki";
                        args.ToolTipType = ToolTipType.SuperTip;
                        // Specify where the tooltip is shown in relation to mouse cursor.
                        args.ShowBeakForm = DevExpress.Utils.ShowBeakFormOnTop.Above;
                        // Set a custom tooltip duration to hide the tooltips sooner.
                        args.ToolTipPosition = Cursor.Position;
                        args.TimeProvider = new CustomFastTimeProvider();
                        args.Title = "Nie ma kontrahenta";
                        args.ToolTipIconType = ToolTipIconType.Information;
                        // Open the preconfigured tip.
                        ttc.ShowHint(args);
                    }
                }
            }
        }

        /// <summary>
        /// Locks the enterer editor for the guest logins. Then, when a value is present, the helper
        /// fills Wprowadzajacy_Info only if CzyJestPracownik accepts the value; a value it rejects
        /// leaves the info text unchanged. The cast of the session user to Allemex.Login.User runs
        /// on every change.
        /// </summary>
        private void cmbWprowadzajacy_EditValueChanged(object sender, EventArgs e)

        {
            string inic;
            int flag = 0;
            if (((Allemex.Login.User)this._Sesja.ObjectLayer.Session.User).Login.ToUpper() == "Gosc".ToUpper()) flag = 2;
            if (((Allemex.Login.User)this._Sesja.ObjectLayer.Session.User).Login.ToUpper() == "POG_gosc".ToUpper()) flag = 2;

            if (flag == 2)
            {
                cmbWprowadzajacy.Enabled = false;

            }
            if (cmbWprowadzajacy.EditValue != null)
            {
                inic = cmbWprowadzajacy.EditValue.ToString();
                wsh_DPO.__wspolneAllemexowe n = new wsh_DPO.__wspolneAllemexowe(inic);
                if (n.CzyJestPracownik(inic) == true)
                {
                    n.uzupelnij_area_inicjaly_pracownika(inic, this.Wprowadzajacy_Info);
                }
            }
        }

        /// <summary>
        /// Loads decision data for the text in the decyzja editor and the year editor, not for the
        /// combo's own selection. The rest runs only when that data has exactly eight months. The
        /// monthly values are loaded, for the contractor in the search field when its Text is
        /// non-null, and written into the grid. Then, if a rate year lists the contractor by KodE,
        /// a contractor-year row is inserted into a SQLite table.
        /// </summary>
        private void cmbDecyzja_SelectedIndexChanged(object sender, EventArgs e)

        {
            // d is used only for ZaczytajDane below, and dbd for the two data calls.
            Allemex.DPO_Generowanie.DPO_Generator d = new Allemex.DPO_Generowanie.DPO_Generator();

            /// pobranie miesiecy
            /// 

            var dbd = new Allemex.DPO_Generowanie.DPO_Generator();

            var dane = new Allemex.DPO_Generowanie.DaneDecyzjaDPO2();

            int flag = 0;
            if (((Allemex.Login.User)this._Sesja.ObjectLayer.Session.User).Login.ToUpper() == "Gosc".ToUpper()) flag = 2;
            if (((Allemex.Login.User)this._Sesja.ObjectLayer.Session.User).Login.ToUpper() == "POG_gosc".ToUpper()) flag = 2;





            // For the guest logins the decision, number and series editors are disabled, but the
            // handler still continues.
            if (flag == 2)
            {
                cmbDecyzja.Enabled = false;
                numer.Enabled = false;
                cmbSeria.Enabled = false;

            }
            // A null EditValue in either editor makes ToString throw before the call.
            dane = dbd.PobierzDaneDecyzjaDPO(/*numer*/ decyzja.EditValue.ToString(), /*rok_docelowy*/ rok.EditValue.ToString());

            // A null result ends the handler with the grid untouched; a result with a month count
            // other than eight does the same through the check below.
            if (dane == null)

                return;
            if (dane != null && dane.Miesiace.Count == 8)
            {

                Allemex.DPO_Generowanie.DaneDecyzjaDPO2 daneMiesiecy;

                // The contractor-specific overload is used whenever the search field's Text is
                // non-null, including an empty string.
                if (Kontrahent_Szukaj != null)

                {

                    if (Kontrahent_Szukaj.Text != null)

                    {
                        daneMiesiecy = dbd.ZaladujMiesiaceDoDPOFormatki(decyzja.EditValue.ToString(), rok.EditValue.ToString(), Kontrahent_Szukaj.Text);
                    }
                    else
                    {
                        daneMiesiecy = dbd.ZaladujMiesiaceDoDPOFormatki(decyzja.EditValue.ToString(), rok.EditValue.ToString());
                    }
                }
                else
                {
                    daneMiesiecy = dbd.ZaladujMiesiaceDoDPOFormatki(decyzja.EditValue.ToString(), rok.EditValue.ToString());

                }

                if (daneMiesiecy != null)
                {
                    // Indices 0 to 7 of daneMiesiecy.Miesiace are months 1 to 8, and fewer than eight
                    // entries throws ArgumentOutOfRangeException. Rows map as w1 wielomateriałowe,
                    // w2 pozostałe, w3 zawierajace, w4 elektryczny, w5 elektronicze, w6
                    // certyfikowane.
                    w1_m1.Text = daneMiesiecy.Miesiace[0].wielomateriałowe.ToString();
                    w1_m2.Text = daneMiesiecy.Miesiace[1].wielomateriałowe.ToString();
                    w1_m3.Text = daneMiesiecy.Miesiace[2].wielomateriałowe.ToString();
                    w1_m4.Text = daneMiesiecy.Miesiace[3].wielomateriałowe.ToString();
                    w1_m5.Text = daneMiesiecy.Miesiace[4].wielomateriałowe.ToString();
                    w1_m6.Text = daneMiesiecy.Miesiace[5].wielomateriałowe.ToString();
                    w1_m7.Text = daneMiesiecy.Miesiace[6].wielomateriałowe.ToString();
                    w1_m8.Text = daneMiesiecy.Miesiace[7].wielomateriałowe.ToString();

                    w2_m1.Text = daneMiesiecy.Miesiace[0].pozostałe.ToString();
                    w2_m2.Text = daneMiesiecy.Miesiace[1].pozostałe.ToString();
                    w2_m3.Text = daneMiesiecy.Miesiace[2].pozostałe.ToString();
                    w2_m4.Text = daneMiesiecy.Miesiace[3].pozostałe.ToString();
                    w2_m5.Text = daneMiesiecy.Miesiace[4].pozostałe.ToString();
                    w2_m6.Text = daneMiesiecy.Miesiace[5].pozostałe.ToString();
                    w2_m7.Text = daneMiesiecy.Miesiace[6].pozostałe.ToString();
                    w2_m8.Text = daneMiesiecy.Miesiace[7].pozostałe.ToString();

                    w3_m1.Text = daneMiesiecy.Miesiace[0].zawierajace.ToString();
                    w3_m2.Text = daneMiesiecy.Miesiace[1].zawierajace.ToString();
                    w3_m3.Text = daneMiesiecy.Miesiace[2].zawierajace.ToString();
                    w3_m4.Text = daneMiesiecy.Miesiace[3].zawierajace.ToString();
                    w3_m5.Text = daneMiesiecy.Miesiace[4].zawierajace.ToString();
                    w3_m6.Text = daneMiesiecy.Miesiace[5].zawierajace.ToString();
                    w3_m7.Text = daneMiesiecy.Miesiace[6].zawierajace.ToString();
                    w3_m8.Text = daneMiesiecy.Miesiace[7].zawierajace.ToString();

                    w4_m1.Text = daneMiesiecy.Miesiace[0].elektryczny.ToString();
                    w4_m2.Text = daneMiesiecy.Miesiace[1].elektryczny.ToString();
                    w4_m3.Text = daneMiesiecy.Miesiace[2].elektryczny.ToString();
                    w4_m4.Text = daneMiesiecy.Miesiace[3].elektryczny.ToString();
                    w4_m5.Text = daneMiesiecy.Miesiace[4].elektryczny.ToString();
                    w4_m6.Text = daneMiesiecy.Miesiace[5].elektryczny.ToString();
                    w4_m7.Text = daneMiesiecy.Miesiace[6].elektryczny.ToString();
                    w4_m8.Text = daneMiesiecy.Miesiace[7].elektryczny.ToString();

                    w5_m1.Text = daneMiesiecy.Miesiace[0].elektronicze.ToString();
                    w5_m2.Text = daneMiesiecy.Miesiace[1].elektronicze.ToString();
                    w5_m3.Text = daneMiesiecy.Miesiace[2].elektronicze.ToString();
                    w5_m4.Text = daneMiesiecy.Miesiace[3].elektronicze.ToString();
                    w5_m5.Text = daneMiesiecy.Miesiace[4].elektronicze.ToString();
                    w5_m6.Text = daneMiesiecy.Miesiace[5].elektronicze.ToString();
                    w5_m7.Text = daneMiesiecy.Miesiace[6].elektronicze.ToString();
                    w5_m8.Text = daneMiesiecy.Miesiace[7].elektronicze.ToString();

                    w6_m1.Text = daneMiesiecy.Miesiace[0].certyfikowane.ToString();
                    w6_m2.Text = daneMiesiecy.Miesiace[1].certyfikowane.ToString();
                    w6_m3.Text = daneMiesiecy.Miesiace[2].certyfikowane.ToString();
                    w6_m4.Text = daneMiesiecy.Miesiace[3].certyfikowane.ToString();
                    w6_m5.Text = daneMiesiecy.Miesiace[4].certyfikowane.ToString();
                    w6_m6.Text = daneMiesiecy.Miesiace[5].certyfikowane.ToString();
                    w6_m7.Text = daneMiesiecy.Miesiace[6].certyfikowane.ToString();
                    w6_m8.Text = daneMiesiecy.Miesiace[7].certyfikowane.ToString();



                    /// rok
                    /// 

                    var rokkont = (from i in this._Sesja.Query<RokStawki>()

                                   where i.Kontrahent.Any(z => z.KodE == Kontrahent_Szukaj.Text)

                                   select i.Rok).FirstOrDefault();



                    var l_rok = d.ZaczytajDane(rok.EditValue.ToString());



                    // rokkont is the Rok of the first RokStawki whose contractor list contains one
                    // with KodE equal to the search text. When none does it is null, and
                    // everything from here is skipped.
                    if (rokkont != null)

                    {

                        // QQ is a deferred query, so each Count() below runs it anew against the
                        // session.
                        var QQ = (from i in this._Sesja.Query<RokStawki>()

                                  where (i.Kontrahent.Any(z => z.KodE == Kontrahent_Szukaj.Text)) && (i.Rok == rokkont)

                                  select i);
                        // Any exception inside this block, from the queries, the configuration
                        // parsing or SQLite, is caught and discarded. The handler then ends
                        // without a message, and the grid keeps the values already written above.
                        try
                        {

                            if (QQ.Count() == 0)

                            {
                                // When no rate year meets both conditions, the contractor whose
                                // Nazwa equals the search text is added to the collection of the
                                // RokStawki with the same Rok. This change stays in the unit of
                                // work until it is committed.
                                var rs = this._Sesja.FindObject<RokStawki>(new BinaryOperator("Rok", rokkont));

                                if (rs != null)

                                {

                                    rs.Kontrahent.Add(_Sesja.FindObject<Kontrahenci.xKontrahent>(new BinaryOperator("Nazwa", Kontrahent_Szukaj.Text)));
                                }
                            }

                            if (QQ.Count() > 0)

                            {

                                // The basic rate of that year for this contractor, read with the
                                // same filter as QQ.
                                var stawka1 = (from i in this._Sesja.Query<RokStawki>()

                                               where (i.Kontrahent.Any(z => z.KodE == Kontrahent_Szukaj.Text)) && i.Rok == rokkont

                                               select i.StawkaPodstawowa).FirstOrDefault();



                                // The database path is cut out of the BAZA_ODBIERCA setting:
                                // starting from "Data Source", the value runs from the next "=" to
                                // the first ";" after it and is trimmed. For "Data Source =
                                // baza.db; Version=3" that gives "baza.db". A missing setting, a
                                // missing "Data Source" or no ";" after it makes IndexOf or
                                // Substring throw, which the surrounding catch discards.
                                var gw = System.Configuration.ConfigurationManager.AppSettings["BAZA_ODBIERCA"];

                                int trescogolna = gw.IndexOf(@"Data Source");

                                int srednik = gw.IndexOf(@";", trescogolna);



                                trescogolna = gw.IndexOf(@"=", trescogolna) + 1;



                                int dlugosc_info = srednik - trescogolna;



                                string nazwa_bazy = gw.Substring(trescogolna, dlugosc_info).Trim();



                                // The connection string is rebuilt from the extracted data source
                                // plus fixed options; no other option in the setting is carried
                                // over.
                                string connectionString = @"Data Source=" + nazwa_bazy + @";Version=3;Password = <db-password>";



                                // The row pairs the search field's text, as the contractor code,
                                // with the year editor's trimmed text, which may differ from
                                // rokkont. It is written straight through SQLite, outside the unit
                                // of work, so it is stored at once and does not depend on a later
                                // XPO commit. Each pass through this branch issues another INSERT.
                                string sql = @"INSERT INTO KontrahentRokStawki(Kontrahent_Kod, RokStawki_Rok) VALUES(@kontrahent, @rok)";



                                // The using blocks dispose the command and the connection even
                                // when ExecuteNonQuery throws.
                                using (var cn = new System.Data.SQLite.SQLiteConnection(connectionString))

                                {

                                    cn.Open();



                                    using (var cmd = new System.Data.SQLite.SQLiteCommand(sql, cn))

                                    {

                                        cmd.Parameters.AddWithValue("@kontrahent", Kontrahent_Szukaj.Text);

                                        cmd.Parameters.AddWithValue("@rok", rok.EditValue.ToString().Trim());

                                        cmd.ExecuteNonQuery();

                                    }

                                    cn.Close();

                                }







                            }





                        }

                        catch (Exception xe)

                        {

                        }
                    }





                }
            }
        }

        /// <summary>
        /// Designer control fields follow; most layout items and empty space items only position
        /// the editors.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraGrid.GridControl ListaPrzyjec;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyPrzyjec;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        /// <summary>
        /// First cell of the six-by-eight monthly grid named w{row}_m{month}: rows 1 to 6, months 1
        /// to 8. It is filled by both contractor handlers and by cmbDecyzja_SelectedIndexChanged,
        /// and the shown methods only write these cells, never reading one back.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit w1_m1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem28;
        private DevExpress.XtraEditors.CalcEdit w1_m2;
        private DevExpress.XtraEditors.CalcEdit w1_m3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem35;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem36;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem42;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem43;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem44;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem45;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem46;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem47;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem48;
        private DevExpress.XtraEditors.CalcEdit w1_m4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.CalcEdit w1_m5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.CalcEdit w2_m3;
        private DevExpress.XtraEditors.CalcEdit w2_m2;
        private DevExpress.XtraEditors.CalcEdit w2_m1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CalcEdit w1_m7;
        private DevExpress.XtraEditors.CalcEdit w1_m6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.CalcEdit w1_m8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.CalcEdit w2_m5;
        private DevExpress.XtraEditors.CalcEdit w2_m4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.CalcEdit w3_m1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.CalcEdit w3_m2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.CalcEdit w3_m3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.CalcEdit w3_m4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.CalcEdit w2_m8;
        private DevExpress.XtraEditors.CalcEdit w2_m7;
        private DevExpress.XtraEditors.CalcEdit w2_m6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.CalcEdit w3_m6;
        private DevExpress.XtraEditors.CalcEdit w3_m5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.CalcEdit w3_m8;
        private DevExpress.XtraEditors.CalcEdit w3_m7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.CalcEdit w4_m1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.CalcEdit w5_m1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.CalcEdit w1_r1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.CalcEdit w6_m1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.CalcEdit w6_m2;
        private DevExpress.XtraEditors.CalcEdit w1_r2;
        private DevExpress.XtraEditors.CalcEdit w5_m2;
        private DevExpress.XtraEditors.CalcEdit w4_m2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.CalcEdit w6_m3;
        private DevExpress.XtraEditors.CalcEdit w1_r3;
        private DevExpress.XtraEditors.CalcEdit w5_m3;
        private DevExpress.XtraEditors.CalcEdit w4_m3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.CalcEdit w4_m4;
        private DevExpress.XtraEditors.CalcEdit w6_m4;
        private DevExpress.XtraEditors.CalcEdit w1_r4;
        private DevExpress.XtraEditors.CalcEdit w5_m4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.CalcEdit w6_m5;
        private DevExpress.XtraEditors.CalcEdit w1_r5;
        private DevExpress.XtraEditors.CalcEdit w5_m5;
        private DevExpress.XtraEditors.CalcEdit w4_m5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraEditors.CalcEdit w6_m6;
        private DevExpress.XtraEditors.CalcEdit w1_r6;
        private DevExpress.XtraEditors.CalcEdit w5_m6;
        private DevExpress.XtraEditors.CalcEdit w4_m6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraEditors.CalcEdit w6_m7;
        private DevExpress.XtraEditors.CalcEdit w1_r7;
        private DevExpress.XtraEditors.CalcEdit w5_m7;
        private DevExpress.XtraEditors.CalcEdit w4_m7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraEditors.CalcEdit w5_m8;
        private DevExpress.XtraEditors.CalcEdit w6_m8;
        private DevExpress.XtraEditors.CalcEdit w1_r8;
        private DevExpress.XtraEditors.CalcEdit w4_m8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraEditors.CalcEdit w2_r1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraEditors.CalcEdit w2_r3;
        private DevExpress.XtraEditors.CalcEdit w2_r2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraEditors.CalcEdit w2_r4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraEditors.CalcEdit w2_r7;
        private DevExpress.XtraEditors.CalcEdit w2_r6;
        private DevExpress.XtraEditors.CalcEdit w2_r5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraEditors.CalcEdit w2_r8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        /// <summary>
        /// The only button whose handler commits the unit of work and closes the form explicitly.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraEditors.DateEdit data_wystawienia;
        /// <summary>
        /// Holds the number as text. The save handlers parse it with TryParse, while the OK handler
        /// uses int.Parse, which throws on non-numeric text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit numer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        /// <summary>
        /// Year editor, parsed with int.Parse by every save path and read through EditValue by the
        /// decision handler.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit rok;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        /// <summary>
        /// Text editor whose value, rather than cmbDecyzja's, is passed to the generator calls.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit decyzja;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        /// <summary>
        /// Load enables it only for a new record; PrzyciskModyfikuj and PrzyciskUsun follow the
        /// opposite rule.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton PrzyciskDodaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsun;
        private DevExpress.XtraEditors.SimpleButton PrzyciskModyfikuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraEditors.SimpleButton PryzciskAnuluj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraEditors.TextEdit Kontrahent_Szukaj;
        /// <summary>
        /// Layout item wrapping the search field. Load disables it for a record whose contractor
        /// has a template, which blocks the contractor search.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Kontrahent_Szukaj;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKontrahenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        /// <summary>
        /// Receives the contractor template as RTF or as plain text, depending on the path that
        /// fills it.
        /// </summary>
        private DevExpress.XtraRichEdit.RichEditControl Kontrahenta_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        /// <summary>
        /// Series editor. The duplicate check reads its Text, the other paths its EditValue.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarSubItem MenuPodglad;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        /// <summary>
        /// Lookup whose value is a login. Load sorts its view by Login and, for a new record, sets
        /// it to the session user name.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit cmbWprowadzajacy;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        /// <summary>
        /// Filled by the helper from the enterer value; the save handlers cast its value to String.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit Wprowadzajacy_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        /// <summary>
        /// Contractor collection searched in memory by Kontrahent_Szukaj_EditValueChanged.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane_Kontrahenci;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNIP;
        private DevExpress.XtraGrid.Columns.GridColumn colPelnaUlica;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        /// <summary>
        /// Its selection change starts the monthly data load, but the handler reads the decyzja
        /// text editor instead of this combo's value.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbDecyzja;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem29;
        private DevExpress.XtraEditors.TextEdit Wielomaterialowe_Nazwa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem30;
        /// <summary>
        /// Saved and loaded with the record, but not part of either computed total.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit Wielomaterialowe_Przyjete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraEditors.CalcEdit Wielomaterialowe_RecyklingMaterialu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraEditors.CalcEdit Wielomaterialowe_InneFormyRecyklingu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        /// <summary>
        /// Overwritten by ObliczSumy with the sum of the two recycling editors, so a typed value
        /// does not survive a save.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit Wielomaterialowe_LacznyRecykling;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraEditors.CalcEdit Wielomaterialowe_Wspolspalarnie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraEditors.CalcEdit Wielomaterialowe_Spalarnie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraEditors.CalcEdit Wielomaterialowe_InnyOdzysk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        /// <summary>
        /// Overwritten by ObliczSumy with the sum of the three recovery editors before every save.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit Wielomaterialowe_LacznyOdzysk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem31;
        private DevExpress.XtraEditors.CalcEdit Pozostale_Przyjete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraEditors.CalcEdit Pozostale_RecyklingMaterialu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraEditors.CalcEdit Pozostale_InneFormyRecyklingu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        /// <summary>
        /// Overwritten by ObliczSumy with Pozostale_RecyklingMaterialu plus
        /// Pozostale_InneFormyRecyklingu.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit Pozostale_LacznyRecykling;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraEditors.CalcEdit Pozostale_Wspolspalarnie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private DevExpress.XtraEditors.CalcEdit Pozostale_Spalarnie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraEditors.CalcEdit Pozostale_InnyOdzysk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        /// <summary>
        /// Overwritten by ObliczSumy with the sum of the three Pozostale recovery editors.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit Pozostale_LacznyOdzysk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        /// <summary>
        /// Copied to and from the record's flag of the same name.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit TylkoGospodarstwoDomowe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
    }

}
