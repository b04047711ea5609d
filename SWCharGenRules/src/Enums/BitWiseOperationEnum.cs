/*
 * Token turns these member names into the recognised logical operator words.
 */
namespace SWCharGen.Rules.Enums
{
    public enum BitWiseOperationEnum
    {
        And,
        Or
    }
}
