using System;
using System.IO;
using System.Xml.Linq;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>Keeps the printout records the exports are made from.</summary>
    public static class DocumentManager
    {
        /// <summary>
        /// Writes the printout record (id, name, layout) as Wydruki\&lt;Id&gt;.xml in the program's
        /// folder; a missing record cannot be saved.
        /// </summary>
        public static string SaveDocumentToXml(Session Sesja, Modele.Syfon.Wydruki Wydruk)
        {
            if (Wydruk == null) throw new ArgumentNullException(nameof(Wydruk));
            string folder = Path.Combine(Program.SciezkaStartowa, "Wydruki");
            Directory.CreateDirectory(folder);
            string plik = Path.Combine(folder, Wydruk.Id + ".xml");
            new XElement("Wydruk", new XAttribute("Id", Wydruk.Id), new XAttribute("Nazwa", Wydruk.Nazwa ?? ""), new XAttribute("LinkPDF", Wydruk.LinkPDF ?? "")).Save(plik);
            return plik;
        }
    }
}
