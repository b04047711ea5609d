using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using SWCharGen.Rules.Extensions;

namespace SWCharGen.Rules
{
    /// <summary>
    /// A rule built by Parse.ParseToRule: an operator with a left and a right operand. An operand is
    /// either another rule or the text of a token, which names a property or field of the item type
    /// when the type has one, and is a constant otherwise.
    /// </summary>
    public abstract class RuleBase
    {
        protected Object LeftOperand;
        protected String Operator;
        protected Object RightOperand;
        private Func<Object, Boolean> compiledRule;

        protected RuleBase(Object leftOperand, String op, Object rightOperand)
        {
            LeftOperand = leftOperand;
            Operator = op;
            RightOperand = rightOperand;
        }

        /// <summary>
        /// Builds the expression of this rule over an item held in the given parameter.
        /// </summary>
        internal abstract Expression BuildExpression(ParameterExpression item);

        /// <summary>
        /// Compiles the rule against the items' type; TestList then applies it.
        /// </summary>
        public void CompileRule(Type itemType)
        {
            ParameterExpression item = Expression.Parameter(itemType, "item");
            ParameterExpression obj = Expression.Parameter(typeof(Object), "obj");
            Expression body = Expression.Invoke(Expression.Lambda(BuildExpression(item), item), Expression.Convert(obj, itemType));
            compiledRule = Expression.Lambda<Func<Object, Boolean>>(body, obj).Compile();
        }

        /// <summary>
        /// Returns the items for which the compiled rule holds, in their order.
        /// </summary>
        public List<T> TestList<T>(List<T> items)
        {
            if (compiledRule == null)
                throw new InvalidOperationException("CompileRule must be called before TestList.");

            return items.Where(i => compiledRule(i)).ToList();
        }

        /// <summary>
        /// The expression of an operand: a rule's own expression, or the member the token names.
        /// Returns null when the token names no member, so the caller takes it as a constant.
        /// </summary>
        protected static Expression OperandExpression(Object operand, ParameterExpression item)
        {
            if (operand is MDASRule)
                return ((MDASRule)operand).BuildLambda(item).LambdaExpressionToDecimalBinaryExpression();
            if (operand is RuleBase)
                return ((RuleBase)operand).BuildExpression(item);

            MemberInfo member = (MemberInfo)item.Type.GetProperty(operand.ToString().Trim())
                ?? item.Type.GetField(operand.ToString().Trim());
            return member == null ? null : Expression.MakeMemberAccess(item, member);
        }

        /// <summary>
        /// The token's text as a constant of the given type.
        /// </summary>
        protected static Expression ConstantExpression(Object operand, Type type)
        {
            String text = operand.ToString();
            Type valueType = Nullable.GetUnderlyingType(type) ?? type;
            Object value;

            if (valueType == typeof(String) || valueType == typeof(Object))
                value = text;
            else if (valueType.IsEnum)
                value = Enum.Parse(valueType, text.Trim(), true);
            else
                value = Convert.ChangeType(text.Trim(), valueType, CultureInfo.InvariantCulture);

            return Expression.Constant(value, type);
        }

        protected static Boolean IsNumeric(Type type)
        {
            switch (Type.GetTypeCode(Nullable.GetUnderlyingType(type) ?? type))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return !type.IsEnum;
                default:
                    return false;
            }
        }
    }
}
