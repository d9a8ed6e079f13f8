using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>
    /// The message box of the waste documents: the program's own message box.
    /// </summary>
    public static class iMessageBox
    {
        public static DialogResult Show(string tekst) => Allemex.Dodatki.Interfejs.dsMessageBox.Show(tekst);
    }
}
