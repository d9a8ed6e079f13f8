// Stand-in for the ESC/POS receipt printer library: the print options the program fills and the print call, which fails as no receipt printer is connected.
using System;
using System.Collections.Generic;

namespace EscPosLibrary.Printer
{
    public class BrakDrukarkiException : InvalidOperationException
    {
        public BrakDrukarkiException() : base("Drukarka paragonowa nie jest podłączona.") { }
    }

    public class KodKreskowyOpcje
    {
        public enum KodKreskowyeRodzajEnum { CODE93 }

        public bool PrintBeforeDocument { get; set; }
        public KodKreskowyeRodzajEnum Rodzaj { get; set; }
        /// <summary>Gets the printed objects and the default data; returns the barcode data.</summary>
        public Func<object, string, string> PobierzDane { get; set; }
    }

    public class Opcje
    {
        public enum KodeToweryEnum { b }

        public KodeToweryEnum KodToweru { get; set; }
        public object KwitWagowyData { get; set; }
        public object KwitWagowyObiekt { get; set; }
        public string NazwaRaportu { get; set; }
        public bool Drukuj { get; set; }
        public object PodgladDrukarki { get; set; }
        public int IloscWydruków { get; set; }
        public List<string> PozycjeDoKodMoreCode { get; set; }
        public List<string> PozycjeDoPodgladu { get; set; }
        public string UUID { get; set; }
        public Action<Opcje> PrzedDrukiem { get; set; }
        public List<Tuple<string, string>> ZnakAZamiennik { get; set; }
        public Func<Opcje, int> ZnajdzPodglad { get; set; }
        public List<Tuple<string, string>> PodgladKodKreskowy { get; set; }
        public KodKreskowyOpcje[] KodKreskowy { get; set; }
    }

    public static class PrinterHelper
    {
        public static void Drukuj(Opcje opcje)
        {
            throw new BrakDrukarkiException();
        }
    }
}
