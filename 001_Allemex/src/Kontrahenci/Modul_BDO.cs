using System.Windows.Forms;
using Allemex.Dodatki.BDO.Model;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Kontrahenci
{
    /// <summary>
    /// The branch windows' calls of the BDO register. The register can't be reached from here (as
    /// for BDO_Klient): no record is read and no number is picked; the user is told.
    /// </summary>
    public static class Modul_BDO
    {
        const string Niedostepny = "Rejestr BDO jest niedostępny.";

        /// <summary>A record of the register as it answered: its identifier and what kind of document it is.</summary>
        public class Glowne
        {
            public string UUID { get; set; }
            public BDO_DefinicjaEwidencji DefinicjaEwidencji { get; set; }
            public BDO_TypDokumentu TypDokumentu { get; set; }

            public static void Sprawdz_Czym_JestDokument(Glowne Rekord, out BDO_DefinicjaEwidencji TypEwidencji, out BDO_TypDokumentu TypDokumentu)
            {
                TypEwidencji = Rekord.DefinicjaEwidencji;
                TypDokumentu = Rekord.TypDokumentu;
            }

            /// <summary>Shows the record's card.</summary>
            public static void Pokaz_KarteKu_BDO(Glowne Rekord, BDO_TypDokumentu TypDokumentu)
            {
                XtraMessageBox.Show("Rekord BDO " + Rekord.UUID + " (" + TypDokumentu + ")", "BDO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public static class Definicje_Numery
        {
            /// <summary>Puts the BDO number or registry number picked from the register into the editor.</summary>
            public static void Wybierz_NumerBDO_Lub_NumerRejestrowy(Session Sesja, ref TextEdit Pole)
            {
                XtraMessageBox.Show(Niedostepny, "BDO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>The register's record of the identifier; null when the register gives none.</summary>
        public static Glowne Pobierz_Informacje_BDO(Session Sesja, string UUID)
        {
            XtraMessageBox.Show(Niedostepny, "BDO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return null;
        }

        /// <summary>Brings the record's state up to date from the register; the error says why it was not.</summary>
        public static void Aktualizuj_StanBDO(Glowne Rekord, out string Blad)
        {
            Blad = Niedostepny;
        }
    }

    /// <summary>The BDO dictionaries stored in the program's base.</summary>
    public static class Modul_BDO_Slowniki
    {
        /// <summary>The entry last found by Szukaj_PKD.</summary>
        public static InformacjePKD Informacje_PKD { get; private set; } = new InformacjePKD();

        /// <summary>Whether the PKD code is in the BDO dictionary; the entry found goes to Informacje_PKD.</summary>
        public static bool Szukaj_PKD(string Kod)
        {
            BDO_Slownik_PKD wpis = Session.DefaultSession.FindObject<BDO_Slownik_PKD>(new BinaryOperator("Symbol", Kod.Trim()));
            if (wpis == null)
                return false;
            Informacje_PKD = new InformacjePKD { Nazwa_Firma = wpis.Opis };
            return true;
        }

        public class InformacjePKD
        {
            /// <summary>The description of the activity.</summary>
            public string Nazwa_Firma { get; set; }
        }
    }
}

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>The kind of register a BDO record belongs to.</summary>
    public enum BDO_DefinicjaEwidencji
    {
        Nieokreslona = 0
    }

    /// <summary>The kind of document a BDO record is.</summary>
    public enum BDO_TypDokumentu
    {
        Nieokreslony = 0
    }
}
