/*
 * Defines a tree of ribbon element descriptors, each with a name, a user-facing label, a
 * visibility flag that starts true, a parent marker and a child list. Static and instance helpers
 * take a DevExpress RibbonControl together with categories, descriptor lists, a byte array or a
 * list of allowed names. Alongside it is a small dialog for entering one number, built from a
 * calculator edit and OK and Anuluj buttons in a docked layout control.
 */
using System.Security.AccessControl;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;

namespace Allemex.Dodatki.Interfejs
{
    #region ElementWstazki_ViewModel
    /// <summary>
    /// ID carries XmlIgnore, so XmlSerializer neither writes nor restores it; after a round trip
    /// through XML it comes back null while the other properties are restored.
    /// </summary>
    public class ElementWstazki_ViewModel
    {
        /// <summary>
        /// Identyfikator elementu wstązki
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string ID { get; set; }
        /// <summary>
        /// Nazwa elementu wstązki
        /// </summary>
        public string Nazwa { get; set; }
        /// <summary>
        /// Etykieta przedstawiona użytkownikowi
        /// </summary>
        public string Etykieta { get; set; }
        /// <summary>
        /// Aktywność elementu wstazki
        /// </summary>
        public bool Widoczny { get; set; } = true;
        /// <summary>
        /// Technia wykorzystywana podczas zapisywania,
        /// wskazuje, na jakim poziomie znajduje się element.
        /// </summary>
        public string Nadrzedny { get; set; }
        /// <summary>
        /// Child descriptors; there is no initializer, so a new node holds null here rather than an
        /// empty list, and any tree walk must allow for that.
        /// </summary>
        public List<ElementWstazki_ViewModel> Elementy { get; set; }
        public void GenerujListe(List<ElementWstazki_ViewModel> Dane)
        {
        }

        private void PobierzKategorie(RibbonPageCategory rKategoria, RibbonControl Ribbon)
        {
        }

        public static void WlaczWszystko(RibbonControl Wstazka)
        {
        }

        public static void WlaczKategorie(RibbonControl Ribbon, RibbonPageCategory rKategoria)
        {
        }

        /// <summary>
        /// Receives permissions as a list of descriptor nodes, whereas ZastosujUprawnienia receives
        /// them as a raw byte array and WylaczElementy as plain name strings.
        /// </summary>
        public static void AnalizujKategorie(RibbonControl Ribbon, RibbonPageCategory rKategoria,
            List<ElementWstazki_ViewModel> Uprawnienia)
        {
        }


        public void ZaladujWstazke(RibbonControl Wstazka)
        {
        }

        public static void ZastosujUprawnienia(RibbonControl Wstazka, byte[] Uprawnienia)
        {
        }

        public static void WylaczElementy(RibbonControl Wstazka, List<string> Dostepne)
        {
        }
    }
    #endregion

    #region WartoscNumeryczna_Okno
    /// <summary>
    /// Wartosc is the only public control, so it is the way a caller reads the number entered.
    /// </summary>
    public class WartoscNumeryczna_Okno : DevExpress.XtraEditors.XtraForm

    {
        public WartoscNumeryczna_Okno()
        {
    InitializeComponent();
}
        #region "Designer generated code"

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Wartosc = new DevExpress.XtraEditors.CalcEdit();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SuspendLayout();
            this.layoutControl1.Name = "layoutControl1";
            this.Wartosc.Name = "Wartosc";
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Controls.Add(this.Wartosc);
            this.Kontener_OK.Control = this.Wartosc;
            this.Kontener_OK.Text = "Wartosc";
            this.layoutControl1.Root.AddItem(this.Kontener_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.Kontener_Anuluj.Control = this.Przycisk_OK;
            this.Kontener_Anuluj.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.Kontener_Anuluj);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControlItem2.Control = this.Przycisk_Anuluj;
            this.layoutControlItem2.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem2);
            this.Controls.Add(this.layoutControl1);
            this.Name = "WartoscNumeryczna_Okno";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        public DevExpress.XtraEditors.CalcEdit Wartosc;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        /// <summary>
        /// Despite its name, this item holds the Wartosc calculator edit and shows the caption
        /// Wartosc.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        /// <summary>
        /// Holds the OK button, not Anuluj; layoutControlItem2 holds Anuluj.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        #endregion
    }
    #endregion
}
