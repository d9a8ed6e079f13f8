/*
 * Holds one record of plain string fields: a pk key, plain and HTML text forms, and the names of
 * its administrative units.
 */
using System;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class Gmina_ViewModel
    {
        /// <summary>
        /// Returns the inherited object text, which is the full type name, not any field value.
        /// </summary>
        public override string ToString()
        {
            return base.ToString();
        }

        public String pk { get; set; }
        public String fulltext { get; set; }
        public String fulltext_html { get; set; }
        public String rodzaj_gminy { get; set; }
        public String gmina { get; set; }
        public String powiat { get; set; }
        public String wojewodztwo { get; set; }
    }
}
