/*
 * Edits a Paragon_SeriaNumeracji record in a dialog. Load copies xModel's fields into the editors,
 * and OK copies them back, saves the object and commits Sesja if one is set. The caller must set
 * xModel before the form loads, because Load reads it at once. TypNumeracji is stored as the index
 * of the chosen name in the list of TypNumeracji enum names.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady.SerieDokumentow
{
    public partial class Paragon_SeriaNumeracji_Okno : DevExpress.XtraEditors.XtraForm
    {
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            xModel.Seria = Seria.Text;
            xModel.Nazwa = Nazwa.Text;
            // SpinEdit.Value is a decimal, and the cast drops any fraction toward zero, so 3.7
            // becomes 3.
            xModel.KolejnyNumer = (int)KolejnyNumer.Value;
            xModel.RejestrKsiegowy = RejestrKsiegowy.Text;
            xModel.Konto_WN = Konto_WN.Text;
            xModel.Konto_MA = Konto_MA.Text;
            xModel.TypNumeracji = TypNumeracji.SelectedIndex;
            xModel.Save();
            // With no Sesja set, the commit is skipped and DialogResult still becomes OK.
            Sesja?.CommitChanges();
            DialogResult = DialogResult.OK;
        }
        private void Paragon_SeriaNumeracji_Okno_Load(object sender, EventArgs e)
        {
            Seria.Text = xModel.Seria;
            Nazwa.Text = xModel.Nazwa;
            KolejnyNumer.Value = xModel.KolejnyNumer;
            RejestrKsiegowy.Text = xModel.RejestrKsiegowy;
            Konto_WN.Text = xModel.Konto_WN;
            Konto_MA.Text = xModel.Konto_MA;
            TypNumeracji.SelectedIndex = xModel.TypNumeracji;
        }
	    public Paragon_SeriaNumeracji_Okno()
	    {
		    InitializeComponent();
	    }
	    public Paragon_SeriaNumeracji xModel { get; set; }
	    public UnitOfWork Sesja { get; set; }
    }
}
