/*
 * One office entry in the paged list; id, name, nip, address, department and province are all
 * strings.
 */
namespace Allemex.Dodatki.BDO.ViewModel.Slowniki
{
    public class SprSlownik_Urzad_ViewModel
    {
        public string id { get; set; }
        public string officeName { get; set; }
        public string nip { get; set; }
        public string address { get; set; }
        public string department { get; set; }
        public string province { get; set; }
    }
}
