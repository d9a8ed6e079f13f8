/*
 * Carries only the keoTreatedId string, with nullable annotations disabled.
 */
#nullable disable
namespace Allemex.Dodatki.BDO.ViewModel
{
  public class KEO_PozycjaPrzetworzenia_Id_ViewModel
  {
    public string keoTreatedId { get; set; }
  }
}
