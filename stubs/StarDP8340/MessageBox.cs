// Stand-in for StarDP8340.MessageBox: the printer library's message box, shown as a Windows Forms message box of the given kind.
using System.Windows.Forms;

namespace StarDP8340
{
    public enum MessageBoxType { Information, Warning, Error }

    public static class MessageBox
    {
        public static DialogResult Show(string text, MessageBoxType type)
        {
            var icon = type == MessageBoxType.Error ? MessageBoxIcon.Error : type == MessageBoxType.Warning ? MessageBoxIcon.Warning : MessageBoxIcon.Information;
            return System.Windows.Forms.MessageBox.Show(text, "Star DP8340", MessageBoxButtons.OK, icon);
        }
    }
}
