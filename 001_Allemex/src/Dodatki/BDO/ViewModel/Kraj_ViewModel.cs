/*
 * Carries one country's fields as plain auto-properties.
 */
using System;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class Kraj_ViewModel
    {
        public int countryId { get; set; }
        public DateTime dateCreated { get; set; }
        public string name { get; set; }
        public string codeName { get; set; }
        /// <summary>
        /// The deleted field is a string here, not a bool.
        /// </summary>
        public string deleted { get; set; }
    }
}
