namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// Model opisujący wytworzoną część wtórną pochodzącą z demontażu odpadów, zawierającą dane identyfikacyjne, masę, proces przetwarzania i właściciela.
    /// </summary>
    public class KEP_WytworzonaCzesc_ViewModel
    {
        /// <summary>
        /// Identyfikator repozytorium części wtórnej
        /// </summary>
        public string dismantleReusableEquipmentAndPartsRepositoryId { get; set; }

        /// <summary>
        /// Unikalny identyfikator wytworzonej części wtórnej.
        /// Wymagane, jeżeli wykorzystywana opcja W do zapisu zdarzenia na istniejącą kartę
        /// </summary>
        public string dismantleReusableEquipmentAndPartsId { get; set; }

        /// <summary>
        /// Unikalny identyfikator wytworzonej części wtórnej przez pojazd
        /// </summary>
        public string kepwId { get; set; }

        /// <summary>
        /// Masa wytworzonych części wtórnych (Mg)
        /// </summary>
        public decimal reusablePartsMass { get; set; }

        /// <summary>
        /// Identyfikator procesu przetwarzania odpadu
        /// </summary>
        public int? wasteProcessId { get; set; }

        /// <summary>
        /// Informacja czy odpady kierowane są do recyklingu
        /// </summary>
        public bool isRecycling { get; set; }
        /// <summary>
        /// Free-text name of the processing process, kept beside wasteProcessId; no relation
        /// between the two is enforced here, so the name may be set while the id is null.
        /// </summary>
        public string processName { get; set; }

        /// <summary>
        /// Data wytworzenia
        /// </summary>
        public System.DateTime productionDate { get; set; }

        /// <summary>
        /// Informacje dodatkowe
        /// </summary>
        public string additionalInfo { get; set; }

        /// <summary>
        /// Utworzony przez użytkownika
        /// </summary>
        public string createdByUser { get; set; }
    }
    /// <summary>
    /// Model opisujący identyfikator wytworzonej części wtórnej z demontażu, którego dotyczy zdarzenie
    /// </summary>
    public class KEP_WytworzonaCzesc_Id_ViewModel
    {
        /// <summary>
        /// Identyfikator wytworzonej części wtórnej
        /// </summary>
        public string dismantleReusableEquipmentAndPartsId { get; set; }
    }
}
