/*
 * One shredder entry of a report: the shredding attempt date, the installation, and the assigned
 * place of business, whose address is carried twice, as eupAddress and as eupHtmlAddress.
 */
using System;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_VIII_Strzepiarki_Element
    {
        /// <summary>
        /// Starts true, so an entry built without setting this flag counts as completed.
        /// </summary>
        public bool isCompleted { get; set; } = true;
        public string woSection8T2ShredderId { get; set; }
        public string woReportId { get; set; }
        public DateTime shreddingAttemptDate { get; set; }
        public string woSection1T1InstallationId { get; set; }
        public string installationName { get; set; }
        public string woSection1T1AssignedEupId { get; set; }
        public string eupName { get; set; }
        public string eupIdentificationNumber { get; set; }
        public string eupAddress { get; set; }
        public string eupHtmlAddress { get; set; }
        public DateTime createdAt { get; set; }
    }
}
