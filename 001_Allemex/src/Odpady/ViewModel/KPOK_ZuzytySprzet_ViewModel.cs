/*
 * Mirrors one KPOK_ZuzytySprzet line for display. The constructor hands the model to PrzepiszDane,
 * which copies eleven values field by field, so the same method can later refresh an existing view
 * model. After copying, no reference to the model is kept, so changes on either side are not seen
 * by the other until PrzepiszDane runs again.
 */
using Allemex.Odpady.Model;

namespace Allemex.Odpady.ViewModel {
    public class KPOK_ZuzytySprzet_ViewModel {

        /// <summary>
        /// Delegating to PrzepiszDane keeps one list of copied fields, so a new property added
        /// there is filled both at construction and on refresh.
        /// </summary>
        public KPOK_ZuzytySprzet_ViewModel(KPOK_ZuzytySprzet xModel) => PrzepiszDane(xModel);

        /// <summary>Copies the equipment line's data, as the KPO lines' view models copy theirs; xModel must not be null.</summary>
        public void PrzepiszDane(KPOK_ZuzytySprzet xModel) {
            Nowa = xModel.Nowa;
            Id = xModel.Id;
            UUID = xModel.UUID;
            Masa = xModel.Masa;
            MasaKg = xModel.MasaKg;
            BDO_KEZSEiE_UUID = xModel.BDO_KEZSEiE_UUID;
            NazwaGrupy = xModel.NazwaGrupy;
            NazwaSprzetu = xModel.NazwaSprzetu;
            CenaNetto = xModel.CenaNetto;
            NumerRodzaju = xModel.NumerRodzaju;
            NazwaRodzaju = xModel.NazwaRodzaju;
        }

        public bool Nowa { get; set; }

        public int Id { get; set; }

        public string UUID { get; set; }

        public decimal Masa { get; set; }

        public decimal MasaKg { get; set; }

        public string BDO_KEZSEiE_UUID { get; set; }

        public string NazwaGrupy { get; set; }

        public string NazwaSprzetu { get; set; }

        public decimal CenaNetto { get; set; }

        public string NumerRodzaju { get; set; }

        public string NazwaRodzaju { get; set; }
    }
}
