/*
 * Edit dialog for one construction site (Budowa). The caller assigns the site through the Budowa
 * property before showing the form. On Shown, Wczytaj copies the site's fields into the editors
 * and the title is chosen from the site's type name. The four link pickers write the branch, the
 * KEO and KPO series and the voivodeship straight into the site as soon as something is chosen. OK
 * then runs ZapiszDane, which copies the remaining editors back and calls Save before the dialog
 * closes with DialogResult.OK. Cancel skips ZapiszDane, but any picker choices already made stay
 * on the object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Allemex.Odpady
{
    public partial class BudowaOkno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The site being edited. It must be set through Budowa before the form is shown, because
        /// Shown dereferences it at once to fill the editors and choose the title; the pickers also
        /// write into it directly.
        /// </summary>
        private Budowa _Budowa;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.MemoEdit Notatka;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.CheckEdit Aktywna;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.DateEdit DataZakonczenia;
        private DevExpress.XtraEditors.DateEdit DataRozpoczecia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit NazwaBudowy;
        private DevExpress.XtraEditors.TextEdit KodBudowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit Ulica;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit Miasto;
        private DevExpress.XtraEditors.TextEdit KodPocztowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit Wojewodztwo;
        private DevExpress.XtraEditors.TextEdit Powiat;
        private DevExpress.XtraEditors.TextEdit Gmina;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.TextEdit Kontakt_Email;
        private DevExpress.XtraEditors.TextEdit Kontakt_Telefon;
        private DevExpress.XtraEditors.TextEdit Kontakt_Nazwa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.TextEdit NazwaOddzialu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.TextEdit SeriaKEO_Opis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.TextEdit SeriaKPO_Opis;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzSerieKPO;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzSerieKEO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Pomoc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzWojewodztwo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.TextEdit NrLokalu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.TextEdit NrDomu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.TextEdit Kontakt_Fax;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;

        /// <summary>
        /// Only builds the controls. Nothing is loaded until Shown, so Budowa can be assigned after
        /// construction.
        /// </summary>
        public BudowaOkno()
        {
            InitializeComponent();
        }
        public Budowa Budowa
        {
            get => _Budowa;
            set => _Budowa = value;
        }
        /// <summary>
        /// Values are written into _Budowa before DialogResult is set, so a caller that sees OK already
        /// holds the edited fields. Cancel closes through the button's DialogResult and never
        /// reaches ZapiszDane.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            ZapiszDane(_Budowa);
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        private void BudowaOkno_Shown(object sender, EventArgs e)
        {
            Wczytaj(_Budowa);
            // The title depends on the exact persistent type name. "xBudowa" gives the add title;
            // any other name gives the modify title with the site's Id, e.g. Id 42 gives
            // "Modyfikacja budowy z ID= 42".
            if (_Budowa.XPObjectType.ObjectTypeName.Equals("xBudowa"))
            {
                this.Text = "Dodawanie nowej budowy";
            }
            else
            {
                this.Text = "Modyfikacja budowy z ID= " + Convert.ToString(_Budowa.Id);
            }
        }
        private void Link_WybierzOddzial_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The current branch is passed to WyborSlownika by ref, together with the box's text.
            // The return value becomes the box's text, and whatever the ref holds afterwards is
            // stored on the site at once, so Cancel leaves this choice on the object.
            Allemex.Kontrahenci.DefinicjaOddzialu oddzial = _Budowa.Oddzial;
            NazwaOddzialu.EditValue = Obsluga.WyborSlownika(typeof(Allemex.Kontrahenci.DefinicjaOddzialu),NazwaOddzialu.EditValue, ref oddzial);
            _Budowa.Oddzial = oddzial;
        }

        private void Link_WybierzSerieKEO_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Same pattern as the branch picker, but the KEO series is held on the site as an
            // object reference. The two extra column-name arguments are passed as given.
            xKEO_SeriaDokumentow seriaKEO = _Budowa.KEO_SeriaNumeracji;
            SeriaKEO_Opis.EditValue = Obsluga.WyborSlownika(typeof(xKEO_SeriaDokumentow), SeriaKEO_Opis.EditValue, ref seriaKEO, SeriaKEO_Opis.EditValue, "Seria", "Nazwa");
            _Budowa.KEO_SeriaNumeracji = seriaKEO;
        }

        private void Link_WybierzSerieKPO_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The KPO series is kept on the site only as its id, so the object is looked up by key
            // in the site's own session before the picker sees it.
            xKPO_SeriaDokumentow seriaKPO = _Budowa.Session.GetObjectByKey<xKPO_SeriaDokumentow>(_Budowa.IdSerii_KPO);
            SeriaKPO_Opis.EditValue = Obsluga.WyborSlownika(typeof(xKPO_SeriaDokumentow), SeriaKPO_Opis.EditValue, ref seriaKPO, SeriaKPO_Opis.EditValue, "Przyjecia_Seria", "Nazwa");
            // A null pick is stored as 0. Wczytaj later looks up that key the same way and blanks
            // the box when no object comes back.
            _Budowa.IdSerii_KPO = seriaKPO == null ? 0 : seriaKPO.Id;
        }
        private void Przycisk_Pomoc_Click(object sender, EventArgs e)
        {
            // The help address is AdresHelpa with the site page and its anchor appended.
            // UseShellExecute must be true so the shell opens the address with its default
            // handler; otherwise Process.Start would try to run it as an executable.
            ProcessStartInfo uruchom = new ProcessStartInfo(Komunikaty.AdresHelpa + "Definicje-baz-danych.htm#budowy");
            uruchom.UseShellExecute = true;
            // Disposing the Process object only releases its handle; the opened viewer keeps
            // running.
            using (Process proces = new Process())
            {
                proces.StartInfo = uruchom;
                proces.Start();
            }
        }

        private void Link_WybierzWojewodztwo_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The voivodeship is chosen only from the dictionary. The text box is read-only, and
            // the pick is written into _Budowa at once by ref.
            string wojewodztwo = _Budowa.Wojewodztwo;
            Wojewodztwo.EditValue = Obsluga.WyborSlownika(typeof(Allemex.Dodatki.Slowniki.Wojewodztwo), Wojewodztwo.EditValue, ref wojewodztwo);
            _Budowa.Wojewodztwo = wojewodztwo;
        }

        /// <summary>
        /// Fills the editors from the site: its fields, the branch's name and the names of its KEO
        /// and KPO series.
        /// </summary>
        private void Wczytaj(Budowa budowa)
        {
            // Each editor is filled straight from the matching property. ZapiszDane writes the
            // same fields back in the same order, except the picker-owned ones.
            KodBudowy.EditValue = budowa.KodBudowy;
            NazwaBudowy.EditValue = budowa.NazwaBudowy;
            Ulica.EditValue = budowa.Ulica;
            NrDomu.EditValue = budowa.NrDomu;
            NrLokalu.EditValue = budowa.NrLokalu;
            KodPocztowy.EditValue = budowa.KodPocztowy;
            Miasto.EditValue = budowa.Miasto;
            Gmina.EditValue = budowa.Gmina;
            Powiat.EditValue = budowa.Powiat;
            Wojewodztwo.EditValue = budowa.Wojewodztwo;
            Kontakt_Nazwa.EditValue = budowa.Kontakt_Nazwa;
            Kontakt_Telefon.EditValue = budowa.Kontakt_Telefon;
            Kontakt_Fax.EditValue = budowa.Kontakt_Fax;
            Kontakt_Email.EditValue = budowa.Kontakt_Email;
            Notatka.EditValue = budowa.Notatka;
            DataRozpoczecia.DateTime = budowa.DataRozpoczecia;
            DataZakonczenia.DateTime = budowa.DataZakonczenia;
            Aktywna.Checked = budowa.Aktywna;
            // A missing branch or KEO series shows as an empty box rather than throwing.
            NazwaOddzialu.EditValue = budowa.Oddzial == null ? null : budowa.Oddzial.Nazwa;
            SeriaKEO_Opis.EditValue = budowa.KEO_SeriaNumeracji == null ? null : budowa.KEO_SeriaNumeracji.Nazwa;
            // Looked up again by id from the site's session, as in the KPO picker, because the
            // site holds no KPO reference.
            xKPO_SeriaDokumentow seriaKPO = budowa.Session.GetObjectByKey<xKPO_SeriaDokumentow>(budowa.IdSerii_KPO);
            SeriaKPO_Opis.EditValue = seriaKPO == null ? null : seriaKPO.Nazwa;
        }

        /// <summary>
        /// Writes the editors into the site and saves it. The branch, series and voivodeship are
        /// already written by their pickers.
        /// </summary>
        private void ZapiszDane(Budowa budowa)
        {
            // A (string) cast passes a null EditValue through as null, so these assignments store
            // null for a box with no value.
            budowa.KodBudowy = (string)KodBudowy.EditValue;
            budowa.NazwaBudowy = (string)NazwaBudowy.EditValue;
            budowa.Ulica = (string)Ulica.EditValue;
            budowa.NrDomu = (string)NrDomu.EditValue;
            budowa.NrLokalu = (string)NrLokalu.EditValue;
            budowa.KodPocztowy = (string)KodPocztowy.EditValue;
            budowa.Miasto = (string)Miasto.EditValue;
            budowa.Gmina = (string)Gmina.EditValue;
            budowa.Powiat = (string)Powiat.EditValue;
            budowa.Kontakt_Nazwa = (string)Kontakt_Nazwa.EditValue;
            budowa.Kontakt_Telefon = (string)Kontakt_Telefon.EditValue;
            budowa.Kontakt_Fax = (string)Kontakt_Fax.EditValue;
            budowa.Kontakt_Email = (string)Kontakt_Email.EditValue;
            budowa.Notatka = (string)Notatka.EditValue;
            // Dates and the active flag are read through the editors' typed properties, not
            // EditValue, so no cast is needed.
            budowa.DataRozpoczecia = DataRozpoczecia.DateTime;
            budowa.DataZakonczenia = DataZakonczenia.DateTime;
            budowa.Aktywna = Aktywna.Checked;
            // Save hands the object to its session. When that session is a UnitOfWork, the write
            // reaches the database only when the list window commits it.
            budowa.Save();
        }

        /// <summary>
        /// Standard designer disposal: components are released only on an explicit Dispose, and
        /// then the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two-tab layout: basic data with address, contact and series groups, and a
        /// note tab. OK is wired to PrzyciskOK_Click and is the AcceptButton, so Enter also saves.
        /// Anuluj carries DialogResult.Cancel and is the CancelButton, so both it and Esc close
        /// without saving the editors. The branch, series and voivodeship boxes are read-only,
        /// which leaves their pickers as the only way to change them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Notatka = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Aktywna = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.DataZakonczenia = new DevExpress.XtraEditors.DateEdit();
            this.DataRozpoczecia = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.NazwaBudowy = new DevExpress.XtraEditors.TextEdit();
            this.KodBudowy = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Ulica = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Miasto = new DevExpress.XtraEditors.TextEdit();
            this.KodPocztowy = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Wojewodztwo = new DevExpress.XtraEditors.TextEdit();
            this.Powiat = new DevExpress.XtraEditors.TextEdit();
            this.Gmina = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Kontakt_Email = new DevExpress.XtraEditors.TextEdit();
            this.Kontakt_Telefon = new DevExpress.XtraEditors.TextEdit();
            this.Kontakt_Nazwa = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.NazwaOddzialu = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Link_WybierzOddzial = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.SeriaKEO_Opis = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SeriaKPO_Opis = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Link_WybierzSerieKPO = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_WybierzSerieKEO = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Pomoc = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Link_WybierzWojewodztwo = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.NrLokalu = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.NrDomu = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontakt_Fax = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.Notatka);
            this.layoutControl1.Controls.Add(this.Aktywna);
            this.layoutControl1.Controls.Add(this.DataZakonczenia);
            this.layoutControl1.Controls.Add(this.DataRozpoczecia);
            this.layoutControl1.Controls.Add(this.NazwaBudowy);
            this.layoutControl1.Controls.Add(this.KodBudowy);
            this.layoutControl1.Controls.Add(this.Ulica);
            this.layoutControl1.Controls.Add(this.Miasto);
            this.layoutControl1.Controls.Add(this.KodPocztowy);
            this.layoutControl1.Controls.Add(this.Wojewodztwo);
            this.layoutControl1.Controls.Add(this.Powiat);
            this.layoutControl1.Controls.Add(this.Gmina);
            this.layoutControl1.Controls.Add(this.Kontakt_Email);
            this.layoutControl1.Controls.Add(this.Kontakt_Telefon);
            this.layoutControl1.Controls.Add(this.Kontakt_Nazwa);
            this.layoutControl1.Controls.Add(this.NazwaOddzialu);
            this.layoutControl1.Controls.Add(this.Link_WybierzOddzial);
            this.layoutControl1.Controls.Add(this.SeriaKEO_Opis);
            this.layoutControl1.Controls.Add(this.SeriaKPO_Opis);
            this.layoutControl1.Controls.Add(this.Link_WybierzSerieKPO);
            this.layoutControl1.Controls.Add(this.Link_WybierzSerieKEO);
            this.layoutControl1.Controls.Add(this.Przycisk_Pomoc);
            this.layoutControl1.Controls.Add(this.Link_WybierzWojewodztwo);
            this.layoutControl1.Controls.Add(this.NrLokalu);
            this.layoutControl1.Controls.Add(this.NrDomu);
            this.layoutControl1.Controls.Add(this.Kontakt_Fax);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            // 
            // Przycisk_Pomoc
            // 
            this.Przycisk_Pomoc.Name = "Przycisk_Pomoc";
            this.Przycisk_Pomoc.Text = "Pomoc";
            this.Przycisk_Pomoc.Click += new System.EventHandler(this.Przycisk_Pomoc_Click);
            // 
            // Aktywna
            // 
            this.Aktywna.Name = "Aktywna";
            this.Aktywna.Properties.Caption = "Aktywna";
            // 
            // Link_WybierzOddzial
            // 
            this.Link_WybierzOddzial.EditValue = "Wybierz";
            this.Link_WybierzOddzial.Name = "Link_WybierzOddzial";
            this.Link_WybierzOddzial.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzOddzial_OpenLink);
            // 
            // Link_WybierzSerieKPO
            // 
            this.Link_WybierzSerieKPO.EditValue = "Wybierz";
            this.Link_WybierzSerieKPO.Name = "Link_WybierzSerieKPO";
            this.Link_WybierzSerieKPO.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzSerieKPO_OpenLink);
            // 
            // Link_WybierzSerieKEO
            // 
            this.Link_WybierzSerieKEO.EditValue = "Wybierz";
            this.Link_WybierzSerieKEO.Name = "Link_WybierzSerieKEO";
            this.Link_WybierzSerieKEO.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzSerieKEO_OpenLink);
            // 
            // Link_WybierzWojewodztwo
            // 
            this.Link_WybierzWojewodztwo.EditValue = "Wybierz";
            this.Link_WybierzWojewodztwo.Name = "Link_WybierzWojewodztwo";
            this.Link_WybierzWojewodztwo.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzWojewodztwo_OpenLink);
            // 
            // NazwaOddzialu, SeriaKEO_Opis, SeriaKPO_Opis, Wojewodztwo
            // 
            this.NazwaOddzialu.Properties.ReadOnly = true;
            this.SeriaKEO_Opis.Properties.ReadOnly = true;
            this.SeriaKPO_Opis.Properties.ReadOnly = true;
            this.Wojewodztwo.Properties.ReadOnly = true;
            // 
            // layout items
            // 
            this.layoutControlItem1.Control = this.PrzyciskAnuluj;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.PrzyciskOK;
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem3.Control = this.Notatka;
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem4.Control = this.Aktywna;
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem5.Control = this.DataZakonczenia;
            this.layoutControlItem5.Text = "Data zakończenia";
            this.layoutControlItem6.Control = this.DataRozpoczecia;
            this.layoutControlItem6.Text = "Data rozpoczęcia";
            this.layoutControlItem7.Control = this.NazwaBudowy;
            this.layoutControlItem7.Text = "Nazwa budowy";
            this.layoutControlItem8.Control = this.KodBudowy;
            this.layoutControlItem8.Text = "Kod budowy";
            this.layoutControlItem9.Control = this.Ulica;
            this.layoutControlItem9.Text = "Ulica";
            this.layoutControlItem10.Control = this.Miasto;
            this.layoutControlItem10.Text = "Miasto";
            this.layoutControlItem11.Control = this.KodPocztowy;
            this.layoutControlItem11.Text = "Kod pocztowy";
            this.layoutControlItem12.Control = this.Wojewodztwo;
            this.layoutControlItem12.Text = "Województwo";
            this.layoutControlItem13.Control = this.Powiat;
            this.layoutControlItem13.Text = "Powiat";
            this.layoutControlItem14.Control = this.Gmina;
            this.layoutControlItem14.Text = "Gmina";
            this.layoutControlItem15.Control = this.Kontakt_Email;
            this.layoutControlItem15.Text = "E-mail";
            this.layoutControlItem16.Control = this.Kontakt_Telefon;
            this.layoutControlItem16.Text = "Telefon";
            this.layoutControlItem17.Control = this.Kontakt_Nazwa;
            this.layoutControlItem17.Text = "Osoba kontaktowa";
            this.layoutControlItem18.Control = this.NazwaOddzialu;
            this.layoutControlItem18.Text = "Oddział";
            this.layoutControlItem19.Control = this.Link_WybierzOddzial;
            this.layoutControlItem19.TextVisible = false;
            this.layoutControlItem20.Control = this.SeriaKEO_Opis;
            this.layoutControlItem20.Text = "Seria KEO";
            this.layoutControlItem21.Control = this.SeriaKPO_Opis;
            this.layoutControlItem21.Text = "Seria KPO";
            this.layoutControlItem22.Control = this.Link_WybierzSerieKPO;
            this.layoutControlItem22.TextVisible = false;
            this.layoutControlItem23.Control = this.Link_WybierzSerieKEO;
            this.layoutControlItem23.TextVisible = false;
            this.layoutControlItem24.Control = this.Przycisk_Pomoc;
            this.layoutControlItem24.TextVisible = false;
            this.layoutControlItem25.Control = this.Link_WybierzWojewodztwo;
            this.layoutControlItem25.TextVisible = false;
            this.layoutControlItem26.Control = this.NrLokalu;
            this.layoutControlItem26.Text = "Nr lokalu";
            this.layoutControlItem27.Control = this.NrDomu;
            this.layoutControlItem27.Text = "Nr domu";
            this.layoutControlItem28.Control = this.Kontakt_Fax;
            this.layoutControlItem28.Text = "Fax";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Text = "Adres";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem27,
            this.layoutControlItem26,
            this.layoutControlItem11,
            this.layoutControlItem10,
            this.layoutControlItem12,
            this.layoutControlItem25,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.emptySpaceItem5,
            this.emptySpaceItem6});
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Text = "Kontakt";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem16,
            this.layoutControlItem28,
            this.layoutControlItem15,
            this.emptySpaceItem4});
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Text = "Serie dokumentów";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem23,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.emptySpaceItem7,
            this.emptySpaceItem8,
            this.emptySpaceItem9});
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Text = "Dane podstawowe";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.emptySpaceItem1,
            this.emptySpaceItem3,
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlGroup6});
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Text = "Notatka";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1,
            this.layoutControlItem24,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlItem1});
            // 
            // BudowaOkno
            // 
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(640, 560);
            this.Controls.Add(this.layoutControl1);
            this.Name = "BudowaOkno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Budowa";
            this.Shown += new System.EventHandler(this.BudowaOkno_Shown);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
