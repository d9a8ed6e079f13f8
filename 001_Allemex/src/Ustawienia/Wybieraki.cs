using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using Allemex.Dodatki.Slowniki;
using Allemex.Odpady.Uniwersalne;

namespace Allemex.Ustawienia.Wybieraki
{
    /// <summary>
    /// Picks a tax office from the tax office dictionary, listed as "code - name"; Nazwa and Kod
    /// are the picked office's, or null when nothing was picked.
    /// </summary>
    public class UrzadySkarbowe : OknoWyboru
    {
        private readonly List<UrzadSkarbowy> urzedy;

        public UrzadySkarbowe() : this(new XPCollection<UrzadSkarbowy>(DB.NoweOkno()).OrderBy(u => u.Kod).ToList()) { }

        private UrzadySkarbowe(List<UrzadSkarbowy> Urzedy) : base("Urzędy skarbowe", Urzedy.Select(u => u.Kod + " - " + u.Nazwa).ToList(), true)
        {
            urzedy = Urzedy;
        }

        private UrzadSkarbowy Wybrany => Wybrana == null ? null : urzedy[Pozycje.SelectedIndex];

        public string Nazwa => Wybrany?.Nazwa;
        public string Kod => Wybrany?.Kod;
    }

    /// <summary>
    /// Picks a customs office from the customs office dictionary, listed as "code - name";
    /// Kod, Nazwa and Adres are the picked office's, or null when nothing was picked.
    /// </summary>
    public class UrzadyCelne : OknoWyboru
    {
        private readonly List<UrzadCelny> urzedy;

        public UrzadyCelne() : this(new XPCollection<UrzadCelny>(DB.NoweOkno()).OrderBy(u => u.Kod).ToList()) { }

        private UrzadyCelne(List<UrzadCelny> Urzedy) : base("Urzędy celne", Urzedy.Select(u => u.Kod + " - " + u.Nazwa).ToList(), true)
        {
            urzedy = Urzedy;
        }

        private UrzadCelny Wybrany => Wybrana == null ? null : urzedy[Pozycje.SelectedIndex];

        public string Kod => Wybrany?.Kod;
        public string Nazwa => Wybrany?.Nazwa;
        public string Adres => Wybrany?.Adres;
    }
}
