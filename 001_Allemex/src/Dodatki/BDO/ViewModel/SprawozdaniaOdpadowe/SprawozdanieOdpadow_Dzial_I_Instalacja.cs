/*
 * Holds one installation entry from a waste report's first section: the assigned and installation
 * identifiers, two coordinate pairs (x/y and lat/lon) and a name, while a second class carries the
 * installation identifier alone.
 */
using Newtonsoft.Json;
using System.Reflection.Emit;
using System.Security.Policy;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadow_Dzial_I_Instalacja
    {
        public string woSection1T1AssignedEupId { get; set; }
        public string woSection1T1InstallationId { get; set; }
        public double x { get; set; }
        public double y { get; set; }
        public double lat { get; set; }
        public double lon { get; set; }
        public string installationName { get; set; }
    }
    public class SprawozdanieOdpadow_Dzial_I_Instalacja_Id
    {
        public string woSection1T1InstallationId { get; set; }
    }
}
