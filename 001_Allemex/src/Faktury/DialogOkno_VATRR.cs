/*
 * A panel of five editors (number, issue date, sale date, payment term, buyer) that copies values
 * between those editors and a VATRR object. Wczytaj fills the editors from the document and Zapisz
 * writes them back, so the caller decides when each direction runs. The constructor sets all three
 * dates to today, so a panel that is never loaded offers today's dates.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Faktury
{
    /// <summary>The panel issuing a new VAT RR document: its number, dates and buyer.</summary>
    public class DialogOkno_VATRR_WystawNowy : XtraUserControl, IPanelDialogu<VATRR>
    {
        protected readonly TextEdit Numer = new TextEdit { Name = "Numer" };
        protected readonly DateEdit DataWystawienia = new DateEdit { Name = "DataWystawienia" };
        protected readonly DateEdit DataSprzedazy = new DateEdit { Name = "DataSprzedazy" };
        protected readonly DateEdit TerminPlatnosci = new DateEdit { Name = "TerminPlatnosci" };
        protected readonly TextEdit Nabywca = new TextEdit { Name = "Nabywca" };

        public DialogOkno_VATRR_WystawNowy()
        {
            // The chained assignment gives all three dates the same starting value; Wczytaj
            // replaces them when a document is loaded.
            DataWystawienia.DateTime = DataSprzedazy.DateTime = TerminPlatnosci.DateTime = DateTime.Today;
            // Each row sits 30 px below the previous one, starting at 8, so the five rows are at
            // 8, 38, 68, 98 and 128.
            int gora = 8;
            foreach (var (Etykieta, Pole) in new (string, Control)[] { ("Numer", Numer), ("Data wystawienia", DataWystawienia), ("Data sprzedaży", DataSprzedazy), ("Termin płatności", TerminPlatnosci), ("Nabywca", Nabywca) })
            {
                // The label is placed 3 px lower than its 22 px editor so that the text lines up
                // with the editor's content.
                Controls.Add(new LabelControl { Text = Etykieta, Left = 8, Top = gora + 3, Width = 120 });
                // Editors start at x 136, which is 8 px right of the 120 px labels that begin at x
                // 8.
                Pole.SetBounds(136, gora, 280, 22);
                Controls.Add(Pole);
                gora += 30;
            }
        }

        public void Wczytaj(VATRR Obiekt)
        {
            Numer.Text = Obiekt.Numer;
            DataWystawienia.DateTime = Obiekt.DataWystawienia;
            DataSprzedazy.DateTime = Obiekt.DataSprzedazy;
            TerminPlatnosci.DateTime = Obiekt.TerminPlatnosci;
            Nabywca.Text = Obiekt.Nabywca;
        }

        /// <summary>
        /// Every field is overwritten from its editor, including with an empty text.
        /// </summary>
        public void Zapisz(VATRR Obiekt)
        {
            Obiekt.Numer = Numer.Text;
            Obiekt.DataWystawienia = DataWystawienia.DateTime;
            Obiekt.DataSprzedazy = DataSprzedazy.DateTime;
            Obiekt.TerminPlatnosci = TerminPlatnosci.DateTime;
            Obiekt.Nabywca = Nabywca.Text;
        }
    }

    /// <summary>The panel changing the settings of a VAT RR document: the same fields, filled from the document.</summary>
    public class DialogOkno_VATRR_ModyfikujUstawienia : DialogOkno_VATRR_WystawNowy
    {
    }
}
