/*
 * Carries only the keoCollectedId string, with nullable annotations disabled.
 */
#nullable disable
namespace Allemex.Dodatki.BDO.ViewModel
{
  public class KEO_PozycjaPrzyjecia_Id_ViewModel
  {
    public string keoCollectedId { get; set; }
  }
}
