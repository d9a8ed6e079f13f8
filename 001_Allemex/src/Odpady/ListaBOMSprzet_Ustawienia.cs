using System.Windows.Forms;
using DevExpress.Data.Filtering;

namespace Allemex.Odpady
{
    /// <summary>
    /// What the equipment balance list keeps between sessions: its filter, in section
    /// ListaBOMSprzet of the program's settings file (key Filtr, the filter's text).
    /// </summary>
    public class ListaBOMSprzet_Ustawienia
    {
        /// <summary>The program's name, the caption of the list's messages.</summary>
        public string NazwaProgramu => Application.ProductName;

        /// <summary>The list's filter (null for none).</summary>
        public CriteriaOperator Widok_ListaBOMSprzetFiltr { get; set; }

        /// <summary>Reads the kept filter.</summary>
        public void PobierzUstawienia()
        {
            string filtr = Program.plikIni.ReadValue("ListaBOMSprzet", "Filtr");
            Widok_ListaBOMSprzetFiltr = string.IsNullOrEmpty(filtr) ? null : CriteriaOperator.Parse(filtr);
        }

        /// <summary>Keeps the current filter.</summary>
        public void ZapiszUstawienia()
        {
            Program.plikIni.WriteValue("ListaBOMSprzet", "Filtr", ReferenceEquals(Widok_ListaBOMSprzetFiltr, null) ? "" : Widok_ListaBOMSprzetFiltr.ToString());
        }
    }
}
