using System;
using System.Linq.Expressions;

namespace SWCharGen.Rules.Extensions
{
    /// <summary>
    /// Helpers for working with LINQ expression trees built by the rules code.
    /// </summary>
    internal static class ExpressionExtensions
    {
        /// <summary>
        /// Converts an Expression<Func<decimal>> to a BinaryExpression
        /// </summary>
        /// <param name="input">Expression to be converted</param>
        public static Expression LambdaExpressionToDecimalBinaryExpression(this Expression input)
        {
            // Only a parameterless lambda returning decimal is accepted; any other expression,
            // including null, throws below.
            var resultingLambda = input as Expression<Func<decimal>>;

            if (resultingLambda == null)
                throw new Exception("Expression should be a Lambda Func<decimal>");

            // The cast throws InvalidCastException if the lambda body is not a binary expression,
            // such as a constant or a method call.
            return (BinaryExpression)resultingLambda.Body;
        }
    }
}
