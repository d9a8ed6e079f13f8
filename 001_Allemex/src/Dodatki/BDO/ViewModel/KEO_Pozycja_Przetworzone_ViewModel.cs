/*
 * Plain property bag for one processed entry, with no logic of its own. It holds the entry id and
 * parent keoId, the treated mass and PCB content, and the R/D and recovery-kind flags. It also
 * holds the installation, creator, timestamps and an optional tonnage.
 */
using System;

#nullable enable
namespace Allemex.Dodatki.BDO.ViewModel
{
  public class KEO_Pozycja_Przetworzone_ViewModel
  {
    public string keoTreatedId { get; set; }

    public string keoId { get; set; }

    public Decimal treatedWasteMass { get; set; }

    public Decimal pcbContent { get; set; }

    public bool processR { get; set; }

    public bool processD { get; set; }

    /// <summary>
    /// Nullable, and nothing here ties this id to the wasteProcess text.
    /// </summary>
    public int? wasteProcessId { get; set; }

    public string wasteProcess { get; set; }

    public bool isRecycle { get; set; }

    public bool isFillingUpDisadvantagedAreas { get; set; }

    public bool isPreparationForReUse { get; set; }

    public bool isAnotherRecoveryProcess { get; set; }

    public bool isNeutralization { get; set; }

    public string installationName { get; set; }

    public string createdByUser { get; set; }

    public DateTime createdAt { get; set; }

    public DateTime wasteRecycleTime { get; set; }

    public bool lossOfWasteStatus { get; set; }

    public string type { get; set; }

    /// <summary>
    /// Nullable and separate from treatedWasteMass; nothing in this class converts between them.
    /// </summary>
    public Decimal? MassInTonnes { get; set; }
  }
}
