// Stand-in for ElzabSoftOmega.BrdUtworz.BrdUtworz: the export of the printer's records for a period; with no printer connected it fails.
using System;

namespace ElzabSoftOmega.BrdUtworz
{
    public static class BrdUtworz
    {
        public static void Utworz(DateTime od, DateTime @do)
        {
            throw new BrakUrzadzeniaException();
        }
    }
}
