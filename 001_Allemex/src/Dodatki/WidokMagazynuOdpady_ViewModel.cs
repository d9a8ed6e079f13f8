/*
 * Carries one warehouse's stock view: stamp details, a description, a date, the warehouse name and
 * its waste stock rows.
 */
using System;
using System.Collections.Generic;

namespace Allemex.Dodatki
{
    public class WidokMagazynuOdpady_ViewModel
    {
        public string DanePieczatki { get; set; }
        public string Opis { get; set; }
        public DateTime Data { get; set; }
        public string NazwaMagazynu { get; set; }
        public List<StanMagazynuOdpady_ViewModel> Pozycje { get; set; }
    }
}
