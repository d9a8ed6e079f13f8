using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.XPath;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Grid;

using Microsoft.VisualBasic.CompilerServices;
using System.Windows;
using System.Net.Http;

namespace Allemex.Dodatki
{
    /// <summary>
    /// List window for downloaded messages, bound to persisted rows through the Dane collection.
    /// </summary>
    public class Wiadomosc_Lista : DevExpress.XtraEditors.XtraForm
    {

        #region "Windows Form Designer generated code"
        public Wiadomosc_Lista()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // "is object" is a null test; disposal of components is skipped when the designer
                // created none.
                if (components is object)
                {
                    components.Dispose();
                }
            }
            // Base disposal runs last, after the components are released.
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
        }

        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// The XPCollection loads the persisted rows shown in the grid.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colTemat;
        /// <summary>
        /// colLink pairs with the button that opens the message's page.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colLink;
        private DevExpress.XtraGrid.Columns.GridColumn colDataPublikacji;
        /// <summary>
        /// Fetches new messages.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odbierz;
        /// <summary>
        /// Marks the chosen messages as read.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem Przycisk_OznaczPrzeczytane;
        private DevExpress.XtraBars.BarButtonItem Przycisk_OtworzStrone;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Otworz;

        #endregion
        private void Przycisk_Odbierz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        /// <summary>
        /// Row style handler; a grid can use it to style rows by their data, such as unread state.
        /// </summary>
        private void WidokListy_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }
        private void Przycisk_OznaczPrzeczytane_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        private void Przycisk_OtworzStrone_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        /// <summary>
        /// Double-clicking a row is an alternative way to open a message, alongside the Otworz
        /// button.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
        }
        private void Przycisk_Otworz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
    }
}
