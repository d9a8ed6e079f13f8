/*
 * Plain data classes for a municipal waste report: one header holding per-section info objects,
 * one class for section 1's company data, and request bodies for the decision number and section 2
 * waste items. Every reference-typed property starts as null, so callers must assign lists and
 * nested objects before using them.
 */
using System;
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaKomunalne
{
    public class Komumalne_Sprawozdanie_Zbierajacy_Naglowek
    {
        public string id { get; set; } = null;

        /// <summary>
        /// Starts as true, so a new header counts as valid until something sets it to false.
        /// </summary>
        public Boolean isValid { get; set; } = true;

        /// <summary>
        /// Each section slot below uses the same info type and stays null until assigned.
        /// </summary>
        public Komunalne_Sprawozdanie_DaneSekcji section1Info { get; set; } = null;

        public Komunalne_Sprawozdanie_DaneSekcji section2Info { get; set; } = null;

        public Komunalne_Sprawozdanie_DaneSekcji section2bInfo { get; set; } = null;

        public Komunalne_Sprawozdanie_DaneSekcji section3Info { get; set; } = null;

        public Komunalne_Sprawozdanie_DaneSekcji section4Info { get; set; } = null;

        public Komunalne_Sprawozdanie_DaneSekcji section5aInfo { get; set; } = null;

        public Komunalne_Sprawozdanie_DaneSekcji section5bInfo { get; set; } = null;

        public Komunalne_Sprawozdanie_DaneSekcji section6Info { get; set; } = null;

        public Komunalne_Sprawozdanie_DaneSekcji sectionAttorneyDocumentsInfo { get; set; } = null;

        public Komunalne_Sprawozdanie_DaneSekcji sectionAttachedDocumentsInfo { get; set; } = null;
    }

    //----------------------------SEKCJA1----------------------------

    public class Komunalne_Sprawozdanie_Zbierajacy_Sekcja1
    {
        public string id { get; set; } = null;

        public string decisionNumber { get; set; } = null;

        public string companyName { get; set; } = null;

        public string companyIdentificationNumber { get; set; } = null;

        public string companyNip { get; set; } = null;

        public string companyAddressHtml { get; set; } = null;

        public string eupAddressHtml { get; set; } = null;

        /// <summary>
        /// Starts as true, like the header's flag, so section 1 is valid by default.
        /// </summary>
        public Boolean isValid { get; set; } = true;
    }


    public class Komunalne_Sprawozdanie_Zbierajacy_Put
    {
        public string decisionNumber { get; set; } = null;
    }

    //----------------------------SEKCJA2.A----------------------------

    public class Komunalne_Sprawozdanie_Zbierajacy_Sekcja2_Element_Put
    {
        public int wasteCodeId { get; set; } = 0;

        /// <summary>
        /// Defaults to true, so a new element is marked extended unless the caller clears it.
        /// </summary>
        public Boolean wasteCodeExtended { get; set; } = true;

        public string wasteCodeExtendedDescription { get; set; } = null;

        /// <summary>
        /// decimal.Zero equals the type's default, so an unset mass reads as 0.
        /// </summary>
        public decimal collectedMunicipalWasteMass { get; set; } = decimal.Zero;
    }

    public class Komunalne_Sprawozdanie_Zbierajacy_Sekcja2_A_Put
    {
        public string zokReportId { get; set; } = null;

        /// <summary>
        /// Null by default; adding to it without first assigning a list throws
        /// NullReferenceException.
        /// </summary>
        public List<Komunalne_Sprawozdanie_Zbierajacy_Sekcja2_Element_Put> items { get; set; } = null;
    }

    //----------------------------SEKCJA2.B----------------------------

    public class Komunalne_Sprawozdanie_Zbierajacy_Sekcja2_B_Put
    {
        /// <summary>
        /// Uses the same element type as section 2.A but has no report id field.
        /// </summary>
        public List<Komunalne_Sprawozdanie_Zbierajacy_Sekcja2_Element_Put> items { get; set; } = null;
    }
}
