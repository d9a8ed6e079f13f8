/*
 * A DevExpress dialog for viewing and editing one Wazenie record held in an XPO unit of work. The
 * caller must set xModel and Sesja before showing the form. On load, the record's fields are
 * copied into the editors. OK copies them back, saves and commits the session, then closes the
 * dialog with an OK result. Anuluj closes it with Cancel, and the record is left untouched.
 */
using DevExpress.Xpo;
using System;
using System.Data.SqlClient;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady
{
    public class Wazenie_Okno : DevExpress.XtraEditors.XtraForm
    {
        public Wazenie_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The record being edited. It must be non-null before the form loads, because the Load
        /// handler reads it straight away.
        /// </summary>
        public Wazenie xModel { get; set; }

        /// <summary>
        /// The unit of work committed when OK is clicked. Committing it also writes any other
        /// pending changes it tracks, not just this record.
        /// </summary>
        public UnitOfWork Sesja { get; set; }

        /// <summary>
        /// Steps run in a fixed order: copy editors to the model, Save, CommitChanges, then set
        /// DialogResult. Setting DialogResult is what closes a modal form. If the save or commit
        /// throws, that line is never reached, so the dialog stays open with the user's input
        /// intact.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            xModel.Numer = Numer.Text;
            xModel.Data = Data.DateTime;
            xModel.Czas = Czas.DateTime;
            xModel.KodOdpadu = KodOdpadu.Text;
            xModel.NumerRejestracyjny = NumerRejestracyjny.Text;
            xModel.Kontrahent_Nazwa = Kontrahent_Nazwa.Text;
            xModel.Kontrahent_Miejscowosc = Kontrahent_Miejscowosc.Text;
            xModel.Kontrahent_KodPocztowy = Kontrahent_KodPocztowy.Text;
            xModel.Jednostka = Jednostka.Text;
            xModel.MasaNetto = MasaNetto.Value;
            xModel.Masa_Kontrahent = Masa_Kontrahent.Value;
            xModel.Zanieczyszczenia = Zanieczyszczenia.Value;
            xModel.Komentarz = Komentarz.Text;
            xModel.Save();
            Sesja.CommitChanges();
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Mirrors the OK handler field by field. Any field added to one handler needs the matching
        /// line in the other, or its value is lost on a round trip.
        /// </summary>
        private void Wazenie_Okno_Load(object sender, EventArgs e)
        {
            Numer.Text = xModel.Numer;
            Data.DateTime = xModel.Data;
            Czas.DateTime = xModel.Czas;
            KodOdpadu.Text = xModel.KodOdpadu;
            NumerRejestracyjny.Text = xModel.NumerRejestracyjny;
            Kontrahent_Nazwa.Text = xModel.Kontrahent_Nazwa;
            Kontrahent_Miejscowosc.Text = xModel.Kontrahent_Miejscowosc;
            Kontrahent_KodPocztowy.Text = xModel.Kontrahent_KodPocztowy;
            Jednostka.Text = xModel.Jednostka;
            MasaNetto.Value = xModel.MasaNetto;
            Masa_Kontrahent.Value = xModel.Masa_Kontrahent;
            Zanieczyszczenia.Value = xModel.Zanieczyszczenia;
            Komentarz.Text = xModel.Komentarz;
        }

        /// <summary>
        /// Disposes the designer container, if one exists, before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The editors are listed in reverse on purpose. WinForms docks the last control in the
        /// collection first, so Numer ends up at the top and Komentarz lowest. Likewise, Anuluj
        /// lands below OK at the bottom. CancelButton lets Esc trigger Anuluj, whose own
        /// DialogResult closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Numer = new DevExpress.XtraEditors.TextEdit { Name = "Numer" };
            Data = new DevExpress.XtraEditors.DateEdit { Name = "Data" };
            Czas = new DevExpress.XtraEditors.DateEdit { Name = "Czas" };
            KodOdpadu = new DevExpress.XtraEditors.TextEdit { Name = "KodOdpadu" };
            NumerRejestracyjny = new DevExpress.XtraEditors.TextEdit { Name = "NumerRejestracyjny" };
            Kontrahent_Nazwa = new DevExpress.XtraEditors.TextEdit { Name = "Kontrahent_Nazwa" };
            Kontrahent_Miejscowosc = new DevExpress.XtraEditors.TextEdit { Name = "Kontrahent_Miejscowosc" };
            Kontrahent_KodPocztowy = new DevExpress.XtraEditors.TextEdit { Name = "Kontrahent_KodPocztowy" };
            Jednostka = new DevExpress.XtraEditors.TextEdit { Name = "Jednostka" };
            MasaNetto = new DevExpress.XtraEditors.CalcEdit { Name = "MasaNetto" };
            Masa_Kontrahent = new DevExpress.XtraEditors.CalcEdit { Name = "Masa_Kontrahent" };
            Zanieczyszczenia = new DevExpress.XtraEditors.CalcEdit { Name = "Zanieczyszczenia" };
            Komentarz = new DevExpress.XtraEditors.MemoEdit { Name = "Komentarz" };
            PrzyciskOK = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskOK", Text = "OK", Dock = System.Windows.Forms.DockStyle.Bottom };
            PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskAnuluj", Text = "Anuluj", Dock = System.Windows.Forms.DockStyle.Bottom, DialogResult = System.Windows.Forms.DialogResult.Cancel };
            PrzyciskOK.Click += PrzyciskOK_Click;
            System.Windows.Forms.Control[] edytory = { Komentarz, Zanieczyszczenia, Masa_Kontrahent, MasaNetto, Jednostka, Kontrahent_KodPocztowy, Kontrahent_Miejscowosc, Kontrahent_Nazwa, NumerRejestracyjny, KodOdpadu, Czas, Data, Numer };
            foreach (System.Windows.Forms.Control edytor in edytory) edytor.Dock = System.Windows.Forms.DockStyle.Top;
            Controls.Add(PrzyciskOK);
            Controls.Add(PrzyciskAnuluj);
            Controls.AddRange(edytory);
            CancelButton = PrzyciskAnuluj;
            ClientSize = new System.Drawing.Size(420, 460);
            Name = "Wazenie_Okno";
            Text = "Ważenie";
            Load += Wazenie_Okno_Load;
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.DateEdit Czas;
        private DevExpress.XtraEditors.DateEdit Data;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit KodOdpadu;
        private DevExpress.XtraEditors.TextEdit NumerRejestracyjny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit Kontrahent_KodPocztowy;
        private DevExpress.XtraEditors.TextEdit Kontrahent_Nazwa;
        private DevExpress.XtraEditors.TextEdit Kontrahent_Miejscowosc;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.TextEdit Jednostka;
        private DevExpress.XtraEditors.CalcEdit Zanieczyszczenia;
        private DevExpress.XtraEditors.CalcEdit MasaNetto;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.MemoEdit Komentarz;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.CalcEdit Masa_Kontrahent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    }
}
