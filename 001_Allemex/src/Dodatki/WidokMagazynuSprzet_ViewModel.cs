/*
 * Plain data holder for a warehouse view: stamp text, description, date, warehouse name and a list
 * of stock-line view models, with no logic.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Allemex.Dodatki
{
    public class WidokMagazynuSprzet_ViewModel
    {
        DateTime data;

        public string DanePieczatki
        { get; set; }

        public string Opis { get; set; }

        public DateTime Data { get => data; set => data = value; }

        public string NazwaMagazynu { get; set; }

        public List<StanMagazynuSprzet_ViewModel> Pozycje { get; set; }
    }
}
