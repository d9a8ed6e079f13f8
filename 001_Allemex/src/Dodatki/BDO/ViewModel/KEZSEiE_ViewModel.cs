/*
 * Describes one KEZSEiE record: its identifiers, waste code and descriptions, a set of activity
 * flags, a year, a deletion flag and two lists of equipment-group entries. It carries data only:
 * each property reads and writes its own backing field with no checks, and no member is computed
 * from another. Related values, such as wasteCodeId and wasteCode or a flag and its description,
 * therefore match only when the code that fills the object sets them so. Renaming a property
 * changes the name that any name-based serializer or binding sees.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// A new instance has null in every string and list, 0 in wasteCodeId and year, and false in
    /// every flag.
    /// </summary>
    public class KEZSEiE_ViewModel
    {
        /// <summary>
        /// DebuggerBrowsable hides each backing field from debugger variable windows, so only the
        /// matching property appears there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _kezsId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _eupId;

        /// <summary>
        /// Held separately from the string _wasteCode, so changing one never updates the other.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _wasteCodeId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _cardNumber;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createdByUser;

        /// <summary>
        /// The four activity flags are independent booleans, so any combination can be stored,
        /// including all true or all false.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isWasteGenerating;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isWasteCollecting;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isSalvage;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isNeutralization;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _year;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _wasteCode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _wasteCodeDescription;

        /// <summary>
        /// The value is only stored; nothing here blocks or performs a deletion based on it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _canBeDeleted;

        /// <summary>
        /// Setting this to false does not clear _wasteCodeExtendedDescription, so the description
        /// keeps whatever value it last had.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _wasteCodeExtended;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _wasteCodeExtendedDescription;

        /// <summary>
        /// This follows the same pairing as the extended code: the description is stored apart from
        /// the flag and is not cleared with it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _hazardousWasteReclassification;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _hazardousWasteReclassificationDescription;

        /// <summary>
        /// Two lists of the same element type whose names differ by one letter. Each has its own
        /// field, so filling one leaves the other null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<KEZSEiE_GrupaSprzetu_ViewModel> _kezsEquipmentGroupCards;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<KEZSEiE_GrupaSprzetu_ViewModel> _kezsEquipmentGroupCard;

        /// <summary>
        /// The value is stored as given, with no format or null check, so an empty or null
        /// identifier is accepted.
        /// </summary>
        public string kezsId
        {
            [CompilerGenerated]
            get
            {
                return _kezsId;
            }
            [CompilerGenerated]
            set
            {
                _kezsId = value;
            }
        }

        public string eupId
        {
            [CompilerGenerated]
            get
            {
                return _eupId;
            }
            [CompilerGenerated]
            set
            {
                _eupId = value;
            }
        }

        public int wasteCodeId
        {
            [CompilerGenerated]
            get
            {
                return _wasteCodeId;
            }
            [CompilerGenerated]
            set
            {
                _wasteCodeId = value;
            }
        }

        /// <summary>
        /// Kept as a string, so leading zeros or letters survive exactly as set.
        /// </summary>
        public string cardNumber
        {
            [CompilerGenerated]
            get
            {
                return _cardNumber;
            }
            [CompilerGenerated]
            set
            {
                _cardNumber = value;
            }
        }

        public string createdByUser
        {
            [CompilerGenerated]
            get
            {
                return _createdByUser;
            }
            [CompilerGenerated]
            set
            {
                _createdByUser = value;
            }
        }

        public bool isWasteGenerating
        {
            [CompilerGenerated]
            get
            {
                return _isWasteGenerating;
            }
            [CompilerGenerated]
            set
            {
                _isWasteGenerating = value;
            }
        }

        public bool isWasteCollecting
        {
            [CompilerGenerated]
            get
            {
                return _isWasteCollecting;
            }
            [CompilerGenerated]
            set
            {
                _isWasteCollecting = value;
            }
        }

        public bool isSalvage
        {
            [CompilerGenerated]
            get
            {
                return _isSalvage;
            }
            [CompilerGenerated]
            set
            {
                _isSalvage = value;
            }
        }

        public bool isNeutralization
        {
            [CompilerGenerated]
            get
            {
                return _isNeutralization;
            }
            [CompilerGenerated]
            set
            {
                _isNeutralization = value;
            }
        }

        /// <summary>
        /// A plain integer with no range check. It reads 0 both when set to 0 and when never set,
        /// so the two cases cannot be told apart.
        /// </summary>
        public int year
        {
            [CompilerGenerated]
            get
            {
                return _year;
            }
            [CompilerGenerated]
            set
            {
                _year = value;
            }
        }

        public string wasteCode
        {
            [CompilerGenerated]
            get
            {
                return _wasteCode;
            }
            [CompilerGenerated]
            set
            {
                _wasteCode = value;
            }
        }

        public string wasteCodeDescription
        {
            [CompilerGenerated]
            get
            {
                return _wasteCodeDescription;
            }
            [CompilerGenerated]
            set
            {
                _wasteCodeDescription = value;
            }
        }

        /// <summary>
        /// The getter only reports the stored flag. The flag does not depend on any other member,
        /// such as createdByUser or year.
        /// </summary>
        public bool canBeDeleted
        {
            [CompilerGenerated]
            get
            {
                return _canBeDeleted;
            }
            [CompilerGenerated]
            set
            {
                _canBeDeleted = value;
            }
        }

        public bool wasteCodeExtended
        {
            [CompilerGenerated]
            get
            {
                return _wasteCodeExtended;
            }
            [CompilerGenerated]
            set
            {
                _wasteCodeExtended = value;
            }
        }

        public string wasteCodeExtendedDescription
        {
            [CompilerGenerated]
            get
            {
                return _wasteCodeExtendedDescription;
            }
            [CompilerGenerated]
            set
            {
                _wasteCodeExtendedDescription = value;
            }
        }

        public bool hazardousWasteReclassification
        {
            [CompilerGenerated]
            get
            {
                return _hazardousWasteReclassification;
            }
            [CompilerGenerated]
            set
            {
                _hazardousWasteReclassification = value;
            }
        }

        public string hazardousWasteReclassificationDescription
        {
            [CompilerGenerated]
            get
            {
                return _hazardousWasteReclassificationDescription;
            }
            [CompilerGenerated]
            set
            {
                _hazardousWasteReclassificationDescription = value;
            }
        }

        /// <summary>
        /// The setter stores the caller's list reference itself, so adding to that list elsewhere
        /// changes what this property returns.
        /// </summary>
        public List<KEZSEiE_GrupaSprzetu_ViewModel> kezsEquipmentGroupCards
        {
            [CompilerGenerated]
            get
            {
                return _kezsEquipmentGroupCards;
            }
            [CompilerGenerated]
            set
            {
                _kezsEquipmentGroupCards = value;
            }
        }

        /// <summary>
        /// This list is separate from kezsEquipmentGroupCards. Reading it does not fall back to the
        /// other list when it is null, and setting it does not copy into the other.
        /// </summary>
        public List<KEZSEiE_GrupaSprzetu_ViewModel> kezsEquipmentGroupCard
        {
            [CompilerGenerated]
            get
            {
                return _kezsEquipmentGroupCard;
            }
            [CompilerGenerated]
            set
            {
                _kezsEquipmentGroupCard = value;
            }
        }
    }
}
