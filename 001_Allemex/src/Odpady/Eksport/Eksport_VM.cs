/*
 * Holds export settings as mutable properties, each with a default, so a new instance is usable
 * before anything is assigned; the class has no logic, and callers read and set the values
 * directly.
 */
using System;

namespace Allemex.Odpady.Eksport
{
	public class Eksport_VM
	{
        public string WersjaEdi { get; set; } = "4.0";
        public int CelKomunikacji { get; set; } = 1; // 1 Wysylka, 2 - Nowie, 4 - aktualizacja, 5 - rezygnacja, 6 - Informacja niekompletnoœci, 8 - uzupe³nienie
        public int Stronakodowa { get; set; } = 11; // 10 - UTF-8, 11 - Windows-1250
        public string Tworca { get; set; } = "";
        public string KodIdentyfikacyjny { get; set; } = "";
        public string NazwaSkrocona { get; set; } = "";
        public string Nazwa { get; set; } = "";
        public string Miasto { get; set; } = "";
        public string KodPocztowy { get; set; } = "";
        public string Adres { get; set; } = "";
        public string NIP { get; set; } = "";
        public string KodMagazynu { get; set; } = "";
        public string NazwaMagazynu { get; set; } = "";
        public string OpisMagazynu { get; set; } = "";
        public string AnalitykaMagazynu { get; set; } = "";
        public int IdMagazynu { get; set; } = 0;
        public bool DaneZOkresu { get; set; } = true;
        /// <summary>
        /// Both dates take DateTime.Now when the object is built, and initializers run in
        /// declaration order, so a fresh instance has DataOd no later than DataDo, usually only
        /// ticks apart.
        /// </summary>
        public DateTime DataOd { get; set; } = DateTime.Now;
        public DateTime DataDo { get; set; } = DateTime.Now;
        public string Wykonal { get; set; } = "";
        /// <summary>
        /// Also set from DateTime.Now at construction, not when any later code runs.
        /// </summary>
        public DateTime DataWykonania { get; set; } = DateTime.Now;
        public string Panstwo { get; set; } = "";
        public string Prefiks { get; set; } = "";
        public string NIPUnijny { get; set; } = "";
        public bool NadawcaUnijny { get; set; } = true;
    }
}
