using DevExpress.XtraEditors;
using System;
using DevExpress.XtraSplashScreen;
using Allemex.Kontrahenci;
using Allemex.Faktury;
using Allemex.Kasa;

namespace Allemex.Odpady.Eksport
{
    public partial class EksportFakir_Okno : XtraForm
    {
        private SplashScreenManager Postep;

        public EksportFakir_Okno()
        {
            InitializeComponent();
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void EksportFakir_Okno_Load(object sender, EventArgs e)
        {

        }

        public void GenerujXML(DateTime DataOd, DateTime DataDo)
        {

        }

        /// <summary>
        /// Both buttons close the window.
        /// </summary>
        private void Przycisk_Eksport_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void EksportFakir_Okno_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// One VAT line of a document: net and VAT amounts both in the base currency and in the
        /// document currency, keyed by VAT code.
        /// </summary>
        public class PozycjeVAT
        {
            public string KodVat { get; set; }
            public decimal Netto { get; set; }
            public decimal Vat { get; set; }
            public decimal NettoWaluta { get; set; }
            public decimal VatWaluta { get; set; }
            public string TowarUsluga { get; set; }
        }

        /// <summary>
        /// Per-contractor flags keyed by Id. Supplier and recipient are separate booleans, so a
        /// contractor can be both or neither.
        /// </summary>
        public class UstawieniaKontrahenta
        {
            public int Id { get; set; }
            public bool Dostawca { get; set; }
            public bool Odbiorca { get; set; }
        }
    }
}
