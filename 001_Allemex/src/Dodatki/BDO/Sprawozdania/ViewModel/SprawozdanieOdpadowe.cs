using System;
using System.Collections.Generic;
using Allemex.Dodatki.BDO.ViewModel;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

namespace Allemex.Dodatki.BDO.Sprawozdania.ViewModel
{
    /// <summary>
    /// Root of the report-list response; its property name must match the JSON key "reports",
    /// because Newtonsoft serializes the name exactly as written.
    /// </summary>
    public class SprawozdanieOdpadowe_Odpowiedz_ViewModel
    {
        public SprawozdanieOdpadowe_ListaNaglowkow_ViewModel reports { get; set; }
    }

    /// <summary>
    /// One page of report headers. It repeats the paging fields of BDO_Lista_BaseViewModel instead
    /// of inheriting them, so a change to paging must be made in both places.
    /// </summary>
    public class SprawozdanieOdpadowe_ListaNaglowkow_ViewModel
    {
        /// <summary> Page size (max 3000) </summary>
        public int pageSize { get; set; }
        /// <summary> Page number (starts at 0) </summary>
        public int pageNumber { get; set; }
        /// <summary> Total pages number </summary>
        public int totalPagesNumber { get; set; }
        /// <summary> Total result number </summary>
        public int totalResultNumber { get; set; }
        /// <summary> Value true means there are items on the previous page </summary>
        public bool hasPreviousPage { get; set; }
        /// <summary> Value true means there are items on the next page </summary>
        public bool hasNextPage { get; set; }
        /// <summary> List of responses </summary>
        public List<SprawozdanieOdpadowe_Naglowek_ViewModel> items { get; set; }
    }

    /// <summary>
    /// Header of one annual waste report. Property names keep the wire casing so serialized JSON
    /// uses the same keys.
    /// </summary>
    public class SprawozdanieOdpadowe_Naglowek_ViewModel
    {
        /// <summary> Report unique identifier </summary>
        public string reportId { get; set; }
        ///<summary> Report business identifier </summary>
        public string businessId { get; set; }
        /// <summary> Report year </summary>
        public int year { get; set; }
        /// <summary> Report recipient (Polish marshal office) </summary>
        public string publicAdministrationUnitName { get; set; }
        /// <summary> When was report submitted  </summary>
        public DateTime submittedAt { get; set; }
        /// <summary> Report status. Draft;ToApprove;Active;Rejected </summary>
        public string reportStatusName { get; set; }
        /// <summary>
        /// Raw status value, kept next to the display name in reportStatusName.
        /// </summary>
        public string reportStatus { get; set; }
        /// <summary> Report type. Full;Correcting </summary>
        public string reportTypeName { get; set; }
        /// <summary> Status. New, Submitted, Approved, Rejected </summary>
        public string status { get; set; }
        /// <summary>
        /// Left null when the response omits auditInfo.
        /// </summary>
        public SprawozdanieOdpadowe_Naglowek_AuditInfo auditInfo { get; set; }
    }

    public class SprawozdanieOdpadowe_Naglowek_AuditInfo
    {
        /// <summary>
        /// Deserialized through Newtonsoft's DateTime handling, so the timezone kind depends on the
        /// offset in the text.
        /// </summary>
        public DateTime createdAt { get; set; }
        public string createdBy { get; set; }
    }
}
