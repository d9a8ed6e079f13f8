// Stand-in for OprogramowanieElzab.UniversalMsgBox: the maker's message box, shown as a Windows Forms message box.
using System.Windows.Forms;

namespace OprogramowanieElzab
{
    public static class UniversalMsgBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
