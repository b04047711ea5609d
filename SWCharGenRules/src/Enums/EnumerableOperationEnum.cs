/*
 * Member names become operator words; Contains is also an equality operator.
 */
namespace SWCharGen.Rules.Enums
{
    public enum EnumerableOperationEnum
    {
        Contains,
        Any,
        TrueForAll
    }
}
