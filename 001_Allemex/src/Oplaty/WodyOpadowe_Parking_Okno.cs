/*
 * A dialog that edits one WodyOpadowe_Parking, which the caller assigns to Parking before showing
 * the form. Load copies the object's fields into the editors and fills both combos with objects
 * read in Parking.Session. The OK button copies the editors back into the object. Nothing here
 * commits, so saving is left to whoever owns that session. The two links open list windows, and
 * Wybierz re-reads the picked object in Parking.Session before putting it into its combo.
 */
namespace Allemex.Oplaty
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using DevExpress.XtraLayout;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraGrid.Columns;

    using Allemex;

    public class WodyOpadowe_Parking_Okno : DevExpress.XtraEditors.XtraForm
    {
        public WodyOpadowe_Parking_Okno()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Must be set before the form loads, because Load, OK and Wybierz all dereference it
        /// without a null check.
        /// </summary>
        public WodyOpadowe_Parking Parking { get; set; }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is OK, so this handler runs and then the form closes with
            // OK. Cancel skips it, so the object keeps its earlier values.
            Parking.Nazwa = Nazwa.Text;
            Parking.RodzajTerenu = RodzajTerenu.Text;
            // The CalcEdit gives a decimal, which is assigned as it stands.
            Parking.Powierzchnia = Powierzchnia.Value;
            Parking.Aktywny = Aktywny.Checked;
            Parking.Pozwolenie_Numer = Pozwolenie_Numer.Text;
            Parking.Pozwolenie_OrganWydajacy = Pozwolenie_OrganWydajacy.Text;
            Parking.Pozwolenie_DataWydania = Pozwolenie_DataWydania.DateTime;
            Parking.Pozwolenie_TerminObowiazywania = Pozwolenie_TerminObowiazywania.DateTime;
            // The as casts give null when nothing is selected, so an empty combo clears the
            // reference on the parking.
            Parking.Miejsce = cmbMiejsceKorzystania.SelectedItem as MiejsceKorzystania;
            Parking.Odbiornik = cmbOdbiornik.SelectedItem as Scieki_Odbiornik;
        }

        private void WodyOpadowe_Parking_Okno_Load(object sender, EventArgs e)
        {
            Nazwa.Text = Parking.Nazwa;
            RodzajTerenu.Text = Parking.RodzajTerenu;
            Powierzchnia.Value = Parking.Powierzchnia;
            Aktywny.Checked = Parking.Aktywny;
            Pozwolenie_Numer.Text = Parking.Pozwolenie_Numer;
            Pozwolenie_OrganWydajacy.Text = Parking.Pozwolenie_OrganWydajacy;
            Pozwolenie_DataWydania.DateTime = Parking.Pozwolenie_DataWydania;
            Pozwolenie_TerminObowiazywania.DateTime = Parking.Pozwolenie_TerminObowiazywania;
            // The places of use and receivers of the parking's session, its own selected.
            cmbMiejsceKorzystania.Properties.Items.AddRange(new DevExpress.Xpo.XPCollection<MiejsceKorzystania>(Parking.Session).ToArray());
            // This selection works because XPO returns the instance already cached in the session,
            // so the parking's own place is found among the loaded items.
            cmbMiejsceKorzystania.SelectedItem = Parking.Miejsce;
            // Receivers come from Scieki_Odbiornik.GenerujListe for the same session rather than
            // from a plain collection.
            cmbOdbiornik.Properties.Items.AddRange(Scieki_Odbiornik.GenerujListe(Parking.Session).ToArray());
            cmbOdbiornik.SelectedItem = Parking.Odbiornik;
        }

        /// <summary>Puts the object picked in a list (read in the parking's session) into the combo and selects it.</summary>
        private void Wybierz(ComboBoxEdit Lista, DevExpress.Xpo.XPBaseObject Wybrany)
        {
            // A null pick means nothing was chosen, and the combo is left as it was.
            if (Wybrany == null)
                return;
            // The picked object may belong to another session, and XPO does not accept such an
            // object as a reference on Parking. Loading it by its key in Parking.Session gives the
            // instance that OK can assign.
            object Obiekt = Parking.Session.GetObjectByKey(Wybrany.GetType(), Parking.Session.GetKeyValue(Wybrany));
            // Because the session returns its cached instance, a record already in the combo is
            // not added a second time. A record created in the list window after Load is appended.
            if (!Lista.Properties.Items.Contains(Obiekt))
                Lista.Properties.Items.Add(Obiekt);
            Lista.SelectedItem = Obiekt;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit Nazwa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ComboBoxEdit RodzajTerenu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.CalcEdit Powierzchnia;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMiejsceKorzystania;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOdbiornik;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.CheckEdit Aktywny;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.TextEdit Pozwolenie_Numer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.MemoEdit Pozwolenie_OrganWydajacy;
        private DevExpress.XtraEditors.DateEdit Pozwolenie_TerminObowiazywania;
        private DevExpress.XtraEditors.DateEdit Pozwolenie_DataWydania;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.ComboBoxEdit Pozwolenie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.HyperLinkEdit Link_OdbiornikiSciekow;
        private DevExpress.XtraEditors.HyperLinkEdit Link_MiejscaKorzystania;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;

        private void Link_MiejscaKorzystania_OpenLink(Object sender, OpenLinkEventArgs e)
        {
            // The list picks the focused place with its OK.
            using (MiejsceKorzystania_Lista Okno = new MiejsceKorzystania_Lista())
            {
                // Here the dialog result is not checked; the null test in Wybierz covers the case
                // where no place was chosen.
                Okno.ShowDialog(this);
                Wybierz(cmbMiejsceKorzystania, Okno.WybraneMiejsce);
            }
        }

        private void Link_OdbiornikiSciekow_OpenLink(Object sender, OpenLinkEventArgs e)
        {
            using (Odbiornik_Sciekow_Lista Okno = new Odbiornik_Sciekow_Lista())
            {
                // Only OK passes the receiver on, so cancelling the list changes nothing.
                if (Okno.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    Wybierz(cmbOdbiornik, Okno.Odbiornik);
            }
        }

        /// <summary>
        /// Builds the form in code: the editors are added to one layout control in this order, and
        /// the handlers are wired. Enter triggers OK, which runs Przycisk_OK_Click. Esc triggers
        /// Anuluj, which closes the form with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.Nazwa = new DevExpress.XtraEditors.TextEdit();
            this.RodzajTerenu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Powierzchnia = new DevExpress.XtraEditors.CalcEdit();
            this.Aktywny = new DevExpress.XtraEditors.CheckEdit { Text = "Aktywny" };
            this.Pozwolenie_Numer = new DevExpress.XtraEditors.TextEdit();
            this.Pozwolenie_OrganWydajacy = new DevExpress.XtraEditors.MemoEdit();
            this.Pozwolenie_DataWydania = new DevExpress.XtraEditors.DateEdit();
            this.Pozwolenie_TerminObowiazywania = new DevExpress.XtraEditors.DateEdit();
            this.Link_MiejscaKorzystania = new DevExpress.XtraEditors.HyperLinkEdit { Text = "Miejsca korzystania" };
            this.Link_OdbiornikiSciekow = new DevExpress.XtraEditors.HyperLinkEdit { Text = "Odbiorniki ścieków" };
            this.cmbMiejsceKorzystania = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbOdbiornik = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton { Text = "OK", DialogResult = System.Windows.Forms.DialogResult.OK };
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton { Text = "Anuluj", DialogResult = System.Windows.Forms.DialogResult.Cancel };
            this.layoutControl1.AddItem("Nazwa", this.Nazwa);
            this.layoutControl1.AddItem("Rodzaj terenu", this.RodzajTerenu);
            this.layoutControl1.AddItem("Powierzchnia", this.Powierzchnia);
            this.layoutControl1.AddItem("", this.Aktywny);
            this.layoutControl1.AddItem("Numer pozwolenia", this.Pozwolenie_Numer);
            this.layoutControl1.AddItem("Organ wydający", this.Pozwolenie_OrganWydajacy);
            this.layoutControl1.AddItem("Data wydania", this.Pozwolenie_DataWydania);
            this.layoutControl1.AddItem("Termin obowiązywania", this.Pozwolenie_TerminObowiazywania);
            this.layoutControl1.AddItem("Miejsce korzystania", this.cmbMiejsceKorzystania);
            this.layoutControl1.AddItem("", this.Link_MiejscaKorzystania);
            this.layoutControl1.AddItem("Odbiornik ścieków", this.cmbOdbiornik);
            this.layoutControl1.AddItem("", this.Link_OdbiornikiSciekow);
            this.layoutControl1.AddItem("", this.Przycisk_OK);
            this.layoutControl1.AddItem("", this.Przycisk_Anuluj);
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            this.Link_MiejscaKorzystania.OpenLink += new OpenLinkEventHandler(this.Link_MiejscaKorzystania_OpenLink);
            this.Link_OdbiornikiSciekow.OpenLink += new OpenLinkEventHandler(this.Link_OdbiornikiSciekow_OpenLink);
            this.Load += new System.EventHandler(this.WodyOpadowe_Parking_Okno_Load);
            this.Controls.Add(this.layoutControl1);
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(460, 420);
            this.Text = "Parking / teren utwardzony";
        }
    }
}
