using System;
using System.Collections.Generic;
using System.Linq;

namespace SWCharGen.Rules.Parsing
{
    /// <summary>
    /// Class to validate a string expression and return an object that represents the expression
    /// </summary>
    public class Parse
    {
        /// <summary>
        /// Cursor over the token list; validation and rule building both reset it, so one instance
        /// can be reused per expression.
        /// </summary>
        private ParsedExpression exp;
        /// <summary>
        /// Holds operand strings and finished rule objects; binary operators pop two and push one.
        /// </summary>
        private Stack<object> operands = new Stack<object>();
        /// <summary>
        /// Operator stack for precedence parsing; a Sentinel marks the floor of the current
        /// parenthesis level.
        /// </summary>
        private Stack<Token> operators = new Stack<Token>();
        public Parse() { }
        public Parse(ParsedExpression exp) { this.exp = exp; }

        public void SetExpression(ParsedExpression exp)
        {
            this.exp = exp;
        }

        /// <summary>
        /// Validates that the next token in the expression matches the given token
        /// </summary>
        /// <param name="t"></param>
        /// <returns>True if the next token matches the given token, false otherwise</returns>
        private Boolean Expect(Token t)
        {
            // Does the next token equal the token we're expecting?
            if (exp.NextToken.Equals(t))
            {
                // Yes, consume it.
                exp.Consume();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reading this property moves the cursor, so call ParseToRule afterwards, which resets it
        /// again.
        /// </summary>
        public Boolean ExpressionIsValid
        {
            get
            {
                // Go to the first token
                exp.Reset();

                // If the expression is valid, it should end with an end marker.
                if (!EvaluateValid())
                    return false;

                // A well-formed expression must use every token; "a Add b c" fails here because
                // "c" is left over.
                return Expect(Token.EndMarker);
            }
        }

        /// <summary>
        /// Recursive method to determine if the expression is valid.
        /// </summary>
        /// <returns></returns>
        private Boolean EvaluateValid()
        {
            // Parse and exit if nothing there or if we already found a mistake
            if (!ParseValid())
                return false;

            // Binary (infix) operations are recursive.  If we find one, consume it and parse the right-hand-side
            while (exp.NextToken.IsBinary)
            {
                exp.Consume();

                // A binary operator with nothing usable after it, as in "a Add", makes the
                // expression invalid.
                if (!ParseValid())    // Parse the right-hand-side
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Unary tokens are handled here, but Token.IsUnary always returns false, so that branch
        /// never runs.
        /// </summary>
        private Boolean ParseValid()
        {
            if (exp.NextToken.IsOperand)
            {
                exp.Consume();
                return true;
            }
            else if (exp.NextToken.IsLParen)
            {
                exp.Consume();

                if (!EvaluateValid())
                    return false;

                return Expect(Token.RParen);
            }
            else if (exp.NextToken.IsUnary)
            {
                exp.Consume();
                return ParseValid();
            }
            // Operators, a right parenthesis or the end marker here mean an operand was expected
            // and not found.
            return false;
        }

        public Rules.RuleBase ParseToRule()
        {
            exp.Reset();
            operators.Clear();
            operands.Clear();
            // The Sentinel has precedence 0, so PushOperator never pops it and never pops below
            // it.
            operators.Push(Token.Sentinel);

            // Get the expression down to its leaves.
            EvaluateRule();

            if (!Expect(Token.EndMarker))
                throw new FormatException("Error parsing expression: End token expected, but not found.");

            // After all operators are popped one result remains; Last on a stack gives the bottom
            // item, which is that result when only one is left. A lone operand is a string, so the
            // cast throws.
            return (Rules.RuleBase)operands.Last();
        }

        private void EvaluateRule()
        {
            // this is a binary, so evaluate first left, check for operator, then evaluate right
            ParseRule();

            // Each operator is pushed before its right operand is parsed, so higher-precedence
            // operators already on the stack get reduced first.
            while (exp.NextToken.IsBinary)
            {
                // Get the comparison so we can put it into the 
                // stack and then jump to the right.
                PushOperator(exp.NextToken);
                exp.Consume();

                ParseRule();
            }

            // pop all the remaining operators and add them to the stack.
            while (!operators.Peek().IsSentinel)
            {
                PopOperator();
            }
        }

        private void ParseRule()
        {
            if (exp.NextToken.IsOperand)
            {
                // We push operand strings onto the stack since EqualityRule can actually use getters.
                operands.Push(exp.NextToken.ToString());

                exp.Consume();
            }
            else if (exp.NextToken.IsLParen)
            {
                // left paren, jump into subexpression
                exp.Consume();
                // A fresh Sentinel keeps outer operators from being reduced inside the
                // parentheses.
                operators.Push(Token.Sentinel);
                
                EvaluateRule();

                if (! Expect(Token.RParen))
                    throw new FormatException ("Mismatched parentheses.");

                // if we find a sentinel, pop it.
                operators.Pop();


            }
            else if (exp.NextToken.IsUnary)
            {
                // operator is unary, put it onto the stack.
                PushOperator(exp.NextToken);
                exp.Consume();

                // go to the leaf.
                ParseRule();
            }
            else
            {
                throw new FormatException("Unexpected token '" + exp.NextToken.ToString() + "'.");
            }
        }

        private void PushOperator(Token op)
        {
            // if we have higher precedence, the stuff at the top must 
            // partially go first
            while (operators.Peek().Precedence >= op.Precedence)
            {
                PopOperator();
            }

            operators.Push(op);
        }

        private void PopOperator()
        {
            // take an operator off the stack and put a rule onto the operands stack
            if (operators.Peek().IsBinary)
            {
                // Stays null when the operator is in none of the families, which gives the Unknown
                // operator error.
                object resultingOperation = null;

                // The right operand is popped first, so opTwo is the left-hand side when the rule
                // is built.
                object opOne = operands.Pop();
                object opTwo = operands.Pop();

                Token tokenOperator = operators.Pop();

                // The checks run in this order, so a name found in more than one enum goes to the
                // first match. "Contains" is an equality operator and an enumerable operator, and
                // it builds an EqualityRule.
                if (tokenOperator.IsBitwiseOperator)
                {
                    resultingOperation = new Rules.BitWiseRule(opTwo, tokenOperator.ToString(), opOne);
                }
                else if (tokenOperator.IsEqualityOperator)
                {
                    resultingOperation = new Rules.EqualityRule(opTwo, tokenOperator.ToString(), opOne);
                }
                else if (tokenOperator.IsEnumerableOperator)
                {
                    resultingOperation = new Rules.EnumerableRule(opTwo, tokenOperator.ToString(), opOne);
                }
                else if (tokenOperator.IsMDASOperator)
                {
                    resultingOperation = new Rules.MDASRule(opTwo, tokenOperator.ToString(), opOne);
                }

                if (resultingOperation == null)
                    throw new FormatException("Unknown operator '" + tokenOperator.ToString() + "'.");

                operands.Push(resultingOperation);
            }
        }
    }
}
