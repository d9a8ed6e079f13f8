/*
 * Settings editor for records shown in a grid with name, series, next-number and numbering-type
 * columns, backed by an XPO UnitOfWork and XPCollection. The OK button commits every pending
 * change in the session and closes. The delete button removes the current record only when its
 * Modyfikacja flag is false, commits at once and reports the outcome in an information message
 * box.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.Xpo;
using Allemex.Odpady.Narzedzia;
using DevExpress.Data.Filtering;
using DevExpress.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Odpady.Faktury
{
    [ToolboxItem(false)]
    public partial class NotaKsiegowa_Ustawienia : XtraUserControl
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private SimpleButton Przycisk_OK;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem1;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// Single unit of work shared by both buttons, so a commit from either one also saves any
        /// other edits still pending in it.
        /// </summary>
        private UnitOfWork Sesja;
        private XPCollection Dane;
        private GridControl Lista;
        private GridView WidokListy;
        private LayoutControlItem layoutControlItem2;
        private GridColumn colNazwa;
        private GridColumn colSeria;
        private GridColumn colKolejnyNumer;
        private GridColumn colTypNumeracji;
        private RepositoryItemImageComboBox Edytor_Typ;
        private SimpleButton Przycisk_Usun;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem3;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;

        public NotaKsiegowa_Ustawienia()
        {
            InitializeComponent();
        }




        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            

                // Not wrapped in try, so if the commit throws, Close is not reached.
                Sesja.CommitChanges();

            this.Close();

        }

        private void Przycisk_Usun_Click(object sender, EventArgs e)
        {
            try
            {

                // Starts as the permanent-deletion text and is replaced only after a successful
                // delete. With no current record, or with Modyfikacja true, the user sees this
                // default message instead.
                string Wiadomosc = IO_RegionalneUstawienia.CoRegion("Ce", Narzedzia_Tekst.Listownik[App.AppCore.Listownik_DataModel.TypSlownika.Usuwanie_trwale_1_0][App.AppCore.Listownik_DataModel.Lang], App.AppCore.Listownik_DataModel.Lang, UstawieniaRegionalne.Pobierz().Region);

                // The null test covers the case where nothing is selected; records with
                // Modyfikacja true are never deleted here.
                if (BierzacyRekord != null && BierzacyRekord.Modyfikacja == false)
                {
                    
                        // Delete only marks the object; the following CommitChanges writes the
                        // removal to the database immediately.
                        BierzacyRekord.Delete();
                        Sesja.CommitChanges();

                    Wiadomosc = IO_RegionalneUstawienia.CoRegion("", Narzedzia_Tekst.Listownik[App.AppCore.Listownik_DataModel.TypSlownika.Zapis_zakonczony_powodzeniem][App.AppCore.Listownik_DataModel.Lang], App.AppCore.Listownik_DataModel.Lang, UstawieniaRegionalne.Pobierz().Region);



                }

                // Reached on both branches; an exception skips it, so failures show no message.
                MessageBox.Show(Wiadomosc, Narzedzia_Tekst.Listownik[App.AppCore.Listownik_DataModel.TypSlownika.Informacja][App.AppCore.Listownik_DataModel.Lang], MessageBoxButtons.OK, MessageBoxIcon.Information);               
            }
            catch (Exception blad)
            {
                // A ConstraintViolationException whose Number is 2627 is dropped silently, while
                // every other exception is logged under the permanent-deletion function tag.
                if (!(blad is DevExpress.Xpo.DB.Exceptions.ConstraintViolationException && ((DevExpress.Xpo.DB.Exceptions.ConstraintViolationException)blad).Number == 2627))
                    Narzedzia_Tekst.FunkcjaLogowania(App.AppCore.Listownik_DataModel.TypSlownika.Funkcja_TrwaleUsuniecieDokumentuZBazy, DebugDanePliku.Autor(), DebugDanePliku.Skad(), blad);

                return;
            }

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
