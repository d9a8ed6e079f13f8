using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    /// <summary>
    /// The option of how the program's windows dock; windows bind their Dock to its value, so a
    /// change re-docks them. The value is the option's stored number read as a DockStyle.
    /// </summary>
    public class OpcjaAplikacji : INotifyPropertyChanged
    {
        DockStyle intValue;

        public event PropertyChangedEventHandler PropertyChanged;

        public event System.EventHandler IntValueChanged;

        public DockStyle IntValue
        {
            get { return intValue; }
            set
            {
                if (intValue == value) return;
                intValue = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IntValue)));
                IntValueChanged?.Invoke(this, System.EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// What the windows ask about contractors and the company's branches, in the program's session.
    /// </summary>
    public class SerwisKontrahentow
    {
        /// <summary>
        /// The active branch marked as default, else the first active one (lowest key); null when
        /// there is none.
        /// </summary>
        public DefinicjaOddzialu PobierzOddzial_Domyslny()
        {
            var aktywne = new DevExpress.Xpo.XPCollection<DefinicjaOddzialu>(Sesja.Instancja, CriteriaOperator.Parse("NieAktywny = False")).OrderBy(o => o.Id).ToList();
            return aktywne.FirstOrDefault(o => o.Domyslny) ?? aktywne.FirstOrDefault();
        }
    }
}
