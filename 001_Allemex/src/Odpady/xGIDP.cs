using System;

namespace Allemex.Odpady
{
    /// <summary>The GUIDs the PPO window compares with: Puste is the GUID of no object.</summary>
    public static class xGIDP
    {
        public static readonly Guid Puste = Guid.Empty;
    }
}
