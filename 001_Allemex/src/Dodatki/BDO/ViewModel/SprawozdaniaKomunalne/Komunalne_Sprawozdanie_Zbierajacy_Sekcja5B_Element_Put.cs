/*
 * Holds one row of section 5B in public settable properties: a waste code id, an installation's
 * name and address fields, two fraction amounts, stream mass figures, a no-division flag, and a
 * landfill's name, country and address fields. It has no logic or validation.
 */
using System;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaKomunalne
{
    public class Komunalne_Sprawozdanie_Zbierajacy_Sekcja5B_Element_Put
    {
        /// <summary>
        /// Holds an id, not a code string, and defaults to 0 when not set.
        /// </summary>
        public Int32 wasteCodeId { get; set; }

        public string installationName { get; set; }
        public string installationVoivodeship { get; set; }
        public string installationAddressTerytCode { get; set; }
        public string installationEupId { get; set; }
        public string installationBuildingNumber { get; set; }
        public string installationLocalNumber { get; set; }
        public string installationPostalCode { get; set; }
        public string installationRegistrationNumber { get; set; }

        /// <summary>
        /// These two decimals are separate; nothing here checks that they add up to
        /// wastesStreamMass.
        /// </summary>
        public Decimal fractionLessThanOrEqual80 { get; set; }
        public Decimal fractionOver80 { get; set; }


        public Decimal wastesStreamMass { get; set; }

        /// <summary>
        /// Unset, this flag is false, and the class does not tie it to the fraction values.
        /// </summary>
        public bool noStreamDivision { get; set; }

        public Decimal containsNonBiodegradableFractions { get; set; }

        public Decimal nonBiodegradableWasteMass { get; set; }

        public string landfillName { get; set; }
        public string landFillTerytCode { get; set; }
        public string landfillEupId { get; set; }
        /// <summary>
        /// Country is held twice, as an id that defaults to 0 and as a name; they are not kept in
        /// step.
        /// </summary>
        public Int32 landfillCountryId { get; set; }
        public string landfillCountryName { get; set; }
        public string landfillCity { get; set; }
        public string landfillStreet { get; set; }
        public string landfillBuildingNumber { get; set; }
        public string landfillLocalNumber { get; set; }
        public string landfillPostalCode { get; set; }
        public string landfillRegistrationNumber { get; set; }
    }
}
