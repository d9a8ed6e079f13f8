/*
 * Edits the stored numbering settings of delivery documents (name, series, next number, kind of
 * numbering) in a unit of work owned by the form. Load reads the settings through
 * DokumentDostawy_Ustawienia.PobierzDomyslna and copies them into the editors. OK writes the
 * editors back, saves the object, commits the unit of work and closes with DialogResult.OK. Anuluj
 * closes through CancelButton before anything is written or committed.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Akcyza
{
    /// <summary>
    /// Akcyza → Ustawienia: the delivery documents' series (name, series, next number, kind of
    /// numbering) of DokumentDostawy_Ustawienia.PobierzDomyslna; OK stores them.
    /// </summary>
    public class DokumentDostawy_Ustawienia_Okno : XtraForm
    {
        /// <summary>
        /// Nothing edited here reaches the database until CommitChanges runs in the OK handler.
        /// </summary>
        private readonly UnitOfWork Sesja = new UnitOfWork(XpoDefault.DataLayer);
        /// <summary>
        /// Filled in Load; the OK handler writes into it, so it relies on Load having run first.
        /// </summary>
        private DokumentDostawy_Ustawienia Ustawienia;

        private TextEdit Nazwa;
        private TextEdit Seria;
        private SpinEdit KolejnyNumer;
        private ComboBoxEdit TypNumeracji;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;

        public DokumentDostawy_Ustawienia_Okno()
        {
            var layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
            Nazwa = new TextEdit();
            Seria = new TextEdit();
            KolejnyNumer = new SpinEdit();
            TypNumeracji = new ComboBoxEdit();
            // The items are the enum values themselves, so SelectedItem matches the stored value
            // in Load and is read back by the pattern match in OK.
            TypNumeracji.Properties.Items.AddRange(Enum.GetValues(typeof(Allemex.Dodatki.TypNumeracji)));
            Przycisk_OK = new SimpleButton { Text = "OK" };
            Przycisk_OK.Click += Przycisk_OK_Click;
            Przycisk_Anuluj = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            layoutControl1.AddItem("Nazwa", Nazwa);
            layoutControl1.AddItem("Seria", Seria);
            layoutControl1.AddItem("Kolejny numer", KolejnyNumer);
            layoutControl1.AddItem("Typ numeracji", TypNumeracji);
            layoutControl1.AddItem("", Przycisk_OK);
            layoutControl1.AddItem("", Przycisk_Anuluj);
            Controls.Add(layoutControl1);
            CancelButton = Przycisk_Anuluj;
            ClientSize = new System.Drawing.Size(420, 220);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Ustawienia dokumentów dostawy";
            Load += DokumentDostawy_Ustawienia_Okno_Load;
        }

        private void DokumentDostawy_Ustawienia_Okno_Load(object sender, EventArgs e)
        {
            Ustawienia = DokumentDostawy_Ustawienia.PobierzDomyslna(Sesja);
            Nazwa.Text = Ustawienia.Nazwa;
            Seria.Text = Ustawienia.Seria;
            KolejnyNumer.Value = Ustawienia.KolejnyNumer;
            TypNumeracji.SelectedItem = Ustawienia.TypNumeracji;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            Ustawienia.Nazwa = Nazwa.Text;
            Ustawienia.Seria = Seria.Text;
            // The decimal spin value is truncated by the cast, so 12.7 becomes 12.
            Ustawienia.KolejnyNumer = (int)KolejnyNumer.Value;
            // When no item is selected, the stored kind of numbering is left as it was.
            if (TypNumeracji.SelectedItem is Allemex.Dodatki.TypNumeracji Typ)
                Ustawienia.TypNumeracji = Typ;
            Ustawienia.Save();
            Sesja.CommitChanges();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
