using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// The numbering series a document window offers, for the kind of transaction it is issued in
    /// and the kind of document.
    /// </summary>
    public class xDane_v10
    {
        public enum enumTypTransakcji { Skup_Zezlomowania }

        public enum enumTypNumeracjiDokumentow { PojedynczaKolumnaNaDokumenty }

        public enum enumTypDokumentu { PrzyjecieDepozytowe }

        public enumTypTransakcji TypTransakcji { get; set; }

        /// <summary>
        /// The series of the document kind by their short names (the series symbol the document
        /// keeps in its Seria): for deposit intakes the series of PrzyjecieDepozytowe_SeriaNumeracji
        /// the user may choose (system series left out).
        /// </summary>
        public IList<xListaSeriiNazwSkrocony_v10> Lista_Serii(enumTypNumeracjiDokumentow TypNumeracji, enumTypDokumentu TypDokumentu)
        {
            return PrzyjecieDepozytowe_SeriaNumeracji.GenerujListe(new UnitOfWork())
                .Select(s => new xListaSeriiNazwSkrocony_v10 { NazwaSkrocona = s.Seria })
                .ToList();
        }
    }

    /// <summary>One series of a list of series, by its short name.</summary>
    public class xListaSeriiNazwSkrocony_v10
    {
        public string NazwaSkrocona { get; set; }
    }
}
