using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A waste code of the PPO code table, given by its GUID; the document stores its number (the
    /// code's text).
    /// </summary>
    public class xPPO_KodOdpadu
    {
        public xPPO_KodOdpadu(Guid Gid) { Guid = Gid; }
        public Guid Guid { get; }
        public string Numer => Sesja.Instancja.ExecuteScalar("select Numer from PPOKodOdpadu where GUID = @GUID", new[] { "GUID" }, new object[] { Guid })?.ToString();

        public static implicit operator string(xPPO_KodOdpadu k) => k?.Numer;
    }
}
