/*
 * Wraps one piece of expression text and classifies it on demand. It is an operator if its text
 * matches, ignoring case, a member name from one of the four operation enums. It is a special
 * marker if it is "#", "##", "(" or ")", and otherwise an operand. The operator name lists are
 * filled once from the enum names and also feed ValidTokens, which ParsedExpression uses to find
 * operator words. Precedence and RuleEnumOperator turn an operator token into the ranking and enum
 * value that the parser and rules need.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SWCharGen.Rules.Enums;
using SWCharGen.Rules.Constants;

namespace SWCharGen.Rules.Parsing
{
    /// <summary>
    /// Class to represent a token in a ParsedExpression
    /// </summary>
    /// <remarks>
    /// A token is basically just a string until it is needed as something else.
    /// </remarks>
    public class Token
    {
        private String token;
        /// <summary>
        /// Filled from enum member names by CreateOperators and shared by the classification
        /// properties and ValidTokens.
        /// </summary>
        private static List<string> BitWiseOperators = new List<string>();
        private static List<string> EnumerableOperators = new List<string>();
        private static List<string> EqualityOperators = new List<string>();
        private static List<string> MDASOperators = new List<string>();
        /// <summary>
        /// Shared marker instances: Parse pushes Sentinel to fence off each parenthesised
        /// subexpression, and NextToken returns EndMarker once the list is exhausted.
        /// </summary>
        private static Token sentinel = new Token("#");
        private static Token endMarker = new Token("##");
        private static Token lParen = new Token("(");
        private static Token rParen = new Token(")");

        public Token(string token) { this.token = token; }

        /// <summary>
        /// Static field initializers, including the four marker tokens, run before this body fills
        /// the operator lists.
        /// </summary>
        static Token()
        {
            CreateOperators();
        }

        /// <summary>
        /// Builds a new list on each call; "Contains" occurs twice because it is both an enumerable
        /// and an equality name.
        /// </summary>
        public static List<string> ValidTokens
        {
            get
            {
                List<string> retVal = new List<string>();

                retVal.AddRange(BitWiseOperators);
                retVal.AddRange(EnumerableOperators);
                retVal.AddRange(EqualityOperators);
                retVal.AddRange(MDASOperators);

                retVal.Add("(");
                retVal.Add(")");

                return retVal;
            }
        }

        private static void CreateOperators()
        {
            foreach (string bitWise in Enum.GetNames(typeof(BitWiseOperationEnum)))
            {
                BitWiseOperators.Add(bitWise);
            }

            foreach (string boolean in Enum.GetNames(typeof(EnumerableOperationEnum)))
            {
                EnumerableOperators.Add(boolean);
            }

            foreach (string equality in Enum.GetNames(typeof(EqualityOperationEnum)))
            {
                EqualityOperators.Add(equality);
            }

            foreach (string mdas in Enum.GetNames(typeof(MDASOperationEnum)))
            {
                MDASOperators.Add(mdas);
            }
        }

        public static Token Sentinel { get { return sentinel; } }
        public static Token EndMarker { get { return endMarker; } }
        public static Token RParen { get { return rParen; } }
        public static Token LParen { get { return lParen; } }

        /// <summary>
        /// Always false, so the unary branches in Parse are never taken and every operator is
        /// binary.
        /// </summary>
        public Boolean IsUnary { get { return false; } }
        public Boolean IsBinary { get { return IsOperator; } }
        public Boolean IsSentinel { get { return token == "#"; } }
        public Boolean IsEndMarker { get { return token == "##"; } }
        public Boolean IsRParen { get { return token == ")"; } }
        public Boolean IsLParen { get { return token == "("; } }
        public Boolean IsSpecial { get { return IsEndMarker || IsLParen || IsRParen || IsSentinel; } }
        /// <summary>
        /// Anything else, including quoted text and numbers, counts as an operand and is kept as
        /// its raw string.
        /// </summary>
        public Boolean IsOperand { get { return (!IsOperator && !IsSpecial); } }
        public Boolean IsOperator
        {
            get
            {
                return (IsMDASOperator || IsEqualityOperator || IsEnumerableOperator || IsBitwiseOperator);
            }
        }

        public Boolean IsMDASOperator
        {
            get { return isOperator(MDASOperators, token); }
        }

        public Boolean IsEqualityOperator
        {
            get { return isOperator(EqualityOperators, token); }
        }

        public Boolean IsEnumerableOperator
        {
            get { return isOperator(EnumerableOperators, token); }
        }

        public Boolean IsBitwiseOperator
        {
            get { return isOperator(BitWiseOperators, token); }
        }

        /// <summary>
        /// The checks run in this order, so "Contains" yields EnumerableOperationEnum.Contains
        /// rather than the equality member. Enum.Parse here matches case, so the token must use the
        /// enum's spelling, as ParsedExpression inserts it.
        /// </summary>
        public Object RuleEnumOperator
        {
            get
            {
                // Get the appropriate object from the enumerated operator token.
                if (IsBitwiseOperator)
                    return Enum.Parse(typeof(BitWiseOperationEnum), token);
                else if (IsEnumerableOperator)
                    return Enum.Parse(typeof(EnumerableOperationEnum), token);
                else if (IsEqualityOperator)
                    return Enum.Parse(typeof(EqualityOperationEnum), token);
                else if (IsMDASOperator)
                    return Enum.Parse(typeof(MDASOperationEnum), token);

                return null;
            }
        }

        /// <summary>
        /// Ignores case, so "and" and "AND" both count as the And operator.
        /// </summary>
        private static Boolean isOperator(List<String> ops, String token)
        {
            return ops.Any(ss => ss.ToLower() == token.ToLower());
        }

        /// <summary>
        /// A higher value binds tighter: with Multiply at 95 and Add at 90, "A Add B Multiply C"
        /// builds the multiplication first. The switch matches case exactly, and the sentinel "#"
        /// falls to 0. Every listed operator ranks above that, so Parse.PushOperator stops popping
        /// at a sentinel.
        /// </summary>
        public int Precedence
        {
            get
            {
                switch (token)
                {
                    case "##":
                        return 9999;
                    case "(":
                    case ")":
                        return 200;
                    case OperationConstants.MULTIPLY:
                    case OperationConstants.DIVIDE:
                        return 95;
                    case OperationConstants.ADD:
                    case OperationConstants.SUBTRACT:
                        return 90;
                    case OperationConstants.LESSTHAN:
                    case OperationConstants.LESSTHANOREQUAL:
                    case OperationConstants.GREATERTHAN:
                    case OperationConstants.GREATERTHANOREQUAL:
                        return 85;
                    case OperationConstants.EQUAL:
                    case OperationConstants.NOTEQUAL:
                        return 80;
                    case "Any":
                    case "Contains":
                    case "TrueForAll":
                    case "StartsWith":
                    case "EndsWith":
                        return 78;
                    case OperationConstants.AND:
                        return 75;
                    case OperationConstants.OR:
                        return 70;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Compares text ignoring case; Parse.Expect relies on this to match RParen and EndMarker.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Only other tokens can possibly be equal
            return (obj is Token) && (obj as Token).token.ToLower() == token.ToLower();
        }

        public override string ToString()
        {
            return token;
        }
    }
}
