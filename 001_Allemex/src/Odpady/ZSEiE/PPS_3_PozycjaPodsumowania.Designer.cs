#nullable disable
namespace Allemex.Odpady.ZSEiE;

public class PPS_3_PozycjaPodsumowania
{
  private string magazyn;
  private string kodOdpadu;
  private string rodzajOdpadu;
  private string kpo;
  private string jednostka;
  private decimal ilosc;

  public string Magazyn
  {
    get => this.magazyn;
    set => this.magazyn = value;
  }

  public string KodOdpadu
  {
    get => this.kodOdpadu;
    set => this.kodOdpadu = value;
  }

  public string RodzajOdpadu
  {
    get => this.rodzajOdpadu;
    set => this.rodzajOdpadu = value;
  }

  public string KPO
  {
    get => this.kpo;
    set => this.kpo = value;
  }

  public string Jednostka
  {
    get => this.jednostka;
    set => this.jednostka = value;
  }

  public decimal Ilosc
  {
    get => this.ilosc;
    set => this.ilosc = value;
  }
}
