using Allemex.Odpady.Model;
using System.Windows.Forms;

namespace Allemex.Odpady.ViewModel {
    /// <summary>
    /// Waste collection record. Masa and MasaKg are set separately, and Nowa is a plain flag that
    /// starts false.
    /// </summary>
    public class KPOK_Odpad_ViewModel {

        public KPOK_Odpad_ViewModel(KPOK_Odpad xModel) => PrzepiszDane(xModel);

        public bool Nowa { get; set; }

        public int Id { get; set; }

        public string UUID { get; set; }

        public decimal Masa { get; set; }

        public decimal MasaKg { get; set; }

        public string NazwaTowaru { get; set; }

        public decimal CenaNetto { get; set; }

        /// <summary>Copies the waste line's data, as the KPO lines' view models copy theirs; xModel must not be null.</summary>
        public void PrzepiszDane(KPOK_Odpad xModel) {
            Nowa = xModel.Nowa;
            Id = xModel.Id;
            UUID = xModel.UUID;
            Masa = xModel.Masa;
            MasaKg = xModel.MasaKg;
            NazwaTowaru = xModel.NazwaTowaru;
            CenaNetto = xModel.CenaNetto;
        }
    }
}
