using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Windows.Forms;

namespace Allemex.Dodatki.Interfejs
{
    /// <summary>
    /// One row of the error report: a code and its message. It has only public get/set properties
    /// and the implicit parameterless constructor, so Json.NET can fill it by property name.
    /// </summary>
    public class Blad_Info_ViewModel
    {
        public string Kod { get; set; }
        public string Komunikat { get; set; }

    }
    /// <summary>
    /// Derives from dsXtraForm, not directly from XtraForm like the other dialogs in this
    /// namespace.
    /// </summary>
    public class Blad_Okno : dsXtraForm
    {
        public Blad_Okno()
        {
        }


        /// <summary>
        /// The public setter lets the caller supply the text before the window is shown. It is a
        /// plain auto-property, so nothing is parsed or checked on assignment.
        /// </summary>
        public string JSON { get; set; }


        #region Designer generated code

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// A memo repository item edits multi-line text in whichever column it is assigned to.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Edytor_Opis;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Kopiuj_Schowek;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PokazObiekt;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Przycisk_PokazObiekt;
        /// <summary>
        /// AdresEmail and NumerTelefonu are private, so only this form's own code can read them.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit AdresEmail;
        private DevExpress.XtraEditors.TextEdit NumerTelefonu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Wyslij;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        #endregion

        private void Przycisk_Wyslij_Click(object sender, EventArgs e)
        {
        }

    }
}
