using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;

namespace Allemex.Dokumenty.ZSEiE
{
    /// <summary>
    /// The record cards of an equipment or waste definition (its code and kind): the waste record
    /// cards (KEO) and the equipment record cards (KEZSEiE), each in its own list.
    /// </summary>
    public class PPS_2_Okno_Pozycja : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraLayout.LayoutControl WygladOkna;
        private DevExpress.XtraGrid.GridControl Lista_KEO;
        private DevExpress.XtraGrid.GridControl Lista_KEZSEiE;
        public DevExpress.XtraLayout.LayoutControlItem Lista_TypKEO;
        public DevExpress.XtraLayout.LayoutControlItem Lista_TypKEZSEiE;

        protected Allemex.Odpady.Sprzet Definicja;

        public PPS_2_Okno_Pozycja()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.WygladOkna = new DevExpress.XtraLayout.LayoutControl();
            this.Lista_KEO = new DevExpress.XtraGrid.GridControl();
            this.Lista_KEZSEiE = new DevExpress.XtraGrid.GridControl();
            this.WygladOkna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista_TypKEO = this.WygladOkna.AddItem("Karty ewidencji odpadów (KEO)", this.Lista_KEO);
            this.Lista_TypKEZSEiE = this.WygladOkna.AddItem("Karty ewidencji sprzętu (KEZSEiE)", this.Lista_KEZSEiE);
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.WygladOkna);
            this.Text = "Pozycja PPS - karty ewidencji";
            this.Load += new System.EventHandler(this.PPS_2_Okno_Pozycja_Load);
        }

        private void PPS_2_Okno_Pozycja_Load(object sender, EventArgs e)
        {
            if (Definicja == null)
            {
                return;
            }
            Text = $"{Definicja.KodOdpadu} {Definicja.Nazwa}";
            Session sesja = Definicja.Session;
            Lista_KEO.DataSource = sesja.Query<Allemex.Odpady.xKEO>().Where(k => k.KodOdpadu == Definicja.KodOdpadu).ToList();
            Lista_KEZSEiE.DataSource = sesja.Query<Allemex.Odpady.KEZSEiE>().Where(k => k.KodOdpadu == Definicja.KodOdpadu).ToList();
        }
    }

    /// <summary>The record cards of the equipment definition of a PPS equipment line.</summary>
    public class PPS_2_Okno_Pozycja_Sprzet : PPS_2_Okno_Pozycja
    {
        public Allemex.Odpady.Sprzet xSprzet { get => Definicja; set => Definicja = value; }
    }

    /// <summary>The record cards of the definition of a PPS waste line.</summary>
    public class PPS_2_Okno_Pozycja_Odpady : PPS_2_Okno_Pozycja
    {
        public Allemex.Odpady.Sprzet xOdpad { get => Definicja; set => Definicja = value; }
    }
}
