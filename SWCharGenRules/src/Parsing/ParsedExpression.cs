/*
 * Turns an expression string into a Token list and gives the parser a cursor over it. Quoted
 * literals are hidden behind placeholders while operator words are wrapped in delimiters. The
 * placeholders are then restored, their quotes become delimiters, and the text is split on the
 * delimiter. NextToken returns the end marker once past the last token, so callers Reset before
 * each pass.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace SWCharGen.Rules.Parsing
{
    /// <summary>
    /// Represents a single logical string expression 
    /// </summary>
    public class ParsedExpression
    {
        private string[] tokenizedExp;
        private int currIndex;
        const string DELIM = "%$%$";
        private List<Token> tokens = new List<Token>();

        public ParsedExpression(string expression)
        {
            ParseExpression(expression);
            tokens.Clear();

            foreach (string exp in tokenizedExp)
            {
                tokens.Add(new Token(exp)); 
            }

        }

        private void ParseExpression(string s)
        {
            // Trim the expression before we do anything to it.
            String global = s.Trim();
            // Matches double-quoted literals with backslash escapes, so operator words inside
            // quotes are hidden from the token search below.
            MatchCollection matches = Regex.Matches(global, @"""(?:\\.|[^""\\])*""");

            for (Int32 i = 0; i < matches.Count; i++)
            {
                global = global.Replace(matches[i].Value, "%$" + i + "$%");
            }

            foreach (String token in Token.ValidTokens)
            {
                String tokenToLook = "";

                // Make sure that words are surrounded by spaces.
                if (token.Length == 1)
                    tokenToLook = token.ToLower();
                else
                    tokenToLook = " " + token.ToLower() + " ";

                Int32 currentIndex = 0;

                do
                {
                    // The search ignores case, but the inserted text uses the list's spelling, so
                    // "greaterthan" becomes the GreaterThan token that Precedence recognises.
                    // Example: in "Str GreaterThan 5", " greaterthan " is found at 3, which gives
                    // "Str%$%$GreaterThan%$%$5".
                    currentIndex = global.ToLower().IndexOf(tokenToLook, currentIndex);

                    if (currentIndex >= 0)
                    {
                        // Add in a delimiter to all occurrences of tokens.
                        global = global.Substring(0, currentIndex) + DELIM + token + DELIM + global.Substring(currentIndex + tokenToLook.Length);
                        // Skips past the inserted text: in the example, 3 + 11 + 8 = 22, the end
                        // of the second delimiter.
                        currentIndex += token.Length + DELIM.Length * 2;
                    }
                } while (currentIndex >= 0);
            }

            // Replace the strings back in.
            for (Int32 i = 0; i < matches.Count; i++)
            {
                global = global.Replace("%$" + i + "$%", matches[i].Value);
            }

            // Replace quotes with delimiters
            global = global.Replace("\"", DELIM);

            // Splitting drops empty pieces, such as those where two delimiters meet.
            tokenizedExp = global.Split(new string[] { DELIM }, StringSplitOptions.RemoveEmptyEntries);
        }

        public void Reset()
        {
            currIndex = 0;
        }

        public Token NextToken
        {
            get 
            {
                return currIndex < tokens.Count ? tokens[currIndex] : Token.EndMarker;
            }
        }

        public void Consume()
        {
            currIndex++;
        }

    }
}
