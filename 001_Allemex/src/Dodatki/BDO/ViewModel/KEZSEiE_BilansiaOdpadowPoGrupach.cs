/*
 * Data shapes for a waste-mass balance split into groups: a container with a list of group entries
 * and a decimal sum, and an entry type with identifiers, a mass and waste-code details. No code
 * here ties the sum to the entries in the list.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEZSEiE_BilasOdpadowGrupy
    {
        public List<KEZSEiE_BilasOdpadowGrupy_Pozycja> kezsStockWasteMassGroups { get; set; }
        public decimal kezsStockWasteMassGroupSum { get; set; }
    }


    public class KEZSEiE_BilasOdpadowGrupy_Pozycja
    {
        public string kezsStockWasteMassGroupId { get; set; }
        public int wasteCodeId { get; set; }
        public string kezsEquipmentGroupCardId { get; set; }
        public decimal wasteMass { get; set; }
        
        
       public string wasteCode { get; set; }
       public bool wasteCodeExtended { get; set; }
       public string wasteCodeExtendedDescription { get; set; }
       /// <summary>
       /// Defaults to true, so a new entry counts as reclassified unless the caller sets it to
       /// false.
       /// </summary>
       public bool hazardousWasteReclassification { get; set; } = true;
       public string hazardousWasteReclassificationDescription { get; set; }
    }
}
