/*
 * Implements IPoleceniePaneluPostepu as a plain holder for the Anulowano flag, which starts false
 * and changes only when a caller sets it.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Dodatki
{
    public class PoleceniePaneluPostepu : IPoleceniePaneluPostepu
    {
        /*
         * Parametry panelu postępu
         */
        bool _Anulowano = false;
        public bool Anulowano { get { return _Anulowano; } set { _Anulowano = value; } }

        /*
         * Konstruktor
         */
        public PoleceniePaneluPostepu()
        {
        }

    }
}
