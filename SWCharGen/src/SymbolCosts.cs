/*
 * Holds symbol counts tied to a craft template; only Successes starts nonzero, at 1.
 */
namespace SWCharGen
{
    public class SymbolCosts
    {
        public int Successes = 1;
        public int Advantage;
        public int Threat;
        public int Triumph;
        public int Despair;
        public int Light;
        public int Dark;
        public CraftTemplate Template;
    }
}
