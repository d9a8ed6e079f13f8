/*
 * Describes one waste code by its id, code text, description, tree level and parent id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KodOdpadu_ViewModel
    {
        public int wasteCodeId { get; set; }
        /// <summary>
        /// Takes the local clock time when the object is built, unless a value is assigned later.
        /// </summary>
        public DateTime dateCreated { get; set; } = DateTime.Now;
        public string code { get; set; }
        public string description { get; set; }
        /// <summary>
        /// Both flags start true, so an instance left unset reads as dangerous and deleted.
        /// </summary>
        public bool isDangerous { get; set; } = true;
        public bool deleted { get; set; } = true;
        public int level { get; set; }
        public int parentId { get; set; }
    }
}
