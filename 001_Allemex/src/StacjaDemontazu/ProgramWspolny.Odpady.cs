using DevExpress.Xpo;

namespace Allemex
{
    /// <summary>
    /// What the waste documents reach as Program.X: a fresh session and the module switches.
    /// </summary>
    public static partial class Program
    {
        /// <summary>A new session on the connection the start-up made; the caller owns it.</summary>
        public static Session NoweSpojenie()
        {
            return new Session(XpoDefault.DataLayer);
        }

        /// <summary>The context the processing documents' reports and templates are read and saved in.</summary>
        public static Allemex.Odpady.Model.Context TempContext => Allemex.Odpady.MainForm.Current.BazaDanych.singleContext;

        /// <summary>The program's module switches the documents read.</summary>
        public static ModulyProgramu Moduly { get; } = new ModulyProgramu();

        /// <summary>The Id of the warehouse this station works in (0 until one is chosen); the stock reports select it first.</summary>
        public static int MagazynId { get; set; }

        /// <summary>The connection to the ERP database the purchase reports read.</summary>
        public static Core.Modules.ERP.Polaczenie PolaczenieBazough { get; } = new Core.Modules.ERP.Polaczenie();
    }

    /// <summary>Module switches read through Program.Moduly; off until the start-up turns them on.</summary>
    public class ModulyProgramu
    {
        /// <summary>The payments module.</summary>
        public bool ModulPlatnosciAktywny { get; set; }
    }
}
