using System.Data;
using System.Data.OleDb;
using DevExpress.Xpo;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>
    /// The PPS-2 protocol's document form as the protocol list (PPS_2_Protokol_Lista, which names it
    /// PPS_2_Protokol) drives it: the protocol it edits (Dokument) in the caller's session, the list
    /// it belongs to, and Napisz, which writes the protocol. Besides, the commands that write and
    /// delete a row of the protocols' table PPS_2 of the Access database (BazaDanych).
    /// </summary>
    public class PPS_2_Protokol_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>The session the protocol is read and written in.</summary>
        public Session Session { get; set; }
        public Allemex.Dokumenty.ZSEiE.PPS_2_Protokol Dokument { get; set; }
        /// <summary>The caller manages the session (the form does not open its own).</summary>
        public bool Sesja_Zewnetrzna { get; set; }
        /// <summary>The form decides when the protocol is written (Napisz).</summary>
        public bool SterowanieZapisemFormularza { get; set; }
        /// <summary>The list the form was opened from (refreshed after a write).</summary>
        public PPS_2_Protokol_Lista Lista { get; set; }

        /// <summary>Writes the protocol (in a session of its own unless the caller manages it) and refreshes the list.</summary>
        public void Napisz()
        {
            if (Dokument == null) return;
            Dokument.Save();
            if (!Sesja_Zewnetrzna && Dokument.Session is UnitOfWork JednostkaPracy) JednostkaPracy.CommitChanges();
            Lista?.Odswiez();
        }

        /// <summary>Writes a row of PPS_2 (its number, issue date, remarks and contest flag) by its ID.</summary>
        public const string ZapiszCommandText = "UPDATE [PPS_2] SET [Numer] = ?, [DataWystawienia] = ?, [Uwagi] = ?, [KonkursBateryjny] = ? WHERE [ID] = ?";
        public const string UsunCommandText = "DELETE FROM [PPS_2] WHERE [ID] = ?";

        /// <summary>The parameters of ZapiszCommandText, taken from the row's columns.</summary>
        public static void ZapiszCommand(OleDbCommand Polecenie)
        {
            Polecenie.Parameters.Add("@Numer", OleDbType.VarWChar, 255, "Numer");
            Polecenie.Parameters.Add("@DataWystawienia", OleDbType.Date, 0, "DataWystawienia");
            Polecenie.Parameters.Add("@Uwagi", OleDbType.LongVarWChar, 0, "Uwagi");
            Polecenie.Parameters.Add("@KonkursBateryjny", OleDbType.VarWChar, 255, "KonkursBateryjny");
            UsunCommand(Polecenie);
        }

        /// <summary>The parameter of UsunCommandText: the row's original ID.</summary>
        public static void UsunCommand(OleDbCommand Polecenie)
        {
            Polecenie.Parameters.Add("@ID", OleDbType.Integer, 0, "ID").SourceVersion = DataRowVersion.Original;
        }
    }
}
