using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
  public partial class xFPOM
  {
    private string fStanDokumentu;
    private string fNumerWtornyUslugi;

    /// <summary>The document's state code ('0', '1', '2', ...), as the FPOM summaries filter it.</summary>
    [Persistent("stan_dokumentu")]
    [Size(1)]
    public string StanDokumentu
    {
      get => this.fStanDokumentu;
      set => this.SetPropertyValue(nameof (StanDokumentu), ref this.fStanDokumentu, value);
    }

    /// <summary>The secondary number the document has as a service document.</summary>
    [Persistent("numer_wtorny_uslugi")]
    [Size(255)]
    public string NumerWtornyUslugi
    {
      get => this.fNumerWtornyUslugi;
      set => this.SetPropertyValue(nameof (NumerWtornyUslugi), ref this.fNumerWtornyUslugi, value);
    }

    /// <summary>The net value of the document: the net values of its lines.</summary>
    [NonPersistent]
    public decimal WartoscDokumentuNetto => this.Pozycje.Sum(p => p.WartoscNettoBIP);
  }
}
