using Refit;
using System;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// A record of waste produced by dismantling. Three separate identifiers are kept, and each one
    /// maps to its own registry field.
    /// </summary>
    public class KEP_WytworzonyOdpad_ViewModel
    {
        private string _kepwDismantleProducedWasteId;
        private string _dismantleProducedWasteId;
        private string _kepwId;
        /// <summary>
        /// The numeric code id and the text code are kept apart and nothing here keeps them in
        /// agreement, so whoever sets one must also set the other.
        /// </summary>
        private int _wasteCodeId;
        private string _wasteCode;
        private DateTime _productionDate;
        /// <summary>
        /// Waste mass and reusable-parts mass are both decimals that default to zero when absent.
        /// </summary>
        private decimal _wasteMass;
        private decimal _reusablePartsMass;
        /// <summary>
        /// Each flag goes with the description field that follows it; when the flag is false, the
        /// description is expected to stay empty.
        /// </summary>
        private bool _wasteCodeExtended;
        private string _wasteCodeExtendedDescription;
        private bool _hazardousWasteReclassification;
        private string _hazardousWasteReclassificationDescription;
        private string _installationName;
        private string _createdByUser;

        /// <summary>
        /// Identyfikator rekordu odpadu powstałego w wyniku demontażu pojazdu (KEPWDismantleProducedWasteId)
        /// </summary>
        public string kepwDismantleProducedWasteId { get => _kepwDismantleProducedWasteId; set => _kepwDismantleProducedWasteId = value; }
        /// <summary>
        /// Identyfikator rekordu odpadu powstałego w wyniku demontażu pojazdu (DismantleProducedWasteId)
        /// </summary>
        public string dismantleProducedWasteId { get => _dismantleProducedWasteId; set => _dismantleProducedWasteId = value; }
        /// <summary>
        /// Identyfikator rekordu kartoteki odpadu powstałego w wyniku demontażu pojazdu (KEPWId)
        /// </summary>
        public string kepwId { get => _kepwId; set => _kepwId = value; }
        /// <summary>
        /// Identyfikator kodu odpadu powstałego w wyniku demontażu pojazdu
        /// </summary>
        public int wasteCodeId { get => _wasteCodeId; set => _wasteCodeId = value; }
        /// <summary>
        /// Kod odpadu powstałego w wyniku demontażu pojazdu
        /// </summary>
        public string wasteCode { get => _wasteCode; set => _wasteCode = value; }
        /// <summary>
        /// Data wytworzenia (uzyskania) odpadu określona zgodnie z określona zasadami
        /// </summary>
        public DateTime productionDate { get => _productionDate; set => _productionDate = value; }
        /// <summary>
        /// Masa odpadu
        /// </summary>
        public decimal wasteMass { get => _wasteMass; set => _wasteMass = value; }
        /// <summary>
        /// Masa części nadających się do ponownego użycia
        /// </summary>
        public decimal reusablePartsMass { get => _reusablePartsMass; set => _reusablePartsMass = value; }
        /// <summary>
        /// Czy nastąpiło poszerzenie kodu odpadu
        /// </summary>
        public bool wasteCodeExtended { get => _wasteCodeExtended; set => _wasteCodeExtended = value; }
        /// <summary>
        /// Opis poszerzenia kodu odpadu
        /// </summary>
        public string wasteCodeExtendedDescription { get => _wasteCodeExtendedDescription; set => _wasteCodeExtendedDescription = value; }
        /// <summary>
        /// Czy nastąpiła zmiana klasyfikacji odpadu niebezpiecznego na odpad inny niż niebezpieczny
        /// </summary>
        public bool hazardousWasteReclassification { get => _hazardousWasteReclassification; set => _hazardousWasteReclassification = value; }
        /// <summary>
        /// Opis zmiany klasyfikacji odpadu niebezpiecznego na odpad inny niż niebezpieczny
        /// </summary>
        public string hazardousWasteReclassificationDescription { get => _hazardousWasteReclassificationDescription; set => _hazardousWasteReclassificationDescription = value; }
        /// <summary>
        /// Nazwa instalacji magazynowania odpadem
        /// </summary>
        public string installationName { get => _installationName; set => _installationName = value; }
        /// <summary>
        /// Nazwa użytkownika tworzącego dokument w systemie Rejestru BDO
        /// </summary>
        public string createdByUser { get => _createdByUser; set => _createdByUser = value; }
    }
}
