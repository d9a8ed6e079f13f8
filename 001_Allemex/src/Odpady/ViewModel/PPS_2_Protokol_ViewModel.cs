/*
 * Carries a single string, KodKreskowy, which the empty constructor leaves null.
 */
using Allemex.Odpady.Model;
using System.Windows.Forms;

namespace Allemex.Odpady.ViewModel {
    public class PPS_2_Protokol_ViewModel {

        public string KodKreskowy { get; set; }

        public PPS_2_Protokol_ViewModel() {
        }
    }
}
