using System.Collections.Generic;

namespace SWCharGen
{
    /// <summary>
    /// The initiative tracker of the encounter sheet: numbered empty slots for the order of play,
    /// one per adversary group plus the extra slots asked for (the player characters and others).
    /// </summary>
    public class ctlInitiative : CharCtlTalents
    {
        public void Initialize(int slots, bool bw)
        {
            List<string[]> list = new List<string[]>();
            for (int s = 1; s <= slots; s++)
                list.Add(new string[] { s.ToString(), "", "", "" });
            Fill(tr("Initiative", "INITIATIVE"),
                new string[] { tr("Slot", "Slot"), tr("Side", "PC / NPC"), tr("Who", "Character or Group"), tr("Result", "Result (Successes / Advantages)") },
                new float[] { 8, 14, 46, 32 }, list, bw, int.MaxValue, 0);
        }
    }
}
