/*
 * Declares PPS_2 as an xPPS subtype with an empty constructor, adding nothing.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;


namespace Allemex.Dokumenty.ZSEiE
{
    public class PPS_2 : xPPS
    {
        public PPS_2()
        {

        }
    }
}
