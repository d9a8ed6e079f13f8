namespace Allemex.Dodatki {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.UserDesigner;

    // ------------------------------------------------------------------------
    // MagazynWydrukow_Projektowanie - projektowanie wydruku na magazynie
    // ------------------------------------------------------------------------
    public class MagazynWydrukow_Projektowanie : DevExpress.XtraReports.UserDesigner.XRDesignForm {
        DevExpress.XtraReports.UI.XtraReport fSzablon;
        private System.ComponentModel.IContainer components;

        // ------------------------------------------------------------------------
        // Konstruktor
        // ------------------------------------------------------------------------
        public MagazynWydrukow_Projektowanie() {
            InitializeComponent();

            this.xrDesignMdiController1.AddCommandHandler(new SaveCommandHandler(this.xrDesignMdiController1));

            this.Load += new System.EventHandler(this.MagazynWydrukow_Projektowanie_Load);
        }

        // ------------------------------------------------------------------------
        // Szablon - szablon wydruku na magazynie
        // ------------------------------------------------------------------------
        public DevExpress.XtraReports.UI.XtraReport Szablon {
            get  {
                return this.fSzablon;
            }
            set  {
                this.fSzablon = value;
            }
        }
        
        // ------------------------------------------------------------------------
        // Zdarzenie wywoływane przy wczytaniu formularza do projektowania szablonu
        // ------------------------------------------------------------------------
        private void MagazynWydrukow_Projektowanie_Load(object sender, System.EventArgs e) {
            this.Designer.OpenReport(Szablon);
        }

        // ------------------------------------------------------------------------
        // Definiowanie procedury Dispose
        // ------------------------------------------------------------------------
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // ------------------------------------------------------------------------
        // Procedury wysygenerowane przez projektanta
        // ------------------------------------------------------------------------
        // ------------------------------------------------------------------------
        #region Designer generated code

        private void InitializeComponent() {
            ((System.ComponentModel.ISupportInitialize)(this.xrDesignDockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // MagazynWydrukow_Projektowanie
            // 
            this.ClientSize = new System.Drawing.Size(1064, 745);
            this.Name = "MagazynWydrukow_Projektowanie";
            ((System.ComponentModel.ISupportInitialize)(this.xrDesignDockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    
        public class SaveCommandHandler :
    DevExpress.XtraReports.UserDesigner.ICommandHandler {
            XRDesignMdiController controller;

            public SaveCommandHandler(XRDesignMdiController mdiController) {
                this.controller = mdiController;
            }

            #region ICommandHandler Members

            public virtual void HandleCommand(ReportCommand command, object[] args) {

                return;
            }

            public virtual void HandleCommand(ReportCommand command, object[] args, ref bool handled) {
                if(command != ReportCommand.SaveFileAs && command != ReportCommand.SaveFile) return;

                DevExpress.XtraReports.UserDesigner.XRDesignPanel pan = ((DevExpress.XtraReports.UserDesigner.XRDesignPanel)this.controller.ActiveDesignPanel);
                handled = true; // Prevent designer to handle saving. 

                string filename = @pan.ActiveReport.Name + ".repx";

                if(System.IO.File.Exists(filename)) {
                    pan.ActiveReport.SaveLayoutToXml(filename);
                }
                else {
                    pan.ActiveReport.SaveLayoutToXml(filename);
                }
            }



            public virtual bool CanHandleCommand(ReportCommand command) {
                return true;
            }

            public virtual bool CanHandleCommand(ReportCommand command, ref bool rb) {
                return true;
            }
            #endregion
        }
    }
}
