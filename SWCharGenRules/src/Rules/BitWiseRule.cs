/*
 * Builds a LINQ expression joining two operands with a short-circuit And or Or. Each operand comes
 * from OperandExpression, or becomes a Boolean constant when that returns null.
 */
using System;
using System.Linq.Expressions;
using SWCharGen.Rules.Enums;

namespace SWCharGen.Rules
{
    /// <summary>
    /// And / Or of two rules (or of boolean members and constants).
    /// </summary>
    public class BitWiseRule : RuleBase
    {
        public BitWiseRule(Object leftOperand, String op, Object rightOperand) : base(leftOperand, op, rightOperand) { }

        internal override Expression BuildExpression(ParameterExpression item)
        {
            Expression left = OperandExpression(LeftOperand, item) ?? ConstantExpression(LeftOperand, typeof(Boolean));
            Expression right = OperandExpression(RightOperand, item) ?? ConstantExpression(RightOperand, typeof(Boolean));

            // The Operator text is parsed ignoring case. Any member other than And gives OrElse,
            // and text naming no member makes Enum.Parse throw.
            switch ((BitWiseOperationEnum)Enum.Parse(typeof(BitWiseOperationEnum), Operator, true))
            {
                case BitWiseOperationEnum.And:
                    return Expression.AndAlso(left, right);
                default:
                    return Expression.OrElse(left, right);
            }
        }
    }
}
