/*
 * Plain container of four strings for a card's identifier, type, info text and checksum, with no
 * attributes or checks.
 */
using DevExpress.Xpo;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KodKarty_ViewModel
    {
        public string CardId { get; set; }
        public string CardType { get; set; }
        public string Info { get; set; }
        public string Checksum { get; set; }
    }
}
