/*
 * Plain data classes with public get/set properties and no logic of their own. One class holds a
 * table of rows, each with an integer code id, a flag, a description and a decimal mass. Another
 * wraps a list of report entries, and each entry nests an object of boolean flags.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaKomunalne {
    public class Komunalne_Dzial_II_Tabela_ViewModel {

        /// <summary>
        /// The constructor does not create this list, so it stays null until a caller assigns it
        /// and must be checked before iterating.
        /// </summary>
        public List<Komunalne_Dzial_II_Tabela_Element_ViewModel> items { get; set; }

        /// <summary>
        /// The empty constructor leaves every property at its default value.
        /// </summary>
        public Komunalne_Dzial_II_Tabela_ViewModel() {
        }
    }
    public class Komunalne_Dzial_II_Tabela_Element_ViewModel {

        public int wasteCodeId { get; set; }
        public bool wasteCodeExtended { get; set; }
        public string wasteCodeExtendedDescription { get; set; }
        /// <summary>
        /// Decimal keeps the mass exact in base ten, so a value such as 0.1 does not pick up binary
        /// rounding as a double would.
        /// </summary>
        public decimal receivedMunicipalWasteMass { get; set; }
    }
    public class Komunalne_ListaSprawozdan_Odpowiedz {

        public Komunalne_ListaSprawozdan_ViewModel paginatedMunicipalItems { get; set; }
    }
    /// <summary>
    /// Extends Komunalne_Strona_ViewModel, so it carries that class's members alongside this list.
    /// </summary>
    public class Komunalne_ListaSprawozdan_ViewModel : Komunalne_Strona_ViewModel {

        public List<Komunalne_ListaSprawozdan_Element_ViewModel> items { get; set; }
    }
    public class Komunalne_ListaSprawozdan_Element_ViewModel {

        public string id { get; set; }
        public string reportNumber { get; set; }
        public string reportPeriod { get; set; }
        public string administrationUnitId { get; set; }
        public string administrationUnit { get; set; }
        public string reportType { get; set; }
        public string codeName { get; set; }
        /// <summary>
        /// Left unset, this holds DateTime.MinValue rather than null, because DateTime is a value
        /// type.
        /// </summary>
        public DateTime dateOfSubmission { get; set; }
        public string submittedBy { get; set; }
        public int reportVersion { get; set; }
        public string statusName { get; set; }
        public string status { get; set; }
        public DateTime createdAt { get; set; }
        /// <summary>
        /// Stays null until assigned, so reading its flags needs a null check first.
        /// </summary>
        public Komunalne_ListaSprawozdan_Element_ReportInfo_ViewModel reportInfo { get; set; }
    }
    public class Komunalne_ListaSprawozdan_Element_ReportInfo_ViewModel {

        public bool isUpo { get; set; }
        public bool isZero { get; set; }
        public bool canCorrect { get; set; }
        public bool debug { get; set; }
        public Komunalne_ReportInfo_CanChange_ViewModel canChange { get; set; }
        public bool isAny { get; set; }
        public bool canEdit { get; set; }
        public bool canDelete { get; set; }
        public bool isValid { get; set; }
    }
}
