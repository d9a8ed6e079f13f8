/*
 * Window that shows one image read-only, zoomed to fit, with a Zapisz button that writes the image
 * to a file. The caller sets Zdjecie, and optionally Sciezka, before showing the window. Load
 * copies Zdjecie into the picture box once, so a later change of the field is not shown. OK closes
 * with DialogResult.OK, and because OK is also the CancelButton, Esc closes with OK too.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Dodatki.Interfejs
{
	/// <summary>
	/// Okno podglądu zdjęcia z możliwością zapisania go do pliku.
	/// </summary>
	public class PodgladZdjecia_Okno : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// This is also the image that Zapisz saves, so it must be set before that button is
        /// clicked.
        /// </summary>
        public Image Zdjecie;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraEditors.PictureEdit Zdjecie_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Zapisz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;


		public PodgladZdjecia_Okno()
		{
            InitializeComponent();
		}

        public string Sciezka { get; set; }
         
        private void PodgladZdjecia_Okno_Load(object sender, EventArgs e)
        {
            Zdjecie_Info.Image = Zdjecie;
        }

        private void Przycisk_Zapisz_Click(object sender, EventArgs e)
        {
            SaveFileDialog ZapiszDialog = new SaveFileDialog();

            ZapiszDialog.Filter = "Pliki PNG (*.png)|*.png|Pliki JPEG (*.jpeg)|*.jpeg";

            ZapiszDialog.InitialDirectory = Sciezka;



            if(ZapiszDialog.ShowDialog() == DialogResult.OK)
            {
                // FilterIndex counts from 1 in Filter order: 2 is the JPEG entry and any other
                // index gives PNG. The format follows the chosen filter, not the typed name, so
                // "a.png" saved with the JPEG filter holds JPEG data.
                Zdjecie.Save(ZapiszDialog.FileName, ZapiszDialog.FilterIndex == 2 ? ImageFormat.Jpeg : ImageFormat.Png);
            }
        }

        protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta Formularzy Windows
        /// <summary>
        /// Metoda wymagana do obsługi projektanta - nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Zdjecie_Info = new DevExpress.XtraEditors.PictureEdit();
            this.Przycisk_Zapisz = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Zdjecie_Info.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Zdjecie_Info);
            this.layoutControl1.Controls.Add(this.Przycisk_Zapisz);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(739, 482);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Zdjecie_Info
            // 
            this.Zdjecie_Info.Location = new System.Drawing.Point(12, 12);
            this.Zdjecie_Info.Name = "Zdjecie_Info";
            this.Zdjecie_Info.Properties.ReadOnly = true;
            this.Zdjecie_Info.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.Zdjecie_Info.Size = new System.Drawing.Size(715, 432);
            this.Zdjecie_Info.StyleController = this.layoutControl1;
            this.Zdjecie_Info.TabIndex = 3;
            // 
            // Przycisk_Zapisz
            // 
            this.Przycisk_Zapisz.Location = new System.Drawing.Point(12, 448);
            this.Przycisk_Zapisz.Name = "Przycisk_Zapisz";
            this.Przycisk_Zapisz.Size = new System.Drawing.Size(91, 22);
            this.Przycisk_Zapisz.StyleController = this.layoutControl1;
            this.Przycisk_Zapisz.TabIndex = 5;
            this.Przycisk_Zapisz.Text = "Zapisz...";
            this.Przycisk_Zapisz.Click += new System.EventHandler(this.Przycisk_Zapisz_Click);
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Przycisk_OK.Location = new System.Drawing.Point(636, 448);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Size = new System.Drawing.Size(91, 22);
            this.Przycisk_OK.StyleController = this.layoutControl1;
            this.Przycisk_OK.TabIndex = 4;
            this.Przycisk_OK.Text = "OK";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.Kontener_Pusty,
            this.Kontener_OK});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Padding(12, 12, 12, 12);
            this.layoutControlGroup1.Size = new System.Drawing.Size(739, 482);
            this.layoutControlGroup1.Text = "Root";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Zdjecie_Info;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(719, 436);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.Przycisk_Zapisz;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 436);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(95, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // Kontener_Pusty
            // 
            this.Kontener_Pusty.AllowHotTrack = false;
            this.Kontener_Pusty.Location = new System.Drawing.Point(95, 436);
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_Pusty.Size = new System.Drawing.Size(529, 26);
            this.Kontener_Pusty.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Kontener_OK
            // 
            this.Kontener_OK.Control = this.Przycisk_OK;
            this.Kontener_OK.Location = new System.Drawing.Point(624, 436);
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.Size = new System.Drawing.Size(95, 26);
            this.Kontener_OK.TextSize = new System.Drawing.Size(0, 0);
            this.Kontener_OK.TextVisible = false;
            // 
            // PodgladZdjecia_Okno
            // 
            this.AcceptButton = this.Przycisk_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.Przycisk_OK;
            this.ClientSize = new System.Drawing.Size(739, 482);
            this.Controls.Add(this.layoutControl1);
            this.Name = "PodgladZdjecia_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Podgląd zdjęcia";
            this.Load += new System.EventHandler(this.PodgladZdjecia_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Zdjecie_Info.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
