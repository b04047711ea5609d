using System;

namespace SWCharGen
{
    /// <summary>
    /// A variant of a species, held in the species' SubSpeciesList. Its values override those of
    /// the species only where set: characteristics, wound and strain thresholds and experience
    /// below 1, a Force rating below 0, and encumbrance or cybernetics adjustments below -99 mean
    /// "not overridden". Its lists add to those of the species (see Species.CompleteSpecies).
    /// </summary>
    [Serializable]
    public class SubSpecies : Species
    {
        public SubSpecies()
            : base()
        {
        }
    }
}
