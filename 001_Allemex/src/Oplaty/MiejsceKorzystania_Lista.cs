/*
 * Shows all usage places in a read-only grid bound to an XPCollection and lets the user refresh,
 * add, edit and delete them through toolbar items. When OK is pressed, the chosen row is returned
 * through WybraneMiejsce. The grid layout is read by form Name on Load. On closing it is either
 * saved or reset, depending on a flag that the restore-settings menu item clears. Add, edit and
 * delete each open a UnitOfWork over the main data layer, then reload or refresh the grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using Allemex.Kasa;
using Allemex.Uniwersalne;

namespace Allemex.Oplaty
{
    public partial class MiejsceKorzystania_Lista : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// True saves the grid layout when the form closes. Only the restore menu item sets it to
        /// false, which makes closing restore the defaults instead.
        /// </summary>
        bool ZapiszUstawieniaListy = true;

        public MiejsceKorzystania_Lista()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by OK to the focused row's place; stays null if the form is closed without OK.
        /// </summary>
        public MiejsceKorzystania WybraneMiejsce { get; set; }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.RefreshData();
            this.Dane.Reload();
        }

        private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (UnitOfWork Sesja = new UnitOfWork(Kasa.Dane.GlowneDane()))
            {
                MiejsceKorzystania_Dodaj Okno = new MiejsceKorzystania_Dodaj();
                // The list is reloaded from the store only when the add dialog returns OK; the
                // grid is redrawn either way.
                if (Okno.ShowDialog() == DialogResult.OK)
                    Dane.Reload();
                WidokListy.RefreshData();
            }
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (UnitOfWork Sesja = new UnitOfWork(Kasa.Dane.GlowneDane()))
            {
                MiejsceKorzystania_Modyfikuj Okno = new MiejsceKorzystania_Modyfikuj();
                // The dialog gets the shared collection and the focused row handle, so it edits
                // the row highlighted here.
                Okno.Wybor = this.Dane;
                Okno.WybierzWskazanyElement(WidokListy.FocusedRowHandle);
                Okno.ShowDialog();
            }
            WidokListy.RefreshData();
        }

        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult Odpowiedz = MessageBox.Show("Czy na pewno usunąć tę pozycję?", "KASA", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Odpowiedz == DialogResult.Yes)
            {
                using (UnitOfWork Sesja = new UnitOfWork(Kasa.Dane.GlowneDane()))
                {
                    int NumerWiersza = WidokListy.FocusedRowHandle;

                    // Needs a focused data row, because the Id read from its cell is cast to int,
                    // and that cast throws when no row is focused.
                    int NrGrid = (int)this.WidokListy.GetRowCellValue(NumerWiersza, "Id");
                    var wynik = (from q in Dane.Cast<MiejsceKorzystania>()
                                 where q.Id == NrGrid
                                 select q);
                    if (wynik != null)
                    {
                        try
                        {
                            // First throws when no loaded row has this Id; the catch then only
                            // reloads the list, as it does for any failure in delete or commit.
                            // The object is fetched again by key so that it belongs to Sesja,
                            // which does the delete and commit.
                            MiejsceKorzystania Usuwany = wynik.First<MiejsceKorzystania>();
                            Sesja.Delete(Sesja.GetObjectByKey<MiejsceKorzystania>(Usuwany.Id));
                            Sesja.CommitChanges();
                            Dane.Reload();
                        }
                        catch
                        {
                            Dane.Reload();
                        }
                    }
                }
            }
            WidokListy.RefreshData();

        }

        private void Lista_DoubleClick(object sender, EventArgs e)
        {
            PrzyciskModyfikuj_ItemClick(null, null);
        }

        private void MiejsceKorzystania_Lista_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.ZapiszUstawieniaListy == true)
            {
                // Layouts are stored per form Name, the same key that Load reads with.
                LokalneUstawieniaListy.Zapisz(this.WidokListy, this.Name);
            }
            else
            {
                LokalneUstawieniaListy.PrzywrocUstawienia(this.WidokListy, this.Name);
            }
        }

        private void MenuSpecjalne_PrzywrocUstawieniaListy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult Odpowiedz = MessageBox.Show("Czy na pewno przywrócić domyślne ustawienia listy?", "Kasa", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Odpowiedz == DialogResult.Yes)
            {
                this.ZapiszUstawieniaListy = false;
                this.Close();
            }

            
        }

        private void MiejsceKorzystania_Lista_Load(object sender, EventArgs e)
        {
            LokalneUstawieniaListy.Odczytaj(this.WidokListy, this.Name);
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            var Dane = ((System.Collections.IEnumerable)Lista.DataSource).Cast<MiejsceKorzystania>();

            int NumerWiersza = WidokListy.FocusedRowHandle;

            int NrGrid = (int)this.WidokListy.GetRowCellValue(NumerWiersza, "Id");
            var wynik = (from q in Dane.Cast<MiejsceKorzystania>()
                         where q.Id == NrGrid
                         select q);
            if (wynik != null)
            {
                this.WybraneMiejsce = wynik.First<MiejsceKorzystania>();
            }

            this.Close();

        }
    }
}
