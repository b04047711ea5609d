/*
 * Turns each operation enum value back into its operator word, the same text that Token recognises
 * and OperationConstants holds, so an operator can be written out in expression form. Each
 * overload is a switch that leaves the result null for any value outside the enum's defined
 * members, such as an integer cast to the enum type.
 */
using System;
using System.Linq.Expressions;

namespace SWCharGen.Rules.Utilities
{
    public static class OperationEnumUtility
    {
        /// <summary>
        /// Example: MDASOperationEnum.Divide gives "Divide", which Token.Precedence ranks at 95.
        /// </summary>
        public static String ConvertToString(SWCharGen.Rules.Enums.MDASOperationEnum mdasOp)
        {
            String retVal = null;

            switch (mdasOp)
            {
                case Rules.Enums.MDASOperationEnum.Add:
                    retVal = "Add";
                    break;
                case Rules.Enums.MDASOperationEnum.Subtract:
                    retVal = "Subtract";
                    break;
                case Rules.Enums.MDASOperationEnum.Multiply:
                    retVal = "Multiply";
                    break;
                case Rules.Enums.MDASOperationEnum.Divide:
                    retVal = "Divide";
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Contains yields the same "Contains" text as the enumerable overload, so the string alone
        /// does not show which enum it came from. Parse.PopOperator checks for equality before
        /// enumerable, so a re-parsed "Contains" builds an EqualityRule.
        /// </summary>
        public static String ConvertToString(SWCharGen.Rules.Enums.EqualityOperationEnum booleanOp)
        {
            String retVal = null;

            switch (booleanOp)
            {
                case Rules.Enums.EqualityOperationEnum.Equal:
                    retVal = "Equal";
                    break;
                case Rules.Enums.EqualityOperationEnum.NotEqual:
                    retVal = "NotEqual";
                    break;
                case Rules.Enums.EqualityOperationEnum.GreaterThan:
                    retVal = "GreaterThan";
                    break;
                case Rules.Enums.EqualityOperationEnum.GreaterThanOrEqual:
                    retVal = "GreaterThanOrEqual";
                    break;
                case Rules.Enums.EqualityOperationEnum.LessThan:
                    retVal = "LessThan";
                    break;
                case Rules.Enums.EqualityOperationEnum.LessThanOrEqual:
                    retVal = "LessThanOrEqual";
                    break;
                case Rules.Enums.EqualityOperationEnum.Contains:
                    retVal = "Contains";
                    break;
                case Rules.Enums.EqualityOperationEnum.EndsWith:
                    retVal = "EndsWith";
                    break;
                case Rules.Enums.EqualityOperationEnum.StartsWith:
                    retVal = "StartsWith";
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Returns "And" or "Or", which Token ranks at 75 and 70, so And binds tighter than Or in
        /// parsed text.
        /// </summary>
        public static String ConvertToString(SWCharGen.Rules.Enums.BitWiseOperationEnum bitWiseOp)
        {
            String retVal = null;

            switch (bitWiseOp)
            {
                case Rules.Enums.BitWiseOperationEnum.And:
                    retVal = "And";
                    break;
                case Rules.Enums.BitWiseOperationEnum.Or:
                    retVal = "Or";
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Any and TrueForAll rank 78 in Token.Precedence, below all comparisons and above And.
        /// </summary>
        public static String ConvertToString(SWCharGen.Rules.Enums.EnumerableOperationEnum enumOp)
        {
            String retVal = null;

            switch (enumOp)
            {
                case Rules.Enums.EnumerableOperationEnum.Contains:
                    retVal = "Contains";
                    break;
                case Rules.Enums.EnumerableOperationEnum.Any:
                    retVal = "Any";
                    break;
                case Rules.Enums.EnumerableOperationEnum.TrueForAll:
                    retVal = "TrueForAll";
                    break;
            }

            return retVal;
        }

    }
}
