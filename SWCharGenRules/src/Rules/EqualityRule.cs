/*
 * Builds the boolean test for a comparison rule. The operator text is parsed case-insensitively,
 * and each operand becomes a member access or a nested rule's expression through
 * OperandExpression. An operand that names no member becomes a constant of the other side's type.
 * The text and collection operators return early. Every other operator first gets both sides onto
 * a common type and then picks the matching comparison.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SWCharGen.Rules.Enums;

namespace SWCharGen.Rules
{
    /// <summary>
    /// Compares a member (or an MDASRule value) with a constant or another member. StartsWith,
    /// EndsWith and Contains test text; Contains on a collection member tests for an element.
    /// </summary>
    public class EqualityRule : RuleBase
    {
        public EqualityRule(Object leftOperand, String op, Object rightOperand) : base(leftOperand, op, rightOperand) { }

        internal override Expression BuildExpression(ParameterExpression item)
        {
            EqualityOperationEnum op = (EqualityOperationEnum)Enum.Parse(typeof(EqualityOperationEnum), Operator, true);
            Expression left = OperandExpression(LeftOperand, item);
            Expression right = OperandExpression(RightOperand, item);

            // Without a member on at least one side, no type exists to parse the constants into,
            // so the rule cannot be built.
            if (left == null && right == null)
                throw new FormatException("Neither '" + LeftOperand + "' nor '" + RightOperand + "' is a property of " + item.Type.Name + ".");
            if (left == null)
                left = ConstantExpression(LeftOperand, right.Type);

            switch (op)
            {
                case EqualityOperationEnum.StartsWith:
                case EqualityOperationEnum.EndsWith:
                case EqualityOperationEnum.Contains:
                    Type elementType = EnumerableRule.ElementType(left.Type);
                    if (op == EqualityOperationEnum.Contains && elementType != null)
                    {
                        // The right token is parsed as an element constant, so Contains on a
                        // List<Int32> member with token "3" tests for the element 3.
                        right = right ?? ConstantExpression(RightOperand, elementType);
                        Expression call = Expression.Call(typeof(Enumerable), "Contains", new Type[] { elementType }, left, right);
                        // The null check comes first, so a null collection makes the test false
                        // instead of throwing inside Enumerable.Contains.
                        return Expression.AndAlso(Expression.NotEqual(left, Expression.Constant(null, left.Type)), call);
                    }
                    // A null left text is read as "", so StartsWith, EndsWith or Contains on a
                    // null member gives false for a non-empty token instead of throwing.
                    Expression text = Expression.Coalesce(ToText(left), Expression.Constant(""));
                    return Expression.Call(text, op.ToString(), null, ToText(right ?? ConstantExpression(RightOperand, typeof(String))));
            }

            right = right ?? ConstantExpression(RightOperand, left.Type);
            // A constant already has left's type, so this widening only applies when both sides
            // are expressions, e.g. an Int32 member against a Decimal member, which both become
            // Decimal.
            if (left.Type != right.Type && IsNumeric(left.Type) && IsNumeric(right.Type))
            {
                Type common = Nullable.GetUnderlyingType(left.Type) != null || Nullable.GetUnderlyingType(right.Type) != null
                    ? typeof(Decimal?) : typeof(Decimal);
                left = Expression.Convert(left, common);
                right = Expression.Convert(right, common);
            }

            if (op == EqualityOperationEnum.Equal)
                return Expression.Equal(left, right);
            if (op == EqualityOperationEnum.NotEqual)
                return Expression.NotEqual(left, right);

            if (left.Type == typeof(String))
            {
                // Expression trees give String no ordering operators, so String.Compare's sign is
                // compared with 0: "a" LessThan "b" gives Compare < 0, which is true.
                left = Expression.Call(typeof(String), "Compare", null, left, right);
                right = Expression.Constant(0);
            }
            else if (left.Type.IsEnum)
            {
                // Enums have no ordering operators either, so both sides are compared as their
                // underlying integers.
                left = Expression.Convert(left, Enum.GetUnderlyingType(left.Type));
                right = Expression.Convert(right, Enum.GetUnderlyingType(right.Type));
            }

            switch (op)
            {
                case EqualityOperationEnum.LessThan:
                    return Expression.LessThan(left, right);
                case EqualityOperationEnum.LessThanOrEqual:
                    return Expression.LessThanOrEqual(left, right);
                case EqualityOperationEnum.GreaterThan:
                    return Expression.GreaterThan(left, right);
                // This branch takes GreaterThanOrEqual and any other operator that reaches it.
                default:
                    return Expression.GreaterThanOrEqual(left, right);
            }
        }

        private static Expression ToText(Expression value)
        {
            return value.Type == typeof(String) ? value : Expression.Call(value, "ToString", null);
        }
    }
}
