/*
 * One history entry, holding status, action and author text and a creation time. Four members are
 * typed as object, so they hold any value or null and must be cast before use.
 */
using System;
using System.Xml.Serialization;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe {
    public class SprawozdanieOdpadowe_ElementHistorii_ViewModel {

        public string status { get; set; }
        public string statusName { get; set; }
        public DateTime createdAt { get; set; }
        public string actionName { get; set; }
        public string createdByName { get; set; }
        public string createdBy { get; set; }
        public object error { get; set; }
        public object dataToHashSnapshot { get; set; }
        public object xml { get; set; }
        public object hash { get; set; }
    }
}
