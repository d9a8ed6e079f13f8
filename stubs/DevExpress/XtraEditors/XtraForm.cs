// Stand-in for the DevExpress type DevExpress.XtraEditors.XtraForm: a Windows Forms form.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm() { }
    }
}
