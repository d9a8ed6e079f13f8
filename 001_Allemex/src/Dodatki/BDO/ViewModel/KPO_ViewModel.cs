/*
 * Holds one waste transfer card as flat properties that Newtonsoft.Json serializes under their own
 * names, with Polish display captions on some of them. A card built from a stored xKPO copies that
 * card's register id, number, waste code and mass, and keeps the card so AktualizujStanMagazynowy
 * can write issued quantities back to its waste lines. The Polish-named aliases read and write the
 * English-named properties and are kept out of JSON, so JSON carries only the English names.
 * PobierzStatus maps the numeric cardStatusId onto StatusKPO.
 */
using Newtonsoft.Json;
using System;
using System.Linq;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KPO_ViewModel
    {        
        /// <summary>
        /// Leaves xKarta unset, so on such an instance AktualizujStanMagazynowy books nothing and
        /// returns null.
        /// </summary>
        public KPO_ViewModel() { }

        /// <summary>The card of the program's base (its register id and number).</summary>
        public KPO_ViewModel(Allemex.Odpady.xKPO xKarta)
        {
            // The card passed in must not be null, because its fields are read at once on the
            // lines below.
            this.xKarta = xKarta;
            kpoId = xKarta.BDO_UUID;
            cardNumber = xKarta.Numer;
            wasteCode = xKarta.KodOdpadu;
            wasteMass = xKarta.MasaOdpadow;
        }

        /// <summary>
        /// Set only by the constructor that takes a card, and is the only link to the stored waste
        /// lines that AktualizujStanMagazynowy changes.
        /// </summary>
        Allemex.Odpady.xKPO xKarta;

        /// <summary>
        /// Books the card's waste of code Kod at place Miejsce: with the warehouse effect on, its
        /// lines of the code get the quantity issued (Rozchod less Przychod); without it nothing
        /// is booked. A card without its place answers an error.
        /// </summary>
        public Allemex.Dodatki.ViewModel.Blad_ViewModel AktualizujStanMagazynowy(DevExpress.Xpo.Session Sesja, Oddzial_ViewModel Miejsce, Allemex.Odpady.xKodOdpadu Kod, DateTime Data, decimal Przychod, decimal Rozchod, bool Korekta, bool Zatwierdzona, bool SkutekMagazynowy)
        {
            // The place is checked first, so a missing place gives the error even when
            // SkutekMagazynowy is false or no card is held.
            if (Miejsce == null)
                return new Allemex.Dodatki.ViewModel.Blad_ViewModel(false, "Nie określono miejsca prowadzenia działalności dla dokumentu magazynowego.");
            // Null means no error as well as nothing done, so callers cannot tell a skipped
            // booking from a completed one.
            if (!SkutekMagazynowy || xKarta == null)
                return null;
            // Only lines whose KodOdpadu equals Kod.Kod change, and each of them gets the same
            // value; with no matching lines nothing is written.
            foreach (var Pozycja in xKarta.Odpady.Where(p => p.KodOdpadu == Kod.Kod))
                Pozycja.IloscMagazynowa_Rozchod = Rozchod - Przychod;
            return null;
        }

        /// <summary>
        /// These DisplayName captions label the columns or fields that show the card; properties
        /// without the attribute carry no caption.
        /// </summary>
        [System.ComponentModel.DisplayName("Data zatwierdzenia")]
        public DateTime cardApprovalTime { get; set; }
        [System.ComponentModel.DisplayName("Zaplanowana data transportu")]
        public DateTime plannedTransportTime { get; set; }
        [System.ComponentModel.DisplayName("Rzeczywista data transportu")]
        public DateTime realTransportTime { get; set; }
        [System.ComponentModel.DisplayName("Kod odpadu")]
        public string wasteCode { get; set; }
        public int wasteCodeId { get; set; }
        public string wasteCodeDescription { get; set; }
        [System.ComponentModel.DisplayName("Nr rejestracjny")]
        public string vehicleRegNumber { get; set; }
        [System.ComponentModel.DisplayName("Status")]
        public string cardStatus { get; set; }
        /// <summary>
        /// Numeric status that PobierzStatus matches against the StatusKPO values; cardStatus holds
        /// the status as text separately.
        /// </summary>
        public int cardStatusId { get; set; }

        public string cardNumber { get; set; }
        public int calendarYear { get; set; }
        public int year { get; set; }
        [System.ComponentModel.DisplayName("Masa odpadów")]
        public decimal wasteMass { get; set; }
        [System.ComponentModel.DisplayName("Numer certyfikatu")]
        public string certificateNumber { get; set; }
        public string cardStatusCodeName { get; set; }
        [System.ComponentModel.DisplayName("Przekazujący")]
        public string senderName { get; set; }
        [System.ComponentModel.DisplayName("Odbiorca")]
        public string receiverName { get; set; }
        
        public string kpoId { get; set; }
        [System.ComponentModel.DisplayName("Ostatnia modyfikacja")]
        public DateTime kpoLastModifiedAt { get; set; }

        public string senderFirstNameAndLastName { get; set; }        
        public string senderNIP { get; set; }
        public string senderAddress { get; set; }
        public string senderRegistrationNumber { get; set; }
        public string receiverFirstAndLastName { get; set; }
        [System.ComponentModel.DisplayName("Wersja dokumentu")]
        public int revisionNumber { get; set; }
        [System.ComponentModel.DisplayName("Data odrzucenia")]
        public DateTime cardRejectionTime { get; set; }
        public DateTime transportConfirmationTime { get; set; }
        public string rejectedByUserFirstNameAndLastName { get; set; }
        public string rejectedByUser { get; set; }
        [System.ComponentModel.DisplayName("Data otrzymania potwierdzenia")]
        public DateTime receiveConfirmationTime { get; set; }
        public bool wasteCodeExtended { get; set; }
        public bool hazardousWasteReclassification { get; set; }
        public string wasteCodeExtendedDescription { get; set; }
        public string hazardousWasteReclassificationDescription { get; set; }
        public string senderCompanyId { get; set; }
        public string senderEupId { get; set; }
        public string senderEupName { get; set; }
        public string senderEupAddress { get; set; }
        public string carrierCompanyId { get; set; }
        [System.ComponentModel.DisplayName("Transportujący (nazwa)")]
        public string carrierName { get; set; }
        public string carrierAddress { get; set; }
        [System.ComponentModel.DisplayName("Transportujący (NIP)")]
        public string carrierNIP { get; set; }
        public string carrierRegistrationNumber { get; set; }
        public string receiverCompanyId { get; set; }
        public string receiverEupName { get; set; }
        public string receiverEupId { get; set; }
        public string receiverAddress { get; set; }
        public string receiverEupAddress { get; set; }
        public string receiverNIP { get; set; }
        public string receiverRegistrationNumber { get; set; }
        public string additionalInfo { get; set; }
        public DateTime generatingConfirmationTime { get; set; }
        public string generatingConfirmationUser { get; set; }
        public int? wasteProcessId { get; set; }
        [System.ComponentModel.DisplayName("Uwagi")]
        public string remarks { get; set; }
        public bool isRevised { get; set; }
        public DateTime revisedAt { get; set; }
        public string revisedBy { get; set; }
        public decimal revisedWasteMass { get; set; }
        public DateTime realTransportDate { get; set; }
        public DateTime receiveConfirmationDate { get; set; }
        public DateTime approvalDate { get; set; }
        /// <summary>
        /// An ordinary serialized property, so when the view model is written to JSON this string
        /// is nested inside that output as a string.
        /// </summary>
        public string JSON { get; set; }
        public string approvalUser { get; set; }
        public decimal correctedWasteMass { get; set; }
        public string receiveConfirmationUser { get; set; }
        public bool isWasteGenerating { get; set; }
        public string wasteGeneratedTerytPk { get; set; }
        public string wasteGeneratingAdditionalInfo { get; set; }
        public bool isUsed { get; set; }

        /// <summary>The card's bar code, as the card window sets it.</summary>
        public string KodKreskowy { get; set; }

        /// <summary>The card's number (cardNumber).</summary>
        [JsonIgnore]
        public string Numer { get => cardNumber; set => cardNumber = value; }

        /// <summary>The card's year (year).</summary>
        [JsonIgnore]
        public int Rok { get => year; set => year = value; }

        /// <summary>The waste code (wasteCode).</summary>
        [JsonIgnore]
        public string KodOdpadu { get => wasteCode; set => wasteCode = value; }

        /// <summary>The mass of the waste in whole units (wasteMass).</summary>
        [JsonIgnore]
        public long Masa { get => (long)wasteMass; set => wasteMass = value; }

        /// <summary>In which part the user acts on the card (a Kontekst_ViewModel).</summary>
        public object Kontekst { get; set; }

        /// <summary>
        /// Starts as an empty object, so it is not null unless a caller sets it to null; the same
        /// holds for Transport, Przekazujacy and Transportujacy.
        /// </summary>
        public KPO_Status_ViewModel Status { get; set; } = new KPO_Status_ViewModel();

        public KPO_Transport_ViewModel Transport { get; set; } = new KPO_Transport_ViewModel();

        /// <summary>The sender: its place of business, its seat and its remarks.</summary>
        public KPO_Strona_ViewModel Przekazujacy { get; set; } = new KPO_Strona_ViewModel();

        /// <summary>The carrier: its seat.</summary>
        public KPO_Strona_ViewModel Transportujacy { get; set; } = new KPO_Strona_ViewModel();

        /// <summary>
        /// Returns null when cardStatusId matches no StatusKPO value, for example an unset id of 0
        /// if no member has the value 0.
        /// </summary>
        public StatusKPO? PobierzStatus()
        {
            // Compares each member's underlying int with cardStatusId. If several members share
            // that value, the first in Enum.GetValues order is taken, and that order is ascending
            // by value.
            var lista = System.Enum.GetValues(typeof(StatusKPO)).Cast<StatusKPO>().Where(p => (int)p == this.cardStatusId).ToList();
            if (lista.Count == 0)
            {
                return null;
            }
            else
            {
                // lista is already a list, and index 0 is safe because the empty case returned
                // above.
                return lista.ToList()[0];
            }
        }
    }
}
