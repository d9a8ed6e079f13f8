using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Raporty
{
    // Stands in for the lost half of RaportMagazynowyStd_Okno: the program's data it hands to the
    // printouts (DaneProgramu) and the program's settings it reads (sys).
    public partial class RaportMagazynowyStd_Okno
    {
        private SystemMagazynu sys = new SystemMagazynu();
        private DaneProgramuMagazynu daneProgramu;
        private DaneProgramuMagazynu DaneProgramu => daneProgramu ?? (daneProgramu = new DaneProgramuMagazynu(this));
    }

    /// <summary>The logged-in user's warehouse settings (Uzytkownik.Zalogowany).</summary>
    public class SpisMagazynu
    {
        /// <summary>The user works only on his own warehouse.</summary>
        public bool Exclusive => Allemex.Dodatki.Uzytkownik.Zalogowany?.TylkoWlasnyMagazyn ?? false;

        /// <summary>The user's default warehouse (0 when none is set).</summary>
        public int IDM_Aktywnego => int.TryParse(Allemex.Dodatki.Uzytkownik.Zalogowany?.IdMagazynDomyslny, out int Id) ? Id : 0;
    }

    /// <summary>The program's settings and dictionaries the warehouse report reads.</summary>
    public class SystemMagazynu
    {
        public SpisMagazynu spis { get; } = new SpisMagazynu();

        /// <summary>The connection string the program connected with.</summary>
        public string POLACZENIE => Allemex.Dodatki.BazaDanychPolaczenie.CiagPolaczenia;

        /// <summary>The equipment kind of this kind number (null when the dictionary has none).</summary>
        public RodzajeSprzetu pobierzRodzajSprzetu(string NumerRodzaju)
        {
            return Session.DefaultSession.FindObject<RodzajeSprzetu>(new BinaryOperator(nameof(RodzajeSprzetu.NumerRodzaju), NumerRodzaju));
        }
    }

    /// <summary>A warehouse of the program as the pickers list it.</summary>
    public class MagazynProgramu
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
        /// <summary>The logged-in user's default warehouse.</summary>
        public bool DomyslnyMagazyn { get; set; }
        /// <summary>Not marked as unused.</summary>
        public bool CzyWidoczny { get; set; }
    }

    /// <summary>The program's data a window and its printouts share: its folder and warehouses.</summary>
    public class DaneProgramuMagazynu
    {
        private readonly Form Okno;

        public DaneProgramuMagazynu(Form Okno)
        {
            this.Okno = Okno;
        }

        public string glownyFolder => Application.StartupPath;

        /// <summary>The warehouses of the program (Kontrahenci.Magazyn).</summary>
        public List<MagazynProgramu> mag
        {
            get
            {
                int Domyslny = new SpisMagazynu().IDM_Aktywnego;
                return new XPCollection<Allemex.Kontrahenci.Magazyn>(Session.DefaultSession)
                    .Select(m => new MagazynProgramu { Id = m.Id, Nazwa = m.NazwaMagazynu, DomyslnyMagazyn = m.Id == Domyslny, CzyWidoczny = !m.OznaczonyJakoNieUzywany })
                    .ToList();
            }
        }

        /// <summary>Saves what the window remembers: the layouts of its lists.</summary>
        public void ZapiszPamieć()
        {
            WCentrum.Ustawienia.ZapiszFormatkeDoPliku(Okno);
        }
    }
}
