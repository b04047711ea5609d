/*
 * Member names become comparison words; Token ranks StartsWith, EndsWith and Contains lower.
 */
namespace SWCharGen.Rules.Enums
{
    public enum EqualityOperationEnum
    {
        Equal,
        NotEqual,
        LessThan,
        LessThanOrEqual,
        GreaterThan,
        GreaterThanOrEqual,
        StartsWith,
        EndsWith,
        Contains
    }
}
