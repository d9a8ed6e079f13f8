using System;
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// The report of a waste receiver as the register's records service takes it (create and
    /// update): the contract type, the municipality (or its office), the register number, e-mail,
    /// phone, the form version and, when the report keeps them, the lines of table A of part II.
    /// </summary>
    public class BDO_Sprawozdanie_Komunalne_Odbierajacy_Wyslij_ViewModel
    {
        public string Column_3 { get; set; }
        public string Column_5 { get; set; }
        public string Column_6 { get; set; }
        public string Column_7 { get; set; }
        public string Column_8 { get; set; }
        public int Column_9 { get; set; }
        public List<BDO_Sprawozdanie_Komunalne_Odbierajacy_Dzial_II_Tabela_A_ViewModel> Column_29 { get; set; }
    }

    /// <summary>
    /// One line of table A of part II as the register takes it: the answer to question 3, the
    /// waste code (the code's identifier, or a dictionary code), the mass in Mg and the fixed
    /// markers of the line.
    /// </summary>
    public class BDO_Sprawozdanie_Komunalne_Odbierajacy_Dzial_II_Tabela_A_ViewModel
    {
        public int Column_2 { get; set; }
        public string Column_3 { get; set; }
        public object Column_4 { get; set; }
        public decimal Column_5 { get; set; }
        public int Column_8 { get; set; }
        public int Column_9 { get; set; }
        public int Column_10 { get; set; }
    }

    /// <summary>
    /// The unit the mass of a line of table A is entered in: megagrams, or kilograms (converted
    /// to megagrams when sent).
    /// </summary>
    public enum BDO_Sprawozdanie_Komunalne_Odbierajacy_Dzial_II_Tabela_A_RodzajMasy
    {
        Mg = 0,
        kgpkj = 1
    }
}

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// The register's answer to a company sign-in: the access token.
    /// </summary>
    public class BDOAuthToken_ViewModel
    {
        public string token { get; set; }
    }

    /// <summary>
    /// A report record as the register's records service answers it: its number, the form's
    /// status name and the version and date of its state.
    /// </summary>
    public class BDO_Sprawozdanie_Komunalne_ViewModel
    {
        public string recordNumber { get; set; }
        public RecordData recordData { get; set; }
        public RecordState recordState { get; set; }

        public class RecordData
        {
            public string formStatusName { get; set; }
        }

        public class RecordState
        {
            public int version { get; set; }
            public DateTime date { get; set; }
        }
    }
}
