using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SWCharGen.Rules.Enums;

namespace SWCharGen.Rules
{
    /// <summary>
    /// Tests the elements of a collection member: Any holds when one element passes, TrueForAll when
    /// every element does. The right operand is a rule over the element type, or a constant that an
    /// element must equal.
    /// </summary>
    public class EnumerableRule : RuleBase
    {
        public EnumerableRule(Object leftOperand, String op, Object rightOperand) : base(leftOperand, op, rightOperand) { }

        internal override Expression BuildExpression(ParameterExpression item)
        {
            Expression collection = OperandExpression(LeftOperand, item);
            Type elementType = ElementType(collection.Type);
            ParameterExpression element = Expression.Parameter(elementType, "element");
            Expression test = RightOperand is RuleBase
                ? ((RuleBase)RightOperand).BuildExpression(element)
                : Expression.Equal(element, ConstantExpression(RightOperand, elementType));

            String method = (EnumerableOperationEnum)Enum.Parse(typeof(EnumerableOperationEnum), Operator, true)
                == EnumerableOperationEnum.TrueForAll ? "All" : "Any";
            Expression call = Expression.Call(typeof(Enumerable), method, new Type[] { elementType }, collection, Expression.Lambda(test, element));
            return Expression.AndAlso(Expression.NotEqual(collection, Expression.Constant(null, collection.Type)), call);
        }

        /// <summary>
        /// The element type of a collection type, or null for a string or a type that is no collection.
        /// </summary>
        internal static Type ElementType(Type type)
        {
            if (type == typeof(String))
                return null;
            Type enumerable = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>)
                ? type : type.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return enumerable == null ? null : enumerable.GetGenericArguments()[0];
        }
    }
}
