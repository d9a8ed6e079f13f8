/*
 * Lets the user pick a storage location in a parts warehouse from a tree. On Load, the tree is
 * built from the warehouse's shelf records, with each record expanded into nested levels according
 * to its dimensions. On OK, xModel is replaced by the view model attached to the focused node, or
 * by null when no node is focused. The caller must set Magazyn and xModel beforehand, because
 * building the tree reads Magazyn and queries through xModel.Sesja.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using global::DevExpress.XtraTreeList.Nodes;

using Allemex.Dodatki.Interfejs;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using DevExpress.XtraTreeList;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Allemex.Odpady.DemontazPojazdow;

namespace Allemex.DemontazPojazdow
{
    public partial class MagazynCzesci_WyborLokalizacji : DevExpress.XtraEditors.XtraForm
    {
        // wewnętrzne zmienne
        private List<MagazynCzesci_Lokalizacja_ViewModel> Dane_Lokalizacje;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraTreeList.TreeList DrzewoLokalizacji;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNazwa;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colKodKreskowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTyp;

        public MagazynCzesci_WyborLokalizacji() { InitializeComponent(); }

        /// <summary>
        /// Magazyn and xModel must both be set before Load. The tree query reads
        /// Magazyn.Id and uses xModel.Sesja as its session.
        /// </summary>
        public MagazynCzesci Magazyn { get; set; }

        /// <summary>
        /// Serves as input and as output. Before Load, its Sesja supplies the session for the tree
        /// query. After OK, it holds the chosen node's view model instead.
        /// </summary>
        public MagazynCzesci_Lokalizacja_ViewModel xModel { get; set; }

        #region Generowanie drzewa do wyboru lokalizacji przyjęcia
        /// <summary>
        /// Rebuilds the tree from scratch, so calling it again does not duplicate nodes. Each shelf
        /// record becomes one root with three nested levels below it.
        /// </summary>
        private void GenerujDrzewo()
        {
            DrzewoLokalizacji.Nodes.Clear();

            // Only records of this warehouse with Segment 1 and Kondygnacja equal to the
            // warehouse's MaksymalnaIloscKondygnacji become roots.
            foreach (var regal in new XPCollection<MagazynCzesci_Polka>(this.xModel.Sesja, CriteriaOperator.Parse("Magazyn=? and Segment=? and Kondygnacja=?", Magazyn.Id, 1, Magazyn.MaksymalnaIloscKondygnacji)))
            {
                
                TreeListNode polkaRoot = DrzewoLokalizacji.AppendNode(null, null);

                // Every node of one record carries the same Identyfikator and differs only by Typ.
                // The loop counters are not stored, so sibling nodes are told apart only by their
                // position in the tree.
                polkaRoot.Tag = new MagazynCzesci_Lokalizacja_ViewModel
                {
                    Identyfikator = regal.Identyfikator,
                    Typ = MagazynCzesci_Lokalizacja_ViewModel.TypLokalizacji.Regal_Segment_Kondygnacja,
                };

                // Each record yields 1 + G + G·W + G·W·S nodes, with G, W and S taken from
                // Glebokosc, Wysokosc and Szerokosc. For example, G 2, W 3 and S 4 give 1 + 2 + 6
                // + 24 = 33 nodes. A dimension of zero or less stops the levels below it.
                for (int i = 1; i <= regal.Glebokosc; i++)
                {
                    TreeListNode polkaBoot = DrzewoLokalizacji.AppendNode(null, polkaRoot);

                    polkaBoot.Tag = new MagazynCzesci_Lokalizacja_ViewModel
                    {
                        Identyfikator = regal.Identyfikator,
                        Typ = MagazynCzesci_Lokalizacja_ViewModel.TypLokalizacji.Regal_Segment,
                    };

                    for (int j = 1; j <= regal.Wysokosc; j++)
                    {
                        TreeListNode polkaMiddle = DrzewoLokalizacji.AppendNode(null, polkaBoot);
                        polkaMiddle.Tag = new MagazynCzesci_Lokalizacja_ViewModel
                        {
                            Identyfikator = regal.Identyfikator,
                            Typ = MagazynCzesci_Lokalizacja_ViewModel.TypLokalizacji.Regal,
                        };

                        for (int k=1; k <= regal.Szerokosc; k++ )
                        {
                            TreeListNode nodeChildPolka = DrzewoLokalizacji.AppendNode(null, polkaMiddle);

                            nodeChildPolka.Tag = new MagazynCzesci_Lokalizacja_ViewModel
                            {
                                Identyfikator = regal.Identyfikator,
                                Typ = MagazynCzesci_Lokalizacja_ViewModel.TypLokalizacji.Kondygnacja
                            };
                        }
                    }                    
                }
            }
        }
        #endregion

        /// <summary>
        /// Clears the tree's own Tag and then builds the tree; both Magazyn and xModel must already
        /// be set at this point.
        /// </summary>
        private void MagazynCzesci_WyborLokalizacji_Load(object sender, EventArgs e)
        {
            DrzewoLokalizacji.Tag = null;

            // Generowanie podstawowego drzewa lokalizacji
            GenerujDrzewo();
        }

        /// <summary>
        /// Overwrites xModel with the focused node's Tag, or with null when nothing is focused.
        /// </summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // Właściwość wybranej lokalizacji przyjmuje wartość wybranego węzła
            this.xModel = (MagazynCzesci_Lokalizacja_ViewModel)(DrzewoLokalizacji.FocusedNode != null ? DrzewoLokalizacji.FocusedNode.Tag : null);
        }

        #region Miejscowe
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
        #endregion
    }
}
