/*
 * Turns an arithmetic rule into a decimal-valued expression that stands as an operand of a
 * comparison. Each operand is a member, a nested rule, or a token parsed as a Decimal constant.
 * Every operand is converted to Decimal, so members of mixed numeric types combine without type
 * errors. The operator text, parsed case-insensitively, then picks the operation.
 */
using System;
using System.Linq.Expressions;
using SWCharGen.Rules.Enums;

namespace SWCharGen.Rules
{
    /// <summary>
    /// Add, Subtract, Multiply or Divide of two numeric operands, computed as decimal. It is a value,
    /// not a test: it stands as an operand of an EqualityRule.
    /// </summary>
    public class MDASRule : RuleBase
    {
        public MDASRule(Object leftOperand, String op, Object rightOperand) : base(leftOperand, op, rightOperand) { }

        internal Expression<Func<Decimal>> BuildLambda(ParameterExpression item)
        {
            return Expression.Lambda<Func<Decimal>>(BuildExpression(item));
        }

        internal override Expression BuildExpression(ParameterExpression item)
        {
            // A token that names no member is parsed in the invariant culture, so "2.5" becomes
            // 2.5m whatever the machine's locale is.
            Expression left = ToDecimal(OperandExpression(LeftOperand, item) ?? ConstantExpression(LeftOperand, typeof(Decimal)));
            Expression right = ToDecimal(OperandExpression(RightOperand, item) ?? ConstantExpression(RightOperand, typeof(Decimal)));

            switch ((MDASOperationEnum)Enum.Parse(typeof(MDASOperationEnum), Operator, true))
            {
                case MDASOperationEnum.Add:
                    return Expression.Add(left, right);
                case MDASOperationEnum.Subtract:
                    return Expression.Subtract(left, right);
                case MDASOperationEnum.Multiply:
                    return Expression.Multiply(left, right);
                // Divide and any other operator land here, and a zero divisor throws
                // DivideByZeroException when the compiled rule runs.
                default:
                    return Expression.Divide(left, right);
            }
        }

        private static Expression ToDecimal(Expression value)
        {
            return value.Type == typeof(Decimal) ? value : Expression.Convert(value, typeof(Decimal));
        }
    }
}
