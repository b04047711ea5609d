/*
 * Holds the canonical spellings of the operator words. Token.Precedence switches on these values
 * and matches case exactly, so each value must equal the enum member name that Token registers and
 * ParsedExpression inserts.
 */
using System;

namespace SWCharGen.Rules.Constants
{
    public static class OperationConstants
    {
        public const String ADD = "Add";
        public const String SUBTRACT = "Subtract";
        public const String MULTIPLY = "Multiply";
        public const String DIVIDE = "Divide";
        public const String EQUAL = "Equal";
        public const String NOTEQUAL = "NotEqual";
        public const String LESSTHAN = "LessThan";
        public const String LESSTHANOREQUAL = "LessThanOrEqual";
        public const String GREATERTHAN = "GreaterThan";
        public const String GREATERTHANOREQUAL = "GreaterThanOrEqual";
        public const String AND = "And";
        public const String OR = "Or";
    }
}
