/*
 * Lists solid fuel quality certificates in a grid bound to an XPO collection and drives their
 * editing from the toolbar. Add creates a certificate in Sesja and hands it to the editor form.
 * Modify, also reached by double-click, hands over the first selected row. Delete asks for
 * confirmation, deletes that row and reloads. Sesja must be set before Add or Modify is used,
 * because both pass it on.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Akcyza
{
    public partial class SwiadectwoJakosciPaliw_Lista : XtraForm
    {

        public UnitOfWork Sesja;
        
       

        public SwiadectwoJakosciPaliw_Lista()
        {
            InitializeComponent();
           
        }


        private void SwiadectwoJakosciPaliw_Lista_Load(object sender, EventArgs e)
        {
            // Opening the form fills the grid through the refresh handler.
            Przycisk_Odswiez_ItemClick(null, null);
        }

        private void SwiadectwoJakosciPaliw_Lista_FormClosing(object sender, FormClosingEventArgs e)
        {
        }



        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Odświeżenie danych
            this.Dane.Reload();           
        }
                

        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SwiadectwoJakosciPaliw_Okno Okno = new SwiadectwoJakosciPaliw_Okno();
            Okno.Sesja = Sesja;
            Okno.xModel = new SwiadectwoJakosciPaliwStalych(Sesja);

            Okno.ShowDialog();
            if (Okno.DialogResult == DialogResult.OK) 
            {
                // The grid is reloaded only when the editor returns OK.
                Przycisk_Odswiez_ItemClick(null, null);
            }
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // GetSelectedRows gives row handles. With none selected nothing happens, and with
            // several only the first is used.
            int[] Zaznaczone = WidokListy.GetSelectedRows();
            if (Zaznaczone.Length <= 0) return;
            
            SwiadectwoJakosciPaliw_Okno Okno = new SwiadectwoJakosciPaliw_Okno();
            Okno.Sesja = Sesja;
            Okno.xModel = (SwiadectwoJakosciPaliwStalych)WidokListy.GetRow(Zaznaczone[0]);
            Okno.ShowDialog();
            if (Okno.DialogResult == DialogResult.OK) 
            {
                Przycisk_Odswiez_ItemClick(null, null);
            }
        }

        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] Zaznaczone = WidokListy.GetSelectedRows();
            if (Zaznaczone.Length <= 0) return;

            SwiadectwoJakosciPaliwStalych xModel = (SwiadectwoJakosciPaliwStalych)WidokListy.GetRow(Zaznaczone[0]);
            if (XtraMessageBox.Show("Czy na pewno chcesz usunąć z listy świadectwo?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                xModel.Delete();
                Przycisk_Odswiez_ItemClick(null, null);
            }
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)    
        {
            Przycisk_Modyfikuj_ItemClick(null, null);
        }
    }
}
