using System.Windows.Forms;

namespace Allemex.Odpady
{
  /// <summary>Tells the user a window is busy: its wait cursor while a report is being built.</summary>
  public static class WaitingBox
  {
    public static void Show(Form Okno)
    {
      Okno.UseWaitCursor = true;
      Okno.Cursor = Cursors.WaitCursor;
    }

    public static void Hide(Form Okno)
    {
      Okno.UseWaitCursor = false;
      Okno.Cursor = Cursors.Default;
    }
  }
}
