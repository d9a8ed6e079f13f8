/*
 * Lists production protocols in a read-only grid fed by a server-mode XPO source on the default
 * session, with toolbar buttons to refresh, add and edit. Adding and editing both open the shared
 * object editor for the ProtokolProdukcji class, and only an OK result reloads the source and
 * redraws the grid. A double-click on a row takes the edit path.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using Allemex.Odpady.Model;
using Allemex.Dodatki;

namespace Allemex.Odpady.GUI
{
    public partial class ProtokolProdukcji_Lista : XtraForm
    {
        public ProtokolProdukcji_Lista()
        {
            InitializeComponent();
            // The designer gives Dane its object type but no session, so the session is attached
            // here, after InitializeComponent, before the grid fetches rows.
            this.Dane.Session = Session.DefaultSession;
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reload drops the server-mode source's fetched rows, and RefreshData then redraws the
            // view from a new fetch.
            this.Dane.Reload();
            this.WidokListy.RefreshData();
        }

        private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            //-------------------------------------
            //-     Otwarcie okna dialogowego     -
            //-------------------------------------
            var S = this.Dane.Session;
            // Opens the shared editor in new-object mode in this list's session. The window is
            // disposed right after ShowDialog.
            var O = Funkcje.OknoEdycjiObiektu_Tworz(S, S.GetClassInfo(typeof(ProtokolProdukcji)), TAkcjaNaObiekcie.Nowy);
            DialogResult wynik = O.ShowDialog(this);
            O.Dispose();
            if (wynik == DialogResult.OK)
            {
                this.Dane.Reload();
                this.WidokListy.RefreshData();
            }
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            //-------------------------------------
            //-     Otwarcie okna dialogowego     -
            //-------------------------------------
            if (this.WidokListy.RowCount != 0)
            {
                // Skipped on an empty list. The edit window opens on the focused protocol.
                var S = this.Dane.Session;
                var K = S.GetClassInfo(typeof(ProtokolProdukcji));
                var O = Funkcje.OknoEdycjiObiektu_Tworz(S, K, TAkcjaNaObiekcie.Edycja, this.WidokListy.GetFocusedRow());
                DialogResult wynik = O.ShowDialog(this);
                O.Dispose();
                if (wynik == DialogResult.OK)
                {
                    this.Dane.Reload();
                    this.WidokListy.RefreshData();
                }
            }
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // Both parameters are ignored, so passing null reuses the edit path, including its
            // empty-list check.
            Przycisk_Modyfikuj_ItemClick(null, null); 
        }
    }
}
