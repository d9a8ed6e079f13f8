/*
 * Edits the Tresc of the Komentarz passed in xModel. Load copies it into the memo box, and OK
 * writes the box back, sets DialogResult OK and passes Sesja to Document_Pool.xprZakonczSesje
 * before closing. Cancel leaves the model unchanged, and xModel must be set before the form loads.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.Dodatki.Slowniki
{
    public partial class Komentarz_Okno : DevExpress.XtraEditors.XtraForm
    {
        public Komentarz_Okno()
        {
            InitializeComponent();
        }
        public UnitOfWork Sesja { get; set; }
        public Komentarz xModel { get; set; }

        #region Obsługa bazy danych.

        private void Komentarz_Okno_Load(object sender, EventArgs e)
        {
            Tresc.EditValue = xModel.Tresc;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {

            xModel.Tresc = Tresc.EditValue.ToStringObject();
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Document_Pool.xprZakonczSesje(Sesja);
            Close();
        }
        #endregion
    }
}
