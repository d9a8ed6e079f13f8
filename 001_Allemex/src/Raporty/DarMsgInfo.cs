// The reports' messages and read errors, and a stand-in for the statement builder of the central
// catalogue (Katalog_QueryBuilder, for PPS_2_Protokol_Raport_Przestawna): the catalogue is on a
// server that is not here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Raporty
{
    /// <summary>The icon of a message to the user.</summary>
    public enum MsgIcon
    {
        msginfo,
        msgwarning,
        msgerror,
        msgquestion
    }

    /// <summary>The standard titles of messages.</summary>
    public enum DarMsgTitle
    {
        [Description("Błąd")]
        StandardError,
        [Description("Informacja")]
        StandardInfo
    }

    public static class DarMsgTitleOpis
    {
        /// <summary>The title's text ([Description]).</summary>
        public static string GetDescription(this DarMsgTitle Tytul)
        {
            DescriptionAttribute Opis = (DescriptionAttribute)Attribute.GetCustomAttribute(typeof(DarMsgTitle).GetField(Tytul.ToString()), typeof(DescriptionAttribute));
            return Opis != null ? Opis.Description : Tytul.ToString();
        }
    }

    /// <summary>A message to the user with one OK button and the given icon.</summary>
    public static class DarMsgInfo
    {
        public static DialogResult Show(object Tresc, string Tytul, MsgIcon Ikona)
        {
            MessageBoxIcon Ikonka = Ikona == MsgIcon.msgerror ? MessageBoxIcon.Error : Ikona == MsgIcon.msgwarning ? MessageBoxIcon.Warning : Ikona == MsgIcon.msgquestion ? MessageBoxIcon.Question : MessageBoxIcon.Information;
            return XtraMessageBox.Show(Convert.ToString(Tresc), Tytul, MessageBoxButtons.OK, Ikonka);
        }
    }

    /// <summary>What failed in a database read.</summary>
    public enum DarExceptionsCategory
    {
        ERROR_ADOQUERY,
        ERROR_CONNECTION
    }

    /// <summary>A failed database read and what kind of failure it was.</summary>
    public class DarExceptions : Exception
    {
        public DarExceptions(string Komunikat, DarExceptionsCategory Typ, Exception Przyczyna) : base(Komunikat, Przyczyna)
        {
            TypyBledow = Typ;
        }

        public DarExceptionsCategory TypyBledow { get; }
    }

    /// <summary>The date of the program's data: when its files were last updated.</summary>
    public static class DarED_Date
    {
        public static DateTime DataAktualizacji => File.GetLastWriteTime(typeof(DarED_Date).Assembly.Location);
    }

    /// <summary>
    /// Builds the statement of a report over a table of the central catalogue for a period: the
    /// rows whose [Data] lies between the two dates, given as parameters.
    /// </summary>
    public class Katalog_QueryBuilder
    {
        DateTime DataOd, DataDo;

        /// <summary>The brackets that quote names ("[]").</summary>
        public string SQLSigns { get; set; } = "[]";

        /// <summary>The table read.</summary>
        public string TabelaBazowa { get; set; }

        /// <summary>The number of companies the database holds.</summary>
        public int IloscSpolekWBazie { get; set; }

        /// <summary>The statement CommandText built.</summary>
        public string Zapytanie { get; private set; }

        /// <summary>The period as the date editors show it (in the current culture).</summary>
        public void PodajDatyStr(string Od, string Do)
        {
            DataOd = DateTime.Parse(Od, CultureInfo.CurrentCulture).Date;
            DataDo = DateTime.Parse(Do, CultureInfo.CurrentCulture).Date.AddDays(1).AddTicks(-1);
        }

        /// <summary>Builds the statement; its dates go to the database as parameters.</summary>
        public void CommandText()
        {
            string Otw = SQLSigns.Substring(0, 1), Zam = SQLSigns.Substring(SQLSigns.Length - 1);
            Zapytanie = "SELECT * FROM " + TabelaBazowa + " WHERE " + Otw + "Data" + Zam + " BETWEEN @DataOd AND @DataDo";
            Baza.Db.Parametry[Zapytanie] = new Dictionary<string, object>() { { "@DataOd", DataOd }, { "@DataDo", DataDo } };
        }
    }
}
