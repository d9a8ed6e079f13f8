/*
 * Holds one entry of the generated list: two ids, an installation name, two decimal masses, a
 * services flag, the creating user, a date and a commune id. Every property is a plain get/set
 * over a private field, with no validation and no derived values, so the object keeps whatever a
 * caller or deserializer assigns.
 */
using System;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEO_Pozycja_Wytwarzanie_ViewModel
    {
        private string _keoGeneratedId;
        private string _installationName;
        /// <summary>
        /// The two masses are stored separately; nothing here adds them together or checks that
        /// they are non-negative.
        /// </summary>
        private decimal _wasteMassInstallation;
        private decimal _wasteMassExcludingInstallation;
        private bool _wasteFromServices;
        private string _createdByUser;
        private DateTime _manufactureDate;
        private string _communeId;
        public string keoGeneratedId
        {
            get { return _keoGeneratedId; }
            set { _keoGeneratedId = value; }
        }
        public string installationName
        {
            get { return _installationName; }
            set { _installationName = value; }
        }
        public decimal wasteMassInstallation
        {
            get { return _wasteMassInstallation; }
            set { _wasteMassInstallation = value; }
        }
        public decimal wasteMassExcludingInstallation
        {
            get { return _wasteMassExcludingInstallation; }
            set { _wasteMassExcludingInstallation = value; }
        }
        public bool wasteFromServices
        {
            get { return _wasteFromServices; }
            set { _wasteFromServices = value; }
        }
        public string createdByUser
        {
            get { return _createdByUser; }
            set { _createdByUser = value; }
        }

        /// <summary>
        /// When unset, this holds default(DateTime), which is DateTime.MinValue rather than null,
        /// so a missing date looks the same as that value.
        /// </summary>
        public DateTime manufactureDate
        {
            get { return _manufactureDate; }
            set { _manufactureDate = value; }
        }

        public string communeId
        {
            get { return _communeId; }
            set { _communeId = value; }
        }
    }
}
