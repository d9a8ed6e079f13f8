/*
 * Carries one file tied to a report by reportId, with its name, content type, extension and
 * content all held as strings.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class Pelnomocnictwo_ViewModel
    {
        public string reportId { get; set; }
        /// <summary>
        /// Starts as true unless a caller sets it.
        /// </summary>
        public bool sectionIs { get; set; } = true;
        public string id { get; set; }
        public string fileName { get; set; }
        public string contentType { get; set; }
        public string fileExtension { get; set; }
        public string fileContent { get; set; }
    }
}
