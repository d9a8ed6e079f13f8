/*
 * Settings dialog whose public editors for server address, user, password and database are filled
 * and read by the caller. OK and Cancel close it through DialogResult.
 */
using System.Windows.Forms;

namespace Allemex.Odpady
{
    //===============================================================================================
    public partial class Transport_Ustawienia : DevExpress.XtraEditors.XtraForm
    {
        //---------------------------------------------------------------------------------------
        public Transport_Ustawienia()
        {
            InitializeComponent();
        }
    }
    //===============================================================================================
}
