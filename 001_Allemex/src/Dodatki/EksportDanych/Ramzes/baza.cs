/*
 * Holds contractor, document header and posting lists as public fields that XmlSerializer writes
 * as repeated elements under a root named baza.
 */
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Allemex.Dodatki.EksportDanych.Ramzes
{
    public class baza
    {
        [XmlElement("knt_Kontrahenci")]
        public List<knt_Kontrahenci> knt_Kontrahenci;
        [XmlElement("dok_Nagdok")]
        public List<dok_Nagdok> dok_Nagdok;
        [XmlElement("dod_Dekrety")]
        public List<dod_Dekrety> dod_Dekrety;

    }

}
