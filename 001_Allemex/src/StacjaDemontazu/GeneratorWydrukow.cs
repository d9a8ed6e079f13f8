using System;
using System.Linq;
using Allemex.Dodatki;
using Allemex.Dodatki.ViewModel;

namespace Allemex.Projektowanie
{
    /// <summary>
    /// Makes the program's print forms available to the rest of the program before any window
    /// opens.
    /// </summary>
    public static class GeneratorWydrukow
    {
        /// <summary>
        /// Lists every report class of the program in Moduly.SzablonyWydrukow, for both document
        /// types, so that code looking for a print form finds it there.
        /// </summary>
        public static void UdostepnijWydruki()
        {
            Moduly.SzablonyWydrukow = typeof(GeneratorWydrukow).Assembly.GetTypes()
                .Where(t => !t.IsAbstract && typeof(DevExpress.XtraReports.UI.XtraReport).IsAssignableFrom(t))
                .Select(t => new SzablonWydruku { Typ = Allemex.Dodatki.ViewModel.TypDokumentu.W | Allemex.Dodatki.ViewModel.TypDokumentu.M, Wydruk = t })
                .ToList();
        }
    }
}
