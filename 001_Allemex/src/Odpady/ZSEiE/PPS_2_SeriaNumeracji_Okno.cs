/*
 * Edit dialog for a PPS_2_SeriaNumeracji that the caller passes in xModel, which must be set
 * before OK is pressed. OK checks that both text fields are filled, copies them into the model,
 * and syncs the default flag. Turning the flag on clears it on the series that is default at that
 * moment.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Exceptions;
using Allemex.Dokumenty.ZSEiE;
using System.Runtime.CompilerServices;

namespace Allemex.Odpady.ZSEiE
{
  public partial class PPS_2_SeriaNumeracji_Okno : XtraForm
  {

    public PPS_2_SeriaNumeracji_Okno()
    {
      InitializeComponent();
    }

    public PPS_2_SeriaNumeracji xModel
    {
      get; set;
    }

    private void Przycisk_OK_Click(object sender, EventArgs e)
    {
      this.ValidateChildren();
      // The fields are checked in order, Miejsce first and then Nazwa, so only one error shows at
      // a time. Setting DialogResult to None cancels the OK result the button would give and keeps
      // the dialog open.
      if (MiejscePrzeznaczenia.Text == "")
      {
        MiejscePrzeznaczenia.ErrorText = "To pole jest wymagane";
        this.DialogResult = DialogResult.None;
        return;
      }
      if (Nazwa.Text == "")
      {
        Nazwa.ErrorText = "To pole jest wymagane";
        this.DialogResult = DialogResult.None;
        return;
      }

      xModel.Nazwa = Nazwa.Text;
      xModel.MiejscePrzeznaczenia = MiejscePrzeznaczenia.Text;
      if (xModel.Domyslna != Domyslna.Checked)
      {
        if (Domyslna.Checked)
        {
          // Turning the flag off only clears it on this model and does not choose another default.
          PPS_2_SeriaNumeracji x_Domyslna = Dokumenty.SeriaNumeracji_Pobierz<PPS_2_SeriaNumeracji>(Owner, DateTime.Now, "odpadu", false);
          if (x_Domyslna != null)
          {
            x_Domyslna.Domyslna = false;
          }
        }
        xModel.Domyslna = Domyslna.Checked;
      }
    }

    private void PPS_2_SeriaNumeracji_Okno_Load(object sender, EventArgs e)
    {
    }
  }
}
