using DevExpress.Xpo;
using Allemex.Dodatki.BDO.EntityModel;
using Allemex.Dodatki.BDO.Common.AttributesCustom;
using System.ComponentModel.DataAnnotations;
using Allemex.Dodatki.BDO.Common.AttributesCustom.TrackingDataModification;
using Newtonsoft.Json;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// Card code as returned by the registry; all four fields are plain strings with no validation
    /// here.
    /// </summary>
    public class KodKarty_ViewModel
    {
        public string CardId { get; set; }
        public string CardType { get; set; }
        public string Info { get; set; }
        public string Checksum { get; set; }
    }
}
