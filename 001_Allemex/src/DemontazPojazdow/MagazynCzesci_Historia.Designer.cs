using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.DemontazPojazdow
{
    partial class MagazynCzesci_Historia
    {
        private void InitializeComponent()
        {
            this.Lista = new GridControl();
            this.WidokListy = new GridView();
            this.Przycisk_OK = new SimpleButton();
            this.SuspendLayout();
            this.Lista.Location = new System.Drawing.Point(12, 12);
            this.Lista.Size = new System.Drawing.Size(560, 300);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.Przycisk_OK.Location = new System.Drawing.Point(492, 320);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.DialogResult = DialogResult.OK;
            this.ClientSize = new System.Drawing.Size(584, 356);
            this.Controls.AddRange(new Control[] { this.Lista, this.Przycisk_OK });
            this.Name = "MagazynCzesci_Historia";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Historia części";
            this.Load += new EventHandler(this.MagazynCzesci_Historia_Load);
            this.ResumeLayout(false);
        }
    }
}
