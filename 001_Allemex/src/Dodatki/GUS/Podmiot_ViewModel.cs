using System.Collections.Generic;

namespace Allemex.model.MyModel
{
    /// <summary>
    /// A business as the statistical office's register (REGON) gives it: its name, numbers and
    /// the address of its seat.
    /// </summary>
    public class Podmiot_ViewModel
    {
        public string Nazwa { get; set; }
        public string NIP { get; set; }
        public string Regon { get; set; }
        public string KRS { get; set; }
        public string Wojewodztwo { get; set; }
        public string Powiat { get; set; }
        public string Gmina { get; set; }
        public string Miejscowosc { get; set; }
        public string KodPocztowy { get; set; }
        public string Ulica { get; set; }
        public string NrNieruchomosci { get; set; }
        public string NrLokalu { get; set; }
    }

    /// <summary>One activity (PKD code) of a business; Przewazajace marks its main one.</summary>
    public class Podmiot_PKD
    {
        public string Kod { get; set; }
        public string Nazwa { get; set; }
        public bool Przewazajace { get; set; }
    }

    /// <summary>The activities (PKD codes) of a business as the register lists them.</summary>
    public class Podmiot_PKD_Lista : List<Podmiot_PKD>
    {
    }
}
