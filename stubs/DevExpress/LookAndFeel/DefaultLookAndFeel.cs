// Stand-in for the DevExpress type DevExpress.LookAndFeel.DefaultLookAndFeel: the program's default look, held as set.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.LookAndFeel
{
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        // The program-wide look: the default of every control.
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}
