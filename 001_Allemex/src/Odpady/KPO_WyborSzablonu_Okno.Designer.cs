namespace Allemex.Odpady
{
    partial class KPO_WyborSzablonu_Okno
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuDrukuj = new DevExpress.XtraBars.PopupMenu(this.components);
            this.MenuStandard = new DevExpress.XtraBars.BarSubItem();
            this.MenuUzytkownik = new DevExpress.XtraBars.BarSubItem();
            DevExpress.XtraBars.BarButtonItem przyciskStandard = new DevExpress.XtraBars.BarButtonItem();
            DevExpress.XtraBars.BarButtonItem przyciskZbiorcza = new DevExpress.XtraBars.BarButtonItem();
            DevExpress.XtraBars.BarButtonItem przyciskPozioma = new DevExpress.XtraBars.BarButtonItem();
            DevExpress.XtraBars.BarButtonItem przyciskZSEiE = new DevExpress.XtraBars.BarButtonItem();
            DevExpress.XtraBars.BarButtonItem przycisk2Karty = new DevExpress.XtraBars.BarButtonItem();
            DevExpress.XtraBars.BarButtonItem przyciskPodsumowanie = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuDrukuj)).BeginInit();
            this.SuspendLayout();
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.DropDownControl = this.MenuDrukuj;
            this.dropDownButton1.Location = new System.Drawing.Point(12, 12);
            this.dropDownButton1.MenuManager = this.PaskiNarzedzi;
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Size = new System.Drawing.Size(200, 30);
            this.dropDownButton1.TabIndex = 0;
            this.dropDownButton1.Text = "Drukuj";
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MenuStandard,
            this.MenuUzytkownik,
            przyciskStandard,
            przyciskZbiorcza,
            przyciskPozioma,
            przyciskZSEiE,
            przycisk2Karty,
            przyciskPodsumowanie});
            this.PaskiNarzedzi.MaxItemId = 8;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuStandard),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUzytkownik)});
            this.MenuDrukuj.Manager = this.PaskiNarzedzi;
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuStandard
            // 
            this.MenuStandard.Caption = "Szablony standardowe";
            this.MenuStandard.Id = 0;
            this.MenuStandard.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(przyciskStandard),
            new DevExpress.XtraBars.LinkPersistInfo(przyciskZbiorcza),
            new DevExpress.XtraBars.LinkPersistInfo(przyciskPozioma),
            new DevExpress.XtraBars.LinkPersistInfo(przyciskZSEiE),
            new DevExpress.XtraBars.LinkPersistInfo(przycisk2Karty),
            new DevExpress.XtraBars.LinkPersistInfo(przyciskPodsumowanie)});
            this.MenuStandard.Name = "MenuStandard";
            // 
            // MenuUzytkownik
            // 
            this.MenuUzytkownik.Caption = "Szablony użytkownika";
            this.MenuUzytkownik.Id = 1;
            this.MenuUzytkownik.Name = "MenuUzytkownik";
            // 
            // przyciskStandard
            // 
            przyciskStandard.Caption = "Standardowa";
            przyciskStandard.Id = 2;
            przyciskStandard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_Standard1_ItemClick);
            // 
            // przyciskZbiorcza
            // 
            przyciskZbiorcza.Caption = "Zbiorcza";
            przyciskZbiorcza.Id = 3;
            przyciskZbiorcza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_Zbiorcza_ItemClick);
            // 
            // przyciskPozioma
            // 
            przyciskPozioma.Caption = "Pozioma";
            przyciskPozioma.Id = 4;
            przyciskPozioma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_Pozioma_ItemClick);
            // 
            // przyciskZSEiE
            // 
            przyciskZSEiE.Caption = "ZSEiE";
            przyciskZSEiE.Id = 5;
            przyciskZSEiE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_ZSEiE_ItemClick);
            // 
            // przycisk2Karty
            // 
            przycisk2Karty.Caption = "Dwie karty";
            przycisk2Karty.Id = 6;
            przycisk2Karty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_2Karty_ItemClick);
            // 
            // przyciskPodsumowanie
            // 
            przyciskPodsumowanie.Caption = "Podsumowanie";
            przyciskPodsumowanie.Id = 7;
            przyciskPodsumowanie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_Podsumowanie_ItemClick);
            // 
            // KPO_WyborSzablonu_Okno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 54);
            this.Controls.Add(this.dropDownButton1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KPO_WyborSzablonu_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybór szablonu KPO";
            this.Load += new System.EventHandler(this.KPO_WyborSzablonu_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuDrukuj)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu MenuDrukuj;
        private DevExpress.XtraBars.BarSubItem MenuStandard;
        private DevExpress.XtraBars.BarSubItem MenuUzytkownik;
    }
}
